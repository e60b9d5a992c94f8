/*
 * Shows two read-only values and one push button bound to the PAR_CA_COLLECT_CASHBOX parameter,
 * laid out as caption-and-value rows. The constructor only builds the designer layout.
 * PlatformInit then creates two Unitless state elements and one Push trigger element, binds each
 * to a PIB parameter, sets the translated captions and marks the screen ready. Button mouse events
 * go to the base screen's TriggerPushButtonEventHandler together with the Push element. The Resize
 * handler lays out the rows only once initialisation is done.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WBSD_UI.Screens.Generated
{
    public class CACollectCashboxScreen : ActionScreen
    {
        // State Elements
        private WBSD_UI.Elements.State.Unitless unitless0;
        private WBSD_UI.Elements.State.Unitless unitless1;

        // Push buttons
        private WBSD_UI.Elements.Action.Push push2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label0a;
        private System.Windows.Forms.Label label0b;
        private System.Windows.Forms.Label label1a;
        private System.Windows.Forms.Label label1b;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// pushButton2 is the clickable control; push2 is the trigger element that PlatformInit
        /// builds around it and label2.
        /// </summary>
        private PushButton pushButton2;

        public CACollectCashboxScreen()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.platformInitialized = false;
        }

        /// <summary>
        /// Hands both the control and its Push element to the base handler; push2 is assigned only
        /// in PlatformInit, so it is still null before that runs.
        /// </summary>
        private void pushButton2_MouseEvent(object sender, MouseEventArgs e)
        {
            TriggerPushButtonEventHandler(pushButton2, push2);
        }

        private void CACollectCashboxScreenResize(System.Object sender, System.EventArgs e)
        {
            if (!this.platformInitialized)
                return;

            if (this.AdjustScreenSize())
                return;

            if (this.prevSize == this.Size)
                return;

            this.prevSize = this.Size;

            this.SuspendLayout();

            // The button takes the value column. At a 240-pixel client width, size is 105, so
            // label2 sits at x 10 with width 105 and pushButton2 at x 125 with width 92, matching
            // the value rows above it.
            int size = (this.ClientSize.Width - 30)/2;
            this.ResizeElement(this.label0a, 10, size, 1);
            this.ResizeElement(this.label0b, size+20, size-13, 1);
            this.ResizeElement(this.label1a, 10, size, 1);
            this.ResizeElement(this.label1b, size+20, size-13, 1);
            this.ResizeElement(this.label2, 10, size, 1);
            this.ResizeElement(this.pushButton2, size+20, size-13, 1);

            this.ResumeLayout(false);
        }

        public override bool PlatformInit()
        {
            if (this.platformInitialized) return true;
            base.PlatformInit();

            // ---------- State elements -----------

            unitless0 = new WBSD_UI.Elements.State.Unitless(label0a, label0b);
            // Both state elements use the range 0 to Int32.MaxValue, one PIB parameter each and
            // the same five dispenser types, and get Update only after they are fully set up.
            unitless0.SetDomain(0, System.Int32.MaxValue);
            unitless0.ListenTo(new Parameter("PAR_CA_MONEY_IN_CASHBOX", Modules.PIB, 1005));
            this.stateElements.Add(unitless0);
            unitless0.AddDispenserType(DispenserType.C100);
            unitless0.AddDispenserType(DispenserType.C160);
            unitless0.AddDispenserType(DispenserType.C300);
            unitless0.AddDispenserType(DispenserType.C600);
            unitless0.AddDispenserType(DispenserType.C700);
            unitless0.Update();

            unitless1 = new WBSD_UI.Elements.State.Unitless(label1a, label1b);
            unitless1.SetDomain(0, System.Int32.MaxValue);
            unitless1.ListenTo(new Parameter("PAR_CA_MONEY_COLLECTED", Modules.PIB, 1006));
            this.stateElements.Add(unitless1);
            unitless1.AddDispenserType(DispenserType.C100);
            unitless1.AddDispenserType(DispenserType.C160);
            unitless1.AddDispenserType(DispenserType.C300);
            unitless1.AddDispenserType(DispenserType.C600);
            unitless1.AddDispenserType(DispenserType.C700);
            unitless1.Update();


            // ---------- Trigger elements -----------

            push2 = new WBSD_UI.Elements.Action.Push(label2, pushButton2);
            // The trigger starts INACTIVE with SafeValue 0 and EnableValue 1 and listens to its
            // own PIB parameter. It goes into triggerElements rather than stateElements, and its
            // setup ends with Preset instead of the Update used for the state elements.
            push2.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            push2.SafeValue = 0;
            push2.EnableValue = 1;
            push2.ListenTo(new Parameter("PAR_CA_COLLECT_CASHBOX", Modules.PIB, 201006));
            this.triggerElements.Add(push2);
            push2.AddDispenserType(DispenserType.C100);
            push2.AddDispenserType(DispenserType.C160);
            push2.AddDispenserType(DispenserType.C300);
            push2.AddDispenserType(DispenserType.C600);
            push2.AddDispenserType(DispenserType.C700);
            push2.Preset();


            // ---------- Others -----------

            this.Size = new System.Drawing.Size(640, 480);

            // Get the language - initialize the labels.
            Language lang = Language.GetLanguage();
            this.Text = lang.GetText("TXT_SCR_NAME_12", false);
            label0a.Text = lang.GetText("TXT_PAR_CA_MONEY_IN_CASHBOX", true);
            label1a.Text = lang.GetText("TXT_PAR_CA_MONEY_COLLECTED", true);
            // label2 is the button row's caption; the button itself keeps its designer text.
            label2.Text = lang.GetText("TXT_TRANSFER_CASHBOX", true);

            // Set before InitScreenSize so any Resize raised there is not dropped by the handler's
            // first guard.
            this.platformInitialized = true;
            this.InitScreenSize();

            return true;
        }

        protected override void OnClosed(System.EventArgs e)
        {
            base.OnClosed(e);
            // Clearing the flag makes the next PlatformInit rebuild all three elements; the Resize
            // handler is detached from the closed screen.
            this.platformInitialized = false;
            this.Resize -= new System.EventHandler(CACollectCashboxScreenResize);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label0a = new System.Windows.Forms.Label();
            this.label0b = new System.Windows.Forms.Label();
            this.label1a = new System.Windows.Forms.Label();
            this.label1b = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pushButton2 = new PushButton();
            this.SuspendLayout();
            // 
            // label0a
            // 
            this.label0a.Location = new System.Drawing.Point(10, 5);
            this.label0a.Name = "label0a";
            this.label0a.Size = new System.Drawing.Size(75, 15);
            this.label0a.Text = "label";
            // 
            // label0b
            // 
            this.label0b.Location = new System.Drawing.Point(95, 5);
            this.label0b.Name = "label0b";
            this.label0b.Size = new System.Drawing.Size(75, 15);
            this.label0b.Text = "label";
            // 
            // label1a
            // 
            this.label1a.Location = new System.Drawing.Point(10, 32);
            this.label1a.Name = "label1a";
            this.label1a.Size = new System.Drawing.Size(75, 15);
            this.label1a.Text = "label";
            // 
            // label1b
            // 
            this.label1b.Location = new System.Drawing.Point(95, 32);
            this.label1b.Name = "label1b";
            this.label1b.Size = new System.Drawing.Size(75, 15);
            this.label1b.Text = "label";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.Text = "label";
            // 
            // pushButton2
            // 
            this.pushButton2.Location = new System.Drawing.Point(95, 59);
            this.pushButton2.Name = "push2";
            this.pushButton2.Size = new System.Drawing.Size(75, 22);
            this.pushButton2.Text = "push";
            this.pushButton2.MouseEvent += new PushButton.MouseEventCb(pushButton2_MouseEvent);
            this.pushButton2.TabStop = false;
            // 
            // CACollectCashboxScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label0a);
            this.Controls.Add(this.label0b);
            this.Controls.Add(this.label1a);
            this.Controls.Add(this.label1b);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pushButton2);
            this.Resize += new System.EventHandler(this.CACollectCashboxScreenResize);
            this.Name = "CACollectCashboxScreen";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}

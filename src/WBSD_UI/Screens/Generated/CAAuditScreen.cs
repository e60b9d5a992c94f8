/*
 * Shows four read-only values as rows, each a caption label plus a second label handed to a
 * Unitless state element. The constructor only builds the designer layout and leaves the screen
 * uninitialised. PlatformInit must run afterwards to create the state elements, bind each to a PIB
 * parameter, load the translated captions and mark the screen ready. The Resize handler lays the
 * rows out in two columns but does nothing until that flag is set, and OnClosed clears the flag
 * and detaches the handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WBSD_UI.Screens.Generated
{
    public class CAAuditScreen : ActionScreen
    {
        // State Elements
        private WBSD_UI.Elements.State.Unitless unitless0;
        private WBSD_UI.Elements.State.Unitless unitless1;
        private WBSD_UI.Elements.State.Unitless unitless2;
        private WBSD_UI.Elements.State.Unitless unitless3;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each row pairs an 'a' label, whose text PlatformInit sets from the language table, with
        /// a 'b' label passed as the second argument to that row's Unitless element.
        /// </summary>
        private System.Windows.Forms.Label label0a;
        private System.Windows.Forms.Label label0b;
        private System.Windows.Forms.Label label1a;
        private System.Windows.Forms.Label label1b;
        private System.Windows.Forms.Label label2a;
        private System.Windows.Forms.Label label2b;
        private System.Windows.Forms.Label label3a;
        private System.Windows.Forms.Label label3b;

        public CAAuditScreen()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Stays false until PlatformInit finishes, so the Resize handler ignores size changes
            // that happen while only the designer layout exists.
            this.platformInitialized = false;
        }

        private void CAAuditScreenResize(System.Object sender, System.EventArgs e)
        {
            if (!this.platformInitialized)
                return;

            if (this.AdjustScreenSize())
                return;

            // Skipping an unchanged size avoids redoing the layout on repeated Resize events;
            // prevSize is recorded before the layout so the next event compares against it.
            if (this.prevSize == this.Size)
                return;

            this.prevSize = this.Size;

            this.SuspendLayout();

            // Splits the client width into two columns after 30 pixels of margins. With a
            // 240-pixel client width, size is (240-30)/2 = 105, so the caption column starts at x
            // 10 with width 105 and the value column at x 125 with width 92.
            int size = (this.ClientSize.Width - 30)/2;
            this.ResizeElement(this.label0a, 10, size, 1);
            this.ResizeElement(this.label0b, size+20, size-13, 1);
            this.ResizeElement(this.label1a, 10, size, 1);
            this.ResizeElement(this.label1b, size+20, size-13, 1);
            this.ResizeElement(this.label2a, 10, size, 1);
            this.ResizeElement(this.label2b, size+20, size-13, 1);
            this.ResizeElement(this.label3a, 10, size, 1);
            this.ResizeElement(this.label3b, size+20, size-13, 1);

            this.ResumeLayout(false);
        }

        public override bool PlatformInit()
        {
            // Repeated calls return at once, so the elements are created and added to
            // stateElements only once per initialisation.
            if (this.platformInitialized) return true;
            base.PlatformInit();

            // ---------- State elements -----------

            unitless0 = new WBSD_UI.Elements.State.Unitless(label0a, label0b);
            // Each element gets the range 0 to Int32.MaxValue and listens to one PIB parameter,
            // given by name and number. It is then added to stateElements and tagged with the same
            // five dispenser types, and Update is called only once it is fully configured.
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

            unitless2 = new WBSD_UI.Elements.State.Unitless(label2a, label2b);
            unitless2.SetDomain(0, System.Int32.MaxValue);
            unitless2.ListenTo(new Parameter("PAR_CA_NOOF_TOKENS", Modules.PIB, 1001));
            this.stateElements.Add(unitless2);
            unitless2.AddDispenserType(DispenserType.C100);
            unitless2.AddDispenserType(DispenserType.C160);
            unitless2.AddDispenserType(DispenserType.C300);
            unitless2.AddDispenserType(DispenserType.C600);
            unitless2.AddDispenserType(DispenserType.C700);
            unitless2.Update();

            unitless3 = new WBSD_UI.Elements.State.Unitless(label3a, label3b);
            unitless3.SetDomain(0, System.Int32.MaxValue);
            unitless3.ListenTo(new Parameter("PAR_CA_TURNOVER_TOTAL", Modules.PIB, 201010));
            this.stateElements.Add(unitless3);
            unitless3.AddDispenserType(DispenserType.C100);
            unitless3.AddDispenserType(DispenserType.C160);
            unitless3.AddDispenserType(DispenserType.C300);
            unitless3.AddDispenserType(DispenserType.C600);
            unitless3.AddDispenserType(DispenserType.C700);
            unitless3.Update();


            // ---------- Others -----------

            this.Size = new System.Drawing.Size(640, 480);

            // Get the language - initialize the labels.
            Language lang = Language.GetLanguage();
            // The Size set just above happens while platformInitialized is still false, so the
            // Resize handler returns early for it. The title is fetched with false and the row
            // captions with true as GetText's second argument.
            this.Text = lang.GetText("TXT_SCR_NAME_11", false);
            label0a.Text = lang.GetText("TXT_PAR_CA_MONEY_IN_CASHBOX", true);
            label1a.Text = lang.GetText("TXT_PAR_CA_MONEY_COLLECTED", true);
            label2a.Text = lang.GetText("TXT_PAR_CA_NOOF_TOKENS", true);
            label3a.Text = lang.GetText("TXT_PAR_CA_TURNOVER_TOTAL", true);

            // The flag is set before InitScreenSize so that any Resize raised from there passes
            // the handler's first guard and lays out the rows.
            this.platformInitialized = true;
            this.InitScreenSize();

            return true;
        }

        protected override void OnClosed(System.EventArgs e)
        {
            base.OnClosed(e);
            // Clearing the flag lets a later PlatformInit run its full setup again, and detaching
            // the handler stops layout work on a closed screen.
            this.platformInitialized = false;
            this.Resize -= new System.EventHandler(CAAuditScreenResize);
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
            this.label2a = new System.Windows.Forms.Label();
            this.label2b = new System.Windows.Forms.Label();
            this.label3a = new System.Windows.Forms.Label();
            this.label3b = new System.Windows.Forms.Label();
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
            // label2a
            // 
            this.label2a.Location = new System.Drawing.Point(10, 59);
            this.label2a.Name = "label2a";
            this.label2a.Size = new System.Drawing.Size(75, 15);
            this.label2a.Text = "label";
            // 
            // label2b
            // 
            this.label2b.Location = new System.Drawing.Point(95, 59);
            this.label2b.Name = "label2b";
            this.label2b.Size = new System.Drawing.Size(75, 15);
            this.label2b.Text = "label";
            // 
            // label3a
            // 
            this.label3a.Location = new System.Drawing.Point(10, 86);
            this.label3a.Name = "label3a";
            this.label3a.Size = new System.Drawing.Size(75, 15);
            this.label3a.Text = "label";
            // 
            // label3b
            // 
            this.label3b.Location = new System.Drawing.Point(95, 86);
            this.label3b.Name = "label3b";
            this.label3b.Size = new System.Drawing.Size(75, 15);
            this.label3b.Text = "label";
            // 
            // CAAuditScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label0a);
            this.Controls.Add(this.label0b);
            this.Controls.Add(this.label1a);
            this.Controls.Add(this.label1b);
            this.Controls.Add(this.label2a);
            this.Controls.Add(this.label2b);
            this.Controls.Add(this.label3a);
            this.Controls.Add(this.label3b);
            this.Resize += new System.EventHandler(this.CAAuditScreenResize);
            this.Name = "CAAuditScreen";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.ResumeLayout(false);
        }
    }
}

/*
 * Builds a cooling screen that shows the cooler temperature and relay state and has a button that
 * toggles the relay test mode. PlatformInit creates four elements, binds each to an MCB parameter,
 * limits them to dispenser types C100 to C700, and registers them in triggerElements or
 * stateElements before setting the localized texts. Loading the form calls Action on onDisplay0.
 * The resize handler does nothing until PlatformInit sets platformInitialized. OnClosed clears
 * that flag and detaches the handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WBSD_UI;
using WBSD_UI.Elements;
using WBSD_UI.Elements.Action;
using WBSD_UI.Elements.State;
using WBSD_UI.Screens.Generated;
// Generated methods Screen file
namespace WBSD_UI.Screens.Generated
{
    public class CoolingScreen : ActionScreen
    {
        #region Methods.

        /// <summary>
        /// Create a new screen.
        /// </summary>
        public CoolingScreen()
        {
            InitializeComponent();

            // InitializeComponent has already hooked Resize and set ClientSize, so the flag keeps
            // the layout code from running before the elements exist.
            platformInitialized = false;
        }

        private void invisible0_Load(object sender, EventArgs e)
        {
            onDisplay0.Action();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            TriggerToggleButtonEventHandler(button3, toggle3);
        }

        private void CoolingScreenResize(object sender, EventArgs e)
        {
            if (!platformInitialized)
            {
                return;
            }
            if (AdjustScreenSize())
            {
                return;
            }
            // prevSize skips the layout pass when a Resize event arrives without a real size
            // change.
            if (prevSize == Size)
            {
                return;
            }
            prevSize = Size;
            SuspendLayout();

            // Two columns share the width after 30 pixels of margins. For a ClientSize width of
            // 640, width is 305, so the left controls get 10 and 305, the right ones get 325 and
            // 292, and label4 gets 10 and 607 across both columns. Integer division drops odd
            // pixels, so a width of 641 also gives 305.
            int width = (ClientSize.Width - 30) / 2;
            ResizeElement(label1a, 10, width, 1);
            ResizeElement(label1b, width + 10 + 10, width - 13, 1);
            ResizeElement(label2a, 10, width, 1);
            ResizeElement(label2b, width + 10 + 10, width - 13, 1);
            ResizeElement(label3, 10, width, 1);
            ResizeElement(button3, width + 10 + 10, width - 13, 1);
            ResizeElement(label4, 10, 2 * width + 10 - 13, 2);

            ResumeLayout(false);
        }

        /// <summary>
        /// Platform specific screen initialization.
        /// </summary>
        /// <returns>true on success</returns>
        public override bool PlatformInit()
        {
            // Repeated calls return true at once, so elements are not built or registered twice.
            if (this.platformInitialized)
            {
                return true;
            }
            base.PlatformInit();

            // onDisplay0 listens to the test-mode parameter with SafeValue 0 and EnableValue 1.
            // invisible0_Load fires its Action when the form loads.
            onDisplay0 = new WBSD_UI.Elements.Action.OnDisplay(new Parameter[] { });
            onDisplay0.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            onDisplay0.SafeValue = 0;
            onDisplay0.EnableValue = 1;
            onDisplay0.ListenTo(new Parameter("PAR_COOLER_TEST_MODE", Modules.MCB, 200801));
            triggerElements.Add(onDisplay0);

            onDisplay0.AddDispenserType(DispenserType.C100);
            onDisplay0.AddDispenserType(DispenserType.C160);
            onDisplay0.AddDispenserType(DispenserType.C300);
            onDisplay0.AddDispenserType(DispenserType.C600);
            onDisplay0.AddDispenserType(DispenserType.C700);

            onDisplay0.Preset();

            temperature1 = new WBSD_UI.Elements.State.Temperature(label1a, label1b);
            // The domain runs from -int.MaxValue to int.MaxValue, so it accepts every int except
            // int.MinValue.
            temperature1.SetDomain(-int.MaxValue, int.MaxValue);
            temperature1.ListenTo(new Parameter("PAR_COOLER_TEMPERATURE", Modules.MCB, 200810));
            stateElements.Add(temperature1);

            temperature1.AddDispenserType(DispenserType.C100);
            temperature1.AddDispenserType(DispenserType.C160);
            temperature1.AddDispenserType(DispenserType.C300);
            temperature1.AddDispenserType(DispenserType.C600);
            temperature1.AddDispenserType(DispenserType.C700);

            temperature1.Update();

            // The relay state is shown through text keys: 0 maps to TXT_OFF and 1 maps to TXT_ON.
            unitless2 = new WBSD_UI.Elements.State.Unitless(label2a, label2b, new Parameter[] { });
            unitless2.SetDomain(0, 1);
            unitless2.AddDomainItem(new DomainItem(0, "TXT_OFF"));
            unitless2.AddDomainItem(new DomainItem(1, "TXT_ON"));
            unitless2.ListenTo(new Parameter("PAR_COOLER_RELAY_STATE", Modules.MCB, 200802));
            stateElements.Add(unitless2);

            unitless2.AddDispenserType(DispenserType.C100);
            unitless2.AddDispenserType(DispenserType.C160);
            unitless2.AddDispenserType(DispenserType.C300);
            unitless2.AddDispenserType(DispenserType.C600);
            unitless2.AddDispenserType(DispenserType.C700);

            unitless2.Update();

            // toggle3 is built with the test-mode parameter carrying value 1, but it listens to
            // the relay-state parameter, the same one unitless2 shows. button3 clicks reach it
            // through TriggerToggleButtonEventHandler.
            toggle3 = new WBSD_UI.Elements.Action.Toggle(label3, button3, new Parameter[] { new Parameter("PAR_COOLER_TEST_MODE", Modules.MCB, 200801, 1) });
            toggle3.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            toggle3.SafeValue = 0;
            toggle3.EnableValue = 1;
            toggle3.ListenTo(new Parameter("PAR_COOLER_RELAY_STATE", Modules.MCB, 200802));
            triggerElements.Add(toggle3);

            toggle3.AddDispenserType(DispenserType.C100);
            toggle3.AddDispenserType(DispenserType.C160);
            toggle3.AddDispenserType(DispenserType.C300);
            toggle3.AddDispenserType(DispenserType.C600);
            toggle3.AddDispenserType(DispenserType.C700);

            toggle3.Preset();

            Size = new Size(640, 480);
            Language language = Language.GetLanguage();
            Text = language.GetText("TXT_SCR_NAME_24", false);
            label1a.Text = language.GetText("TXT_PAR_COOLER_TEMPERATURE", true);
            label2a.Text = language.GetText("TXT_PAR_COOLER_RELAY_STATE", true);
            label3.Text = language.GetText("TXT_PAR_COOLER_RELAY_STATE", true);
            label4.Text = language.GetText("TXT_COMMENT_01", true);

            // The flag is set before InitScreenSize, so any Resize raised from there on passes the
            // first guard in CoolingScreenResize.
            platformInitialized = true;

            InitScreenSize();
            return true;
        }

        /// <summary>
        /// Platform specific clean up after screen is closed.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            platformInitialized = false;
            // Once closed, the flag is false again, so a later PlatformInit call does not take its
            // early return.
            Resize -= CoolingScreenResize;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls get placeholder sizes and positions here. CoolingScreenResize later sets their
        /// widths and columns. label4 is bold red Tahoma, and button3 is kept out of the tab order.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1a = new System.Windows.Forms.Label();
            this.label1b = new System.Windows.Forms.Label();
            this.label2a = new System.Windows.Forms.Label();
            this.label2b = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // CoolingScreen
            // 
            this.Load += new System.EventHandler(invisible0_Load);
            // 
            // label1a
            // 
            this.label1a.Location = new System.Drawing.Point(10, 5);
            this.label1a.Name = "label1a";
            this.label1a.Size = new System.Drawing.Size(75, 15);
            this.label1a.Text = "label";
            // 
            // label1b
            // 
            this.label1b.Location = new System.Drawing.Point(95, 5);
            this.label1b.Name = "label1b";
            this.label1b.Size = new System.Drawing.Size(75, 15);
            this.label1b.Text = "label";
            // 
            // label2a
            // 
            this.label2a.Location = new System.Drawing.Point(10, 32);
            this.label2a.Name = "label2a";
            this.label2a.Size = new System.Drawing.Size(75, 15);
            this.label2a.Text = "label";
            // 
            // label2b
            // 
            this.label2b.Location = new System.Drawing.Point(95, 32);
            this.label2b.Name = "label2b";
            this.label2b.Size = new System.Drawing.Size(75, 15);
            this.label2b.Text = "label";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.Text = "label";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(95, 59);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 22);
            this.button3.Text = "button";
            this.button3.Click += new System.EventHandler(button3_Click);
            this.button3.TabStop = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(10, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 30);
            this.label4.Text = "label";
            // 
            // CoolingScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label1a);
            this.Controls.Add(this.label1b);
            this.Controls.Add(this.label2a);
            this.Controls.Add(this.label2b);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label4);
            this.Resize += new System.EventHandler(this.CoolingScreenResize);
            this.Name = "CoolingScreen";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.ResumeLayout(false);
        }

        #endregion

        #region Fields.

        /// <summary>
        /// The four element fields stay null until PlatformInit creates them.
        /// </summary>
        private WBSD_UI.Elements.Action.OnDisplay onDisplay0;

        private WBSD_UI.Elements.State.Temperature temperature1;

        private WBSD_UI.Elements.State.Unitless unitless2;

        private WBSD_UI.Elements.Action.Toggle toggle3;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1a;
        private System.Windows.Forms.Label label1b;
        private System.Windows.Forms.Label label2a;
        private System.Windows.Forms.Label label2b;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label4;
        #endregion
    }
}

using System;
using System.Windows.Forms;
using WBSD_UI.Elements.State;

namespace WBSD_UI.Screens.Generated
{
    /// <summary>
    /// This class contains the specification of the screen 'CS audit' for the model 'PUI'.
    /// </summary>
    public class CSAuditScreen : ActionScreen
    {
        #region elements specification

        //
        // [ CS audit ] Manufacturer_#
        //
        //      Element type:        ParameterElementUnitless
        //
        Unitless unitless0;

        //
        // [ CS audit ] Turnoverindex
        //
        //      Element type:        ParameterElementUnitless
        //
        Unitless unitless1;


        #endregion

        #region Designer Member Variable Declarations
        private System.ComponentModel.IContainer components;
        System.Windows.Forms.Label label0a;
        System.Windows.Forms.Label label0b;
        System.Windows.Forms.Label label1a;
        System.Windows.Forms.Label label1b;
        #endregion

        public CSAuditScreen()
        {
            InitializeComponent();
            // Size is set inside PlatformInit while this flag is still false, so that Resize is
            // ignored by CSAuditScreenResize. Layout starts after InitScreenSize.
            platformInitialized = false;
        }

        #region Automatically generated code

        /// <summary>
        /// Method will be triggered when the screen is resized
        /// </summary>
        /// <param name="sender">The sender object that calls this function</param>
        /// <param name="e">The EventArgs of the Resize event</param>
        private void CSAuditScreenResize(object sender, EventArgs e)
        {
            // only do this once the screen is fully initialized!
            if (!platformInitialized)
            {
                return;
            }

            // AdjustScreenSize returns true if screen was adjusted to maximum menu size
            if (AdjustScreenSize())
            {
                return; 
            }

            // do nothing if the size did not change
            if (prevSize == this.Size)
            {
                return;
            }
            // prevSize is recorded only after AdjustScreenSize declined, so a later resize to the
            // same size is still skipped.
            prevSize = this.Size;

            this.SuspendLayout();

            //
            // [ CS audit ] Manufacturer_#
            // Widget name: label0a
            // Widget name: label0b
            //
            //      Element type:        ParameterElementUnitless
            //
            ResizeElement(label0a, 10, (this.ClientSize.Width - 30) / 2, 1);
            // For a client width of 630 the second argument is (630 - 30) / 2 + 20 = 320 and the
            // third is 300 - 13 = 287. Label0a gets 10 and 300, so the second column starts 10
            // pixels past the first. Integer division drops the odd pixel.
            ResizeElement(label0b, ((this.ClientSize.Width - 30) / 2)+20, (this.ClientSize.Width - 30) / 2 - 13, 1);

            //
            // [ CS audit ] Turnoverindex
            // Widget name: label1a
            // Widget name: label1b
            //
            //      Element type:        ParameterElementUnitless
            //
            ResizeElement(label1a, 10, (this.ClientSize.Width - 30) / 2, 1);
            ResizeElement(label1b, ((this.ClientSize.Width - 30) / 2)+20, (this.ClientSize.Width - 30) / 2 - 13, 1);

            // Passing false resumes layout without forcing an immediate layout pass.
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Initializes all platform dependent elements of the screen
        /// </summary>
        /// <returns>True iff the initialization was successful</returns>
        public override bool PlatformInit()
        {
            // A repeated call returns here so each element is added to stateElements only once.
            if (platformInitialized)
                return true;

            // default IO_Screen initialization 
            base.PlatformInit();

            //
            // [ CS audit ] Manufacturer_#
            // Widget name: label0a
            // Widget name: label0b
            //
            //      Element type:        ParameterElementUnitless
            //
            unitless0 = new Unitless(label0a, label0b);
            // The domain is 0 to int.MaxValue, so negative counter values fall outside it.
            unitless0.SetDomain(0, int.MaxValue);
            unitless0.ListenTo(new Parameter("PAR_CS_MANUFACTURER_CODE", Modules.PIB, 3031));
            stateElements.Add(unitless0);
            unitless0.AddDispenserType(DispenserType.C100);
            unitless0.AddDispenserType(DispenserType.C160);
            unitless0.AddDispenserType(DispenserType.C300);
            unitless0.AddDispenserType(DispenserType.C600);
            unitless0.AddDispenserType(DispenserType.C700);
            unitless0.Update();

            //
            // [ CS audit ] Turnoverindex
            // Widget name: label1a
            // Widget name: label1b
            //
            //      Element type:        ParameterElementUnitless
            //
            unitless1 = new Unitless(label1a, label1b);
            unitless1.SetDomain(0, int.MaxValue);
            unitless1.ListenTo(new Parameter("PAR_CS_TURNOVER_TOTAL", Modules.PIB, 3010));
            stateElements.Add(unitless1);
            unitless1.AddDispenserType(DispenserType.C100);
            unitless1.AddDispenserType(DispenserType.C160);
            unitless1.AddDispenserType(DispenserType.C300);
            unitless1.AddDispenserType(DispenserType.C600);
            unitless1.AddDispenserType(DispenserType.C700);
            unitless1.Update();


            // default screen sizes
            Size = new System.Drawing.Size(640, 480);

            // localized texts
            Language language = Language.GetLanguage();
            this.Text = language.GetText("TXT_SCR_NAME_19", false);
            label0a.Text = language.GetText("TXT_PAR_CS_MANUFACTURER_CODE", true);
            label1a.Text = language.GetText("TXT_PAR_CS_TURNOVER_TOTAL", true);

            // prepare for menu size adjustment 
            platformInitialized = true;
            // The flag is set first so that resize events raised from here on are handled.
            InitScreenSize();
            return true;
        }

        /// <summary>
        /// Method will be triggered before the screen is closed
        /// </summary>
        /// <param name="e">The EventArgs of the closed event</param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // reset control parameters to prepare for new initialization
            platformInitialized = false;
            // Once closed, the screen no longer reacts to resizing. This handler is attached only
            // in InitializeComponent, which runs in the constructor.
            this.Resize -= this.CSAuditScreenResize;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                // InitializeComponent never assigns components, so it can be null here.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
		
        #region Windows Form Designer generated code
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
			// CSAuditScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.label0a);
			this.Controls.Add(this.label0b);
			this.Controls.Add(this.label1a);
			this.Controls.Add(this.label1b);
			this.Resize += new System.EventHandler(this.CSAuditScreenResize);
			this.Name = "CSAuditScreen";
			this.ShowInTaskbar = false;
			this.Text = "";
			this.ResumeLayout(false);
		}
		#endregion

        #endregion
    }
}

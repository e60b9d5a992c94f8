/*
 * Shows a screen of version readouts, one row per module, each row made of a caption label and a
 * value label that are handed to a Version state element. The constructor only builds the labels.
 * PlatformInit creates the seven Version elements, registers them in stateElements, binds each to
 * its parameters and dispenser types, fills the captions from the language table and picks a
 * firmware-variant text for the MCB row. The shared platformInitialized flag gates
 * VersionsScreenResize, which lays the rows out in two columns, and OnClosed clears that flag and
 * detaches the resize handler.
 */
using log4net;
using System;
using System.Drawing;
using System.Windows.Forms;
using WBSD_UI;
using WBSD_UI.Screens;

namespace WBSD_UI.Screens.Generated
{
	/// <summary>
	/// Screen of seven Version rows plus one free label; it relies on the inherited stateElements,
	/// platformInitialized, prevSize, AdjustScreenSize, ResizeElement and InitScreenSize.
	/// </summary>
	public class VersionsScreen : WBSD_UI.Screens.ActionScreen
	{
        /// <summary>
        /// versionN is created in PlatformInit from labelNa and labelNb, so each element is tied to
        /// one fixed row of labels.
        /// </summary>
        private WBSD_UI.Elements.State.Version version0;
        private WBSD_UI.Elements.State.Version version1;
        private WBSD_UI.Elements.State.Version version2;
        private WBSD_UI.Elements.State.Version version3;
        private WBSD_UI.Elements.State.Version version4;
        private WBSD_UI.Elements.State.Version version5;
        private WBSD_UI.Elements.State.Version version6;
        /// <summary>
        /// The "a" labels get their captions from the language table in PlatformInit, and the "b"
        /// labels sit in the right column.
        /// </summary>
        private System.Windows.Forms.Label label0a;
        private System.Windows.Forms.Label label0b;
        private System.Windows.Forms.Label label1a;
        private System.Windows.Forms.Label label1b;
        private System.Windows.Forms.Label label2a;
        private System.Windows.Forms.Label label2b;
        private System.Windows.Forms.Label label3a;
        private System.Windows.Forms.Label label3b;
        private System.Windows.Forms.Label label4a;
        private System.Windows.Forms.Label label4b;
        private System.Windows.Forms.Label label5a;
        private System.Windows.Forms.Label label5b;
        private System.Windows.Forms.Label label6a;
        private System.Windows.Forms.Label label6b;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// Holds the firmware-variant text for the MCB row; it is set once in PlatformInit and
        /// VersionsScreenResize never repositions it.
        /// </summary>
        private Label label3c;

        public VersionsScreen() : base()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Keeps VersionsScreenResize inert until PlatformInit has bound the elements and set
            // this flag to true.
            platformInitialized = false;
        }

        #region Private Methods

        private void VersionsScreenResize(object sender, EventArgs e)
        {
            if (!platformInitialized)
            {
                return;
            }

            // When AdjustScreenSize reports true, this pass does no layout of its own.
            if (AdjustScreenSize())
            {
                return;
            }

            // prevSize is inherited; comparing against it skips relaying out all fourteen labels
            // when Resize fires without a real size change.
            if (prevSize == Size)
            {
                return;
            }
            prevSize = Size;

            // Size and location
            int x;
            int w;

            SuspendLayout();

            // Each row splits the client width into two equal columns with 10 px margins left,
            // between and right, hence the 30. For a width of 640: w = 305, the left label sits at
            // x = 10 with width 305, and the right label at x = 325 with width 292.
            w = (ClientSize.Width - 30) / 2;
            x = 10;
            ResizeElement(label0a, x, w, 1);
            x = 10 + w + 10;
            // The right-hand label is 13 px narrower than its column, so it ends 13 px short of
            // the right margin.
            ResizeElement(label0b, x, w - 13, 1);

            w = (ClientSize.Width - 30) / 2;
            x = 10;
            ResizeElement(label1a, x, w, 1);
            x = 10 + w + 10;
            ResizeElement(label1b, x, w - 13, 1);

            w = (ClientSize.Width - 30) / 2;
            x = 10;
            ResizeElement(label2a, x, w, 1);
            x = 10 + w + 10;
            ResizeElement(label2b, x, w - 13, 1);

            w = (ClientSize.Width - 30) / 2;
            x = 10;
            ResizeElement(label3a, x, w, 1);
            x = 10 + w + 10;
            ResizeElement(label3b, x, w - 13, 1);
            
            w = (ClientSize.Width - 30) / 2;
            x = 10;
            ResizeElement(label4a, x, w, 1);
            x = 10 + w + 10;
            ResizeElement(label4b, x, w - 13, 1);
            
            w = (ClientSize.Width - 30) / 2;
            x = 10;
            ResizeElement(label5a, x, w, 1);
            x = 10 + w + 10;
            ResizeElement(label5b, x, w - 13, 1);
            
            w = (ClientSize.Width - 30) / 2;
            x = 10;
            ResizeElement(label6a, x, w, 1);
            x = 10 + w + 10;
            ResizeElement(label6b, x, w - 13, 1);

            // Passing false applies the new bounds without forcing an immediate layout pass.
            ResumeLayout(false);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Runs once per open screen: a second call returns true at once without adding elements
        /// again. After OnClosed resets the flag, a new call registers a fresh set of elements.
        /// </summary>
        public override bool PlatformInit()
        {
            if (platformInitialized)
            {
                return true;
            }

            // The base setup runs before any element is added to stateElements.
            base.PlatformInit();

            // Each row follows the same order: register in stateElements, set the domain,
            // subscribe to the parameter, list the dispenser types it applies to, then Update to
            // show the current value.
            stateElements.Add(version0 = new WBSD_UI.Elements.State.Version(label0a, label0b));
            version0.SetDomain(0, int.MaxValue);
            version0.ListenTo(new Parameter("PAR_WBSD_APPLICATION_VERSION", Modules.WBSD, (int)ParameterOperations.VERSIONS.PAR_WBSD_APPLICATION_VERSION));
            version0.AddDispenserType(DispenserType.C100);
            version0.AddDispenserType(DispenserType.C160);
            version0.AddDispenserType(DispenserType.C300);
            version0.AddDispenserType(DispenserType.C600);
            version0.AddDispenserType(DispenserType.C700);
            version0.Update();

            stateElements.Add(version1 = new WBSD_UI.Elements.State.Version(label1a, label1b));
            version1.SetDomain(0, int.MaxValue);
            version1.ListenTo(new Parameter("PAR_WBSD_ADAPTER_VERSION", Modules.WBSD, (int)ParameterOperations.VERSIONS.PAR_WBSD_ADAPTER_VERSION));
            version1.AddDispenserType(DispenserType.C100);
            version1.AddDispenserType(DispenserType.C160);
            version1.AddDispenserType(DispenserType.C300);
            version1.AddDispenserType(DispenserType.C600);
            version1.AddDispenserType(DispenserType.C700);
            version1.Update();

            stateElements.Add(version2 = new WBSD_UI.Elements.State.Version(label2a, label2b));
            // Unlike the other rows, the platform version gets a domain with a non-zero lower
            // bound.
            version2.SetDomain(0x41000000, 0x5A01869F);
            version2.ListenTo(new Parameter("PAR_PLATFORM_VERSION", Modules.MCB, (int)ParameterOperations.VERSIONS.PAR_PLATFORM_VERSION));
            version2.AddDispenserType(DispenserType.C100);
            version2.AddDispenserType(DispenserType.C160);
            version2.AddDispenserType(DispenserType.C300);
            version2.AddDispenserType(DispenserType.C600);
            version2.AddDispenserType(DispenserType.C700);
            version2.Update();

            stateElements.Add(version3 = new WBSD_UI.Elements.State.Version(label3a, label3b));
            version3.SetDomain(0, int.MaxValue);
            version3.ListenTo(new Parameter("PAR_MCB_VERSION", Modules.MCB, (int)ParameterOperations.VERSIONS.PAR_MCB_VERSION));
            // The MCB row also listens to the firmware-type parameter, so a change in either one
            // reaches version3.
            version3.ListenTo(new Parameter("PAR_DISPENSER_FW_TYPE", Modules.MCB, (int)ParameterOperations.VERSIONS.PAR_DISPENSER_FW_TYPE));
            version3.AddDispenserType(DispenserType.C100);
            version3.AddDispenserType(DispenserType.C160);
            version3.AddDispenserType(DispenserType.C300);
            version3.AddDispenserType(DispenserType.C600);
            version3.AddDispenserType(DispenserType.C700);
            version3.Update();

            // Dispenser and firmware type are read once here, so label3c reflects the values
            // stored at init time and is not refreshed later.
            ParameterStorage parameterStorage = ParameterStorage.GetParameterStorage();
            int dispType = parameterStorage.Get(Modules.MCB, "PAR_DISPENSER_TYPE");
            int fwType = parameterStorage.Get(Modules.MCB, "PAR_DISPENSER_FW_TYPE");
            // Only C100, C300 and C600 have a mapping. For C160, C700 or an unlisted firmware
            // type, label3c keeps whatever text it already had. Under C100, both FW_UNECE_NO and
            // FW_Low_Flow map to "INT".
            switch (dispType)
            {
                case (int)DispenserType.C100:
                    switch (fwType)
                    {
                        case (int)FW_Type.FW_UNECE_NO:
                            label3c.Text = "INT";
                            break;
                        case (int)FW_Type.FW_US_NO:
                            label3c.Text = "US";
                            break;
                        case (int)FW_Type.FW_Low_Flow:
                            label3c.Text = "INT";
                            break;
                    }
                    break;

                case (int)DispenserType.C300:
                    switch (fwType)
                    {
                        case (int)FW_Type.FW_300_INT_STD:
                            label3c.Text = "INT_STD";
                            break;
                        case (int)FW_Type.FW_300_US_STD:
                            label3c.Text = "US_STD";
                            break;
                        case (int)FW_Type.FW_300_US_CL:
                            label3c.Text = "US_CL";
                            break;
                    }
                    break;
                   
                case (int)DispenserType.C600:

                    switch (fwType)
                    {
                        case (int)FW_Type.FW_NO_MC:
                            label3c.Text = "MC";
                            break;
                        case (int)FW_Type.FW_CC:
                            label3c.Text = "CC";
                            break;
                        case (int)FW_Type.FW_NO_MC_LUX:
                            label3c.Text = "MC LUX";
                            break;
                        case (int)FW_Type.FW_CC_LUX:
                            label3c.Text = "CC LUX";
                            break;
                    }

                    break;

            }
     
            stateElements.Add(version4 = new WBSD_UI.Elements.State.Version(label4a, label4b));
            version4.SetDomain(0, int.MaxValue);
            version4.ListenTo(new Parameter("PAR_UIB_VERSION", Modules.MCB, (int)ParameterOperations.VERSIONS.PAR_UIB_VERSION));
            version4.AddDispenserType(DispenserType.C100);
            version4.AddDispenserType(DispenserType.C160);
            version4.AddDispenserType(DispenserType.C300);
            version4.AddDispenserType(DispenserType.C600);
            version4.AddDispenserType(DispenserType.C700);
            version4.Update();
            
            // The CIB row is registered only for the C600 dispenser type.
            stateElements.Add(
                version5 =
                new WBSD_UI.Elements.State.Version(label5a, label5b));
            version5.SetDomain(0, int.MaxValue);
            version5.ListenTo(new Parameter("PAR_CIB_VERSION", Modules.MCB,
                (int)ParameterOperations.VERSIONS.PAR_CIB_VERSION));
            version5.AddDispenserType(DispenserType.C600);
            version5.Update();
            
            // Unlike the others, version6 receives an extra Parameter in its constructor, with a
            // trailing argument of 1, besides the PIB version it listens to.
            stateElements.Add(
                version6 =
		        new WBSD_UI.Elements.State.Version(label6a, label6b,
		        new Parameter("PAR_PAYMENT_AVAILABLE", Modules.MCB,
                (int)ParameterOperations.VERSIONS.PAR_PAYMENT_AVAILABLE, 1)));
            version6.SetDomain(0, int.MaxValue);
            version6.ListenTo(new Parameter("PAR_PIB_VERSION", Modules.MCB, (int)ParameterOperations.VERSIONS.PAR_PIB_VERSION));
            version6.AddDispenserType(DispenserType.C100);
            version6.AddDispenserType(DispenserType.C160);
            version6.AddDispenserType(DispenserType.C300);
            version6.AddDispenserType(DispenserType.C600);
            version6.AddDispenserType(DispenserType.C700);
            version6.Update();
            
            // This is set while platformInitialized is still false, so any Resize it raises is
            // ignored by VersionsScreenResize.
            Size = new Size(640, 480);

            Language language = Language.GetLanguage();
            this.Text = language.GetText("TXT_SCR_NAME_29", false);

            label0a.Text = language.GetText("TXT_PAR_WBSD_APPLICATION_VERSION", true);
            label1a.Text = language.GetText("TXT_PAR_WBSD_ADAPTER_VERSION", true);
            label2a.Text = language.GetText("TXT_PAR_PLATFORM_VERSION", true);
            label3a.Text = language.GetText("TXT_PAR_MCB_VERSION", true);
            label4a.Text = language.GetText("TXT_PAR_UIB_VERSION", true);
            label5a.Text = language.GetText("TXT_PAR_CIB_VERSION", true);
            label6a.Text = language.GetText("TXT_PAR_PIB_VERSION", true);
            // The flag is set before InitScreenSize, so if that call triggers Resize, the handler
            // lays the rows out instead of returning early.
            platformInitialized = true;
            InitScreenSize();
            return true;
        }

        #endregion

        #region Overrided methods

        /// <summary>
        /// Clearing the flag and unhooking the handler stops closed-screen resizes from touching
        /// the labels. A reopened instance needs PlatformInit again, and Resize stays detached.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            platformInitialized = false;
            Resize -= VersionsScreenResize;
        }
        #endregion

        #region Visual Studio generated code

		#region Private and protected methods

        /// <summary>
        /// components is only disposed on an explicit dispose; the base class then releases the
        /// form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components!=null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
        }
        
        #endregion

        #endregion

		#region Private and protected methods

        /// <summary>
        /// Builds the rows 27 px apart starting at y = 5, with captions at x = 10 and values at x =
        /// 95. The "label" texts are placeholders that PlatformInit and the Version elements
        /// replace, and the Resize handler is attached here, at the end.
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
            this.label4a = new System.Windows.Forms.Label();
            this.label4b = new System.Windows.Forms.Label();
            this.label5a = new System.Windows.Forms.Label();
            this.label5b = new System.Windows.Forms.Label();
            this.label6a = new System.Windows.Forms.Label();
            this.label6b = new System.Windows.Forms.Label();
            this.label3c = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label0a
            // 
            this.label0a.Location = new System.Drawing.Point(10, 5);
            this.label0a.Name = "label0a";
            this.label0a.Size = new System.Drawing.Size(75, 15);
            this.label0a.TabIndex = 0;
            this.label0a.Text = "label";
            // 
            // label0b
            // 
            this.label0b.Location = new System.Drawing.Point(95, 5);
            this.label0b.Name = "label0b";
            this.label0b.Size = new System.Drawing.Size(75, 15);
            this.label0b.TabIndex = 1;
            this.label0b.Text = "label";
            // 
            // label1a
            // 
            this.label1a.Location = new System.Drawing.Point(10, 32);
            this.label1a.Name = "label1a";
            this.label1a.Size = new System.Drawing.Size(75, 15);
            this.label1a.TabIndex = 2;
            this.label1a.Text = "label";
            // 
            // label1b
            // 
            this.label1b.Location = new System.Drawing.Point(95, 32);
            this.label1b.Name = "label1b";
            this.label1b.Size = new System.Drawing.Size(75, 15);
            this.label1b.TabIndex = 3;
            this.label1b.Text = "label";
            // 
            // label2a
            // 
            this.label2a.Location = new System.Drawing.Point(10, 59);
            this.label2a.Name = "label2a";
            this.label2a.Size = new System.Drawing.Size(75, 15);
            this.label2a.TabIndex = 4;
            this.label2a.Text = "label";
            // 
            // label2b
            // 
            this.label2b.Location = new System.Drawing.Point(95, 59);
            this.label2b.Name = "label2b";
            this.label2b.Size = new System.Drawing.Size(64, 15);
            this.label2b.TabIndex = 5;
            this.label2b.Text = "label";
            // 
            // label3a
            // 
            this.label3a.Location = new System.Drawing.Point(10, 86);
            this.label3a.Name = "label3a";
            this.label3a.Size = new System.Drawing.Size(75, 15);
            this.label3a.TabIndex = 6;
            this.label3a.Text = "label";
            // 
            // label3b
            // 
            this.label3b.Location = new System.Drawing.Point(95, 86);
            this.label3b.Name = "label3b";
            this.label3b.Size = new System.Drawing.Size(50, 15);
            this.label3b.TabIndex = 7;
            this.label3b.Text = "label";
            // 
            // label4a
            // 
            this.label4a.Location = new System.Drawing.Point(10, 113);
            this.label4a.Name = "label4a";
            this.label4a.Size = new System.Drawing.Size(75, 15);
            this.label4a.TabIndex = 8;
            this.label4a.Text = "label";
            // 
            // label4b
            // 
            this.label4b.Location = new System.Drawing.Point(95, 113);
            this.label4b.Name = "label4b";
            this.label4b.Size = new System.Drawing.Size(75, 15);
            this.label4b.TabIndex = 9;
            this.label4b.Text = "label";
            // 
            // label5a
            // 
            this.label5a.Location = new System.Drawing.Point(10, 140);
            this.label5a.Name = "label5a";
            this.label5a.Size = new System.Drawing.Size(75, 15);
            this.label5a.TabIndex = 10;
            this.label5a.Text = "label";
            // 
            // label5b
            // 
            this.label5b.Location = new System.Drawing.Point(95, 140);
            this.label5b.Name = "label5b";
            this.label5b.Size = new System.Drawing.Size(75, 15);
            this.label5b.TabIndex = 11;
            this.label5b.Text = "label";
            // 
            // label6a
            // 
            this.label6a.Location = new System.Drawing.Point(10, 167);
            this.label6a.Name = "label6a";
            this.label6a.Size = new System.Drawing.Size(75, 15);
            this.label6a.TabIndex = 12;
            this.label6a.Text = "label";
            // 
            // label6b
            // 
            this.label6b.Location = new System.Drawing.Point(95, 167);
            this.label6b.Name = "label6b";
            this.label6b.Size = new System.Drawing.Size(75, 15);
            this.label6b.TabIndex = 13;
            this.label6b.Text = "label";
            // 
            // label3c
            // 
            this.label3c.AutoSize = true;
            this.label3c.Location = new System.Drawing.Point(373, 59);
            this.label3c.Name = "label3c";
            this.label3c.Size = new System.Drawing.Size(0, 13);
            this.label3c.TabIndex = 14;
            // 
            // VersionsScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(428, 163);
            this.Controls.Add(this.label3c);
            this.Controls.Add(this.label0a);
            this.Controls.Add(this.label0b);
            this.Controls.Add(this.label1a);
            this.Controls.Add(this.label1b);
            this.Controls.Add(this.label2a);
            this.Controls.Add(this.label2b);
            this.Controls.Add(this.label3a);
            this.Controls.Add(this.label3b);
            this.Controls.Add(this.label4a);
            this.Controls.Add(this.label4b);
            this.Controls.Add(this.label5a);
            this.Controls.Add(this.label5b);
            this.Controls.Add(this.label6a);
            this.Controls.Add(this.label6b);
            this.Name = "VersionsScreen";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Resize += new System.EventHandler(this.VersionsScreenResize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
	}
}

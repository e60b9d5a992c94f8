/*
 * A Windows Forms screen that shows six rows. Five rows pair a caption label with a value label,
 * and one pairs a caption with a push button, each bound to a named PIB parameter. The constructor
 * builds the controls and leaves platformInitialized false. PlatformInit then wraps each control
 * pair in an element, binds it with ListenTo, registers it in stateElements or triggerElements,
 * and sets the localized texts before raising the flag. The Resize handler ignores events until
 * that flag is set and then lays every row out in two columns. OnClosed clears the flag again and
 * detaches the handler.
 */
namespace EVVOVIA.Screens.Generated
{
    #region Using directives
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using WBSD_UI;
    #endregion

    public class CCManualCoinsScreen : WBSD_UI.Screens.ActionScreen
    {
        #region Screen element declarations
        /// <summary>
        /// These element wrappers are created in PlatformInit, not in the constructor, so they stay
        /// null until PlatformInit has run.
        /// </summary>
        private WBSD_UI.Elements.State.Unitless unitless0;
        private WBSD_UI.Elements.Action.Push push1;
        private WBSD_UI.Elements.State.Unitless unitless2;
        private WBSD_UI.Elements.State.Unitless unitless3;
        private WBSD_UI.Elements.State.Unitless unitless4;
        private WBSD_UI.Elements.State.Unitless unitless5;
        #endregion

        #region Generated code

        #region Constructor



        public CCManualCoinsScreen() {
            InitializeComponent();
            // Keeping the flag false makes the Resize handler return at once, so no layout work
            // runs before the elements exist.
            this.platformInitialized = false;
        }

        #endregion

        #region Button event handlers
/// <summary>
/// Passes both the on-screen button and the push1 element to the base handler, so a mouse event on
/// the control reaches the element bound to PAR_CC_ADD_MANUAL_FILLING.
/// </summary>
private void pushButton1_MouseEvent(object sender, MouseEventArgs e) {
	TriggerPushButtonEventHandler(this.pushButton1, this.push1);
}
		#endregion

        #region Screen resize handler
        /// <summary>
        /// The checks run in order: do nothing before PlatformInit, stop when AdjustScreenSize
        /// returns true, and skip repeated events with an unchanged Size.
        /// </summary>
        private void CCManualCoinsScreenResize(object sender, EventArgs e) {
            if (!this.platformInitialized) {
                return;
            }

            if (this.AdjustScreenSize()) {
                return;
            }

            if (this.prevSize == this.Size) {
                return;             // Nothing to do here
            }
            // The new size is stored before layout, so a later event with the same Size exits at
            // the check above.
            this.prevSize = this.Size;

            // Disable rendering of the screen
            this.SuspendLayout();
        	// element1: State Unitless without name
			int elem1Width = (this.ClientSize.Width - 10 /* Separator between elements */ - 20 /* Screen margins */) / 2;
// For a ClientSize width of 240 the column value is (240 - 10 - 20) / 2 = 105, so the left control
// gets 10 and 105 and the right gets 125 and 92.
ResizeElement(this.label0a, 10, elem1Width, 1);
ResizeElement(this.label0b, (elem1Width + 20), (elem1Width - 13), 1);
			// element2: Trigger Push Button without name
			elem1Width = (this.ClientSize.Width - 10 /* Separator between elements */ - 20 /* Screen margins */) / 2;
// elem1Width is recomputed from the same ClientSize for each row, so every row gets an identical
// column split.
ResizeElement(this.label1, 10, elem1Width, 1);
ResizeElement(this.pushButton1, (elem1Width + 20), (elem1Width - 13), 1);
			// element3: State Unitless without name
			elem1Width = (this.ClientSize.Width - 10 /* Separator between elements */ - 20 /* Screen margins */) / 2;
ResizeElement(this.label2a, 10, elem1Width, 1);
ResizeElement(this.label2b, (elem1Width + 20), (elem1Width - 13), 1);
			// element4: State Unitless without name
			elem1Width = (this.ClientSize.Width - 10 /* Separator between elements */ - 20 /* Screen margins */) / 2;
ResizeElement(this.label3a, 10, elem1Width, 1);
ResizeElement(this.label3b, (elem1Width + 20), (elem1Width - 13), 1);
			// element5: State Unitless without name
			elem1Width = (this.ClientSize.Width - 10 /* Separator between elements */ - 20 /* Screen margins */) / 2;
ResizeElement(this.label4a, 10, elem1Width, 1);
ResizeElement(this.label4b, (elem1Width + 20), (elem1Width - 13), 1);
			// element6: State Unitless without name
			elem1Width = (this.ClientSize.Width - 10 /* Separator between elements */ - 20 /* Screen margins */) / 2;
ResizeElement(this.label5a, 10, elem1Width, 1);
ResizeElement(this.label5b, (elem1Width + 20), (elem1Width - 13), 1);

            // Enable rendering of the screen
            this.ResumeLayout(false);
		}
        #endregion

        #region Platform support code

        // Returns whether the platform could be initialized
        public override bool PlatformInit() {
            // A repeated call returns early, so elements are not created twice or added a second
            // time to stateElements and triggerElements.
            if (this.platformInitialized == true) {
                return true;
            }

            base.PlatformInit();

        	// Screen element initializations
// Initialize unitless0 (State Unitless without name)
			this.unitless0 = new WBSD_UI.Elements.State.Unitless(this.label0a, this.label0b);
			// Sets the element's domain to 0 through int.MaxValue.
			this.unitless0.SetDomain(0, int.MaxValue);
			// The binding uses the parameter name, the module and a number, all passed to the
			// Parameter constructor.
			this.unitless0.ListenTo(new Parameter("PAR_CC_CURRENT_CREDIT", Modules.PIB, 2000));
			this.stateElements.Add(this.unitless0);
// Every element on this screen gets the same five dispenser types: C100, C160, C300, C600 and
// C700.
this.unitless0.AddDispenserType(DispenserType.C100);
this.unitless0.AddDispenserType(DispenserType.C160);
this.unitless0.AddDispenserType(DispenserType.C300);
this.unitless0.AddDispenserType(DispenserType.C600);
this.unitless0.AddDispenserType(DispenserType.C700);
			// Update is called only after the binding, registration and dispenser types are set.
			this.unitless0.Update();
// Initialize push1 (Trigger Push Button without name)
			this.push1 = new WBSD_UI.Elements.Action.Push(this.label1, this.pushButton1);
			// The trigger starts INACTIVE, with SafeValue 0 and EnableValue 1 set before it is
			// bound and preset.
			this.push1.State = WBSD_UI.Elements.TriggerState.INACTIVE;
			this.push1.SafeValue = 0;
			this.push1.EnableValue = 1;
			this.push1.ListenTo(new Parameter("PAR_CC_ADD_MANUAL_FILLING", Modules.PIB, 202008));
			this.triggerElements.Add(this.push1);
this.push1.AddDispenserType(DispenserType.C100);
this.push1.AddDispenserType(DispenserType.C160);
this.push1.AddDispenserType(DispenserType.C300);
this.push1.AddDispenserType(DispenserType.C600);
this.push1.AddDispenserType(DispenserType.C700);
			// Preset is called on the trigger element, where the state elements call Update.
			this.push1.Preset();
// Initialize unitless2 (State Unitless without name)
			this.unitless2 = new WBSD_UI.Elements.State.Unitless(this.label2a, this.label2b);
			this.unitless2.SetDomain(0, int.MaxValue);
			this.unitless2.ListenTo(new Parameter("PAR_CC_MONEY_TUBE1", Modules.PIB, 2011));
			this.stateElements.Add(this.unitless2);
this.unitless2.AddDispenserType(DispenserType.C100);
this.unitless2.AddDispenserType(DispenserType.C160);
this.unitless2.AddDispenserType(DispenserType.C300);
this.unitless2.AddDispenserType(DispenserType.C600);
this.unitless2.AddDispenserType(DispenserType.C700);
			this.unitless2.Update();
// Initialize unitless3 (State Unitless without name)
			this.unitless3 = new WBSD_UI.Elements.State.Unitless(this.label3a, this.label3b);
			this.unitless3.SetDomain(0, int.MaxValue);
			this.unitless3.ListenTo(new Parameter("PAR_CC_MONEY_TUBE2", Modules.PIB, 2012));
			this.stateElements.Add(this.unitless3);
this.unitless3.AddDispenserType(DispenserType.C100);
this.unitless3.AddDispenserType(DispenserType.C160);
this.unitless3.AddDispenserType(DispenserType.C300);
this.unitless3.AddDispenserType(DispenserType.C600);
this.unitless3.AddDispenserType(DispenserType.C700);
			this.unitless3.Update();
// Initialize unitless4 (State Unitless without name)
			this.unitless4 = new WBSD_UI.Elements.State.Unitless(this.label4a, this.label4b);
			this.unitless4.SetDomain(0, int.MaxValue);
			this.unitless4.ListenTo(new Parameter("PAR_CC_MONEY_TUBE3", Modules.PIB, 2013));
			this.stateElements.Add(this.unitless4);
this.unitless4.AddDispenserType(DispenserType.C100);
this.unitless4.AddDispenserType(DispenserType.C160);
this.unitless4.AddDispenserType(DispenserType.C300);
this.unitless4.AddDispenserType(DispenserType.C600);
this.unitless4.AddDispenserType(DispenserType.C700);
			this.unitless4.Update();
// Initialize unitless5 (State Unitless without name)
			this.unitless5 = new WBSD_UI.Elements.State.Unitless(this.label5a, this.label5b);
			this.unitless5.SetDomain(0, int.MaxValue);
			this.unitless5.ListenTo(new Parameter("PAR_CC_MONEY_TUBE4", Modules.PIB, 2014));
			this.stateElements.Add(this.unitless5);
this.unitless5.AddDispenserType(DispenserType.C100);
this.unitless5.AddDispenserType(DispenserType.C160);
this.unitless5.AddDispenserType(DispenserType.C300);
this.unitless5.AddDispenserType(DispenserType.C600);
this.unitless5.AddDispenserType(DispenserType.C700);
			this.unitless5.Update();

            // Replaces the 240 by 268 client size from InitializeComponent before InitScreenSize
            // runs.
            this.Size = new Size(640, 480);

            // Set label texts
            Language lang = Language.GetLanguage();
            // The title text is fetched with false as the second argument, while the row captions
            // below pass true.
            this.Text = lang.GetText("TXT_SCR_NAME_15", false);
            this.label0a.Text = lang.GetText("TXT_PAR_CC_CURRENT_CREDIT", true);
this.label1.Text = lang.GetText("TXT_PAR_CC_ADD_MANUAL_FILLING", true);
this.label2a.Text = lang.GetText("TXT_PAR_CC_MONEY_TUBE1", true);
this.label3a.Text = lang.GetText("TXT_PAR_CC_MONEY_TUBE2", true);
this.label4a.Text = lang.GetText("TXT_PAR_CC_MONEY_TUBE3", true);
this.label5a.Text = lang.GetText("TXT_PAR_CC_MONEY_TUBE4", true);

            // The flag is raised before InitScreenSize, so any Resize event raised from there
            // passes the first check in the handler.
            this.platformInitialized = true;

            this.InitScreenSize();
            return true;
        }

        /// <summary>
        /// Clearing the flag lets a later PlatformInit call build the elements again instead of
        /// returning early. It also stops the handler from laying out a closed screen.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            base.OnClosed(e);

            // Cancel platform init
            this.platformInitialized = false;

            // Removes the handler that InitializeComponent attached.
            this.Resize -= new EventHandler(this.CCManualCoinsScreenResize);
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose, then lets the base class
        /// release its resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label0a;
        private System.Windows.Forms.Label label0b;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// The control's Name is set to "push1" in InitializeComponent, and its MouseEvent is wired
        /// to pushButton1_MouseEvent there.
        /// </summary>
        private PushButton pushButton1;
        private System.Windows.Forms.Label label2a;
        private System.Windows.Forms.Label label2b;
        private System.Windows.Forms.Label label3a;
        private System.Windows.Forms.Label label3b;
        private System.Windows.Forms.Label label4a;
        private System.Windows.Forms.Label label4b;
        private System.Windows.Forms.Label label5a;
        private System.Windows.Forms.Label label5b;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
        	label0a = new System.Windows.Forms.Label();
			label0b = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			pushButton1 = new PushButton();
			label2a = new System.Windows.Forms.Label();
			label2b = new System.Windows.Forms.Label();
			label3a = new System.Windows.Forms.Label();
			label3b = new System.Windows.Forms.Label();
			label4a = new System.Windows.Forms.Label();
			label4b = new System.Windows.Forms.Label();
			label5a = new System.Windows.Forms.Label();
			label5b = new System.Windows.Forms.Label();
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
// label1
//
			this.label1.Location = new System.Drawing.Point(10, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 15);
			this.label1.Text = "label";
//
// pushButton1
//
			this.pushButton1.Location = new System.Drawing.Point(95, 32);
			this.pushButton1.Name = "push1";
			this.pushButton1.Size = new System.Drawing.Size(75, 22);
			this.pushButton1.Text = "push";
			this.pushButton1.MouseEvent += new PushButton.MouseEventCb(this.pushButton1_MouseEvent);
			this.pushButton1.TabStop = false;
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
// label4a
//
			this.label4a.Location = new System.Drawing.Point(10, 113);
			this.label4a.Name = "label4a";
			this.label4a.Size = new System.Drawing.Size(75, 15);
			this.label4a.Text = "label";
//
// label4b
//
			this.label4b.Location = new System.Drawing.Point(95, 113);
			this.label4b.Name = "label4b";
			this.label4b.Size = new System.Drawing.Size(75, 15);
			this.label4b.Text = "label";
//
// label5a
//
			this.label5a.Location = new System.Drawing.Point(10, 140);
			this.label5a.Name = "label5a";
			this.label5a.Size = new System.Drawing.Size(75, 15);
			this.label5a.Text = "label";
//
// label5b
//
			this.label5b.Location = new System.Drawing.Point(95, 140);
			this.label5b.Name = "label5b";
			this.label5b.Size = new System.Drawing.Size(75, 15);
			this.label5b.Text = "label";

            // Prepare the dialog itself
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
		this.Controls.Add(this.label0a);
		this.Controls.Add(this.label0b);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.pushButton1);
		this.Controls.Add(this.label2a);
		this.Controls.Add(this.label2b);
		this.Controls.Add(this.label3a);
		this.Controls.Add(this.label3b);
		this.Controls.Add(this.label4a);
		this.Controls.Add(this.label4b);
		this.Controls.Add(this.label5a);
		this.Controls.Add(this.label5b);
            this.Resize += new EventHandler(this.CCManualCoinsScreenResize);
            this.Name = "CCManualCoinsScreen";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.ResumeLayout(false);
        }

        #endregion

        #endregion
        #endregion
    }
}

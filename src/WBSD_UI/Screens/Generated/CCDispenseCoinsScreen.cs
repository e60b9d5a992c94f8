/*
 * Pairs four push controls with four read-only values, bound to parameters named for dispensing
 * from tubes 1 to 4 and for the money in each tube. The form is built in eight rows, each 27
 * pixels below the last, with every push row followed by the value row for the same tube. The
 * constructor creates only the designer controls. PlatformInit then creates the elements in row
 * order, binds each to its PIB parameter, and registers pushes in triggerElements and values in
 * stateElements. Resize events are ignored until that is done, and OnClosed resets the flag and
 * detaches the handler.
 */
namespace WBSD_UI.Screens.Generated {
public class CCDispenseCoinsScreen : ActionScreen {
    /// <summary>
    /// Even-numbered fields are push triggers and odd-numbered fields are value displays; each
    /// number matches its row and its controls. All stay null until PlatformInit.
    /// </summary>
    WBSD_UI.Elements.Action.Push    push0;
    WBSD_UI.Elements.State.Unitless unitless1;
    WBSD_UI.Elements.Action.Push    push2;
    WBSD_UI.Elements.State.Unitless unitless3;
    WBSD_UI.Elements.Action.Push    push4;
    WBSD_UI.Elements.State.Unitless unitless5;
    WBSD_UI.Elements.Action.Push    push6;
    WBSD_UI.Elements.State.Unitless unitless7;

    #region Generated code
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public CCDispenseCoinsScreen() {
        InitializeComponent();
        // Resize events raised before PlatformInit return at the handler's first check.
        platformInitialized = false;
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
        if ( disposing && (components != null) ) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
        this.label0       = new System.Windows.Forms.Label();
        this.pushButton0  = new PushButton();
        this.label1a      = new System.Windows.Forms.Label();
        this.label1b      = new System.Windows.Forms.Label();
        this.label2       = new System.Windows.Forms.Label();
        this.pushButton2  = new PushButton();
        this.label3a      = new System.Windows.Forms.Label();
        this.label3b      = new System.Windows.Forms.Label();
        this.label4       = new System.Windows.Forms.Label();
        this.pushButton4  = new PushButton();
        this.label5a      = new System.Windows.Forms.Label();
        this.label5b      = new System.Windows.Forms.Label();
        this.label6       = new System.Windows.Forms.Label();
        this.pushButton6  = new PushButton();
        this.label7a      = new System.Windows.Forms.Label();
        this.label7b      = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // label0
        // 
        this.label0.Location = new System.Drawing.Point(10, 5);
        this.label0.Name = "label0";
        this.label0.Size = new System.Drawing.Size(75, 15);
        this.label0.Text = "label";
        // 
        // pushButton0
        // 
        this.pushButton0.Location = new System.Drawing.Point(95, 5);
        this.pushButton0.Name = "push0";
        this.pushButton0.Size = new System.Drawing.Size(75, 22);
        this.pushButton0.Text = "push";
        this.pushButton0.MouseEvent += new PushButton.MouseEventCb(this.pushButton0_MouseEvent);
        this.pushButton0.TabStop = false;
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
        this.pushButton2.MouseEvent += new PushButton.MouseEventCb(this.pushButton2_MouseEvent);
        this.pushButton2.TabStop = false;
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
        // label4
        // 
        this.label4.Location = new System.Drawing.Point(10, 113);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(75, 15);
        this.label4.Text = "label";
        // 
        // pushButton4
        // 
        this.pushButton4.Location = new System.Drawing.Point(95, 113);
        this.pushButton4.Name = "push4";
        this.pushButton4.Size = new System.Drawing.Size(75, 22);
        this.pushButton4.Text = "push";
        this.pushButton4.MouseEvent += new PushButton.MouseEventCb(this.pushButton4_MouseEvent);
        this.pushButton4.TabStop = false;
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
        // 
        // label6
        // 
        this.label6.Location = new System.Drawing.Point(10, 167);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(75, 15);
        this.label6.Text = "label";
        // 
        // pushButton6
        // 
        this.pushButton6.Location = new System.Drawing.Point(95, 167);
        this.pushButton6.Name = "push6";
        this.pushButton6.Size = new System.Drawing.Size(75, 22);
        this.pushButton6.Text = "push";
        this.pushButton6.MouseEvent += new PushButton.MouseEventCb(this.pushButton6_MouseEvent);
        this.pushButton6.TabStop = false;
        // 
        // label7a
        // 
        this.label7a.Location = new System.Drawing.Point(10, 194);
        this.label7a.Name = "label7a";
        this.label7a.Size = new System.Drawing.Size(75, 15);
        this.label7a.Text = "label";
        // 
        // label7b
        // 
        this.label7b.Location = new System.Drawing.Point(95, 194);
        this.label7b.Name = "label7b";
        this.label7b.Size = new System.Drawing.Size(75, 15);
        this.label7b.Text = "label";
        // 
        // AutoScaleMode
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.AutoScroll  = true;
        // 
        // CCDispenseCoinsScreen
        // 
        this.ClientSize = new System.Drawing.Size(240, 268);
        this.Controls.Add(this.label0);
        this.Controls.Add(this.pushButton0);
        this.Controls.Add(this.label1a);
        this.Controls.Add(this.label1b);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.pushButton2);
        this.Controls.Add(this.label3a);
        this.Controls.Add(this.label3b);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.pushButton4);
        this.Controls.Add(this.label5a);
        this.Controls.Add(this.label5b);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.pushButton6);
        this.Controls.Add(this.label7a);
        this.Controls.Add(this.label7b);
        this.Resize    += new System.EventHandler(this.CCDispenseCoinsScreenResize);
        this.Name       = "CCDispenseCoinsScreen";
        this.ShowInTaskbar = false;
        this.Text = "";
        this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Rows 0, 2, 4 and 6 pair a caption with a PushButton; rows 1, 3, 5 and 7 pair a caption with
    /// a value label.
    /// </summary>
    private System.Windows.Forms.Label  label0;
    private PushButton                      pushButton0;

    private System.Windows.Forms.Label  label1a;
    private System.Windows.Forms.Label  label1b;

    private System.Windows.Forms.Label  label2;
    private PushButton                      pushButton2;

    private System.Windows.Forms.Label  label3a;
    private System.Windows.Forms.Label  label3b;

    private System.Windows.Forms.Label  label4;
    private PushButton                      pushButton4;

    private System.Windows.Forms.Label  label5a;
    private System.Windows.Forms.Label  label5b;

    private System.Windows.Forms.Label  label6;
    private PushButton                      pushButton6;

    private System.Windows.Forms.Label  label7a;
    private System.Windows.Forms.Label  label7b;

    private void pushButton0_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Each of the four handlers forwards its own button together with the matching trigger
        // element to the base class; changing a pairing here would send a click to the wrong
        // tube's parameter.
        TriggerPushButtonEventHandler(pushButton0, push0);
    }

    private void pushButton2_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Pairs pushButton2 with push2, the element bound to the tube 2 dispense parameter.
        TriggerPushButtonEventHandler(pushButton2, push2);
    }

    private void pushButton4_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Pairs pushButton4 with push4, the element bound to the tube 3 dispense parameter.
        TriggerPushButtonEventHandler(pushButton4, push4);
    }

    private void pushButton6_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Pairs pushButton6 with push6, the element bound to the tube 4 dispense parameter.
        TriggerPushButtonEventHandler(pushButton6, push6);
    }

    //////////////////////////////////////////////////////////////////////////
    // FUNCTION methodsCCDispenseCoinsScreenResize                              
    //////////////////////////////////////////////////////////////////////////
    private void CCDispenseCoinsScreenResize(object sender, System.EventArgs e)
    {
        // Also covers the Resize raised when PlatformInit sets Size before it sets the flag.
        if (!platformInitialized) {
            return;
        }
        // A true result from AdjustScreenSize ends this event without a layout pass.
        if (AdjustScreenSize()) {
            return;
        }
        // The size is recorded only once the earlier checks pass, so a size reached while
        // uninitialized is laid out later.
        if (prevSize == Size) {
            return;
        }
        prevSize = Size;

        SuspendLayout();
        // With a 240-wide client, width2 = 105: captions sit at x 10 with width 105 and right-hand
        // controls at x 125 with width 92. With a 640-wide client, width2 = 305, giving x 325 and
        // width 292 on the right.
        int width2      = (ClientSize.Width - 30) / 2;

        // All eight rows apply the same two-column formula; a new row needs its own pair of calls
        // here.
        ResizeElement(label0      , 10        , width2   , 1);
        ResizeElement(pushButton0 , width2+20 , width2-13, 1);

        ResizeElement(label1a     , 10        , width2   , 1);
        ResizeElement(label1b     , width2+20 , width2-13, 1);

        ResizeElement(label2      , 10        , width2   , 1);
        ResizeElement(pushButton2 , width2+20 , width2-13, 1);

        ResizeElement(label3a     , 10        , width2   , 1);
        ResizeElement(label3b     , width2+20 , width2-13, 1);

        ResizeElement(label4      , 10        , width2   , 1);
        ResizeElement(pushButton4 , width2+20 , width2-13, 1);

        ResizeElement(label5a     , 10        , width2   , 1);
        ResizeElement(label5b     , width2+20 , width2-13, 1);

        ResizeElement(label6      , 10        , width2   , 1);
        ResizeElement(pushButton6 , width2+20 , width2-13, 1);

        // The last row, tube 4's value, is resized like the others before layout resumes.
        ResizeElement(label7a     , 10        , width2   , 1);
        ResizeElement(label7b     , width2+20 , width2-13, 1);

        ResumeLayout(false);
    }

    //////////////////////////////////////////////////////////////////////////
    // FUNCTION methodsCCDispenseCoinsScreenInit                          
    //////////////////////////////////////////////////////////////////////////
    override public bool     PlatformInit()
    {
        // Repeat calls return at once, so the elements are not rebuilt or registered twice.
        if (platformInitialized) {
            return true;
        }
        // Runs the base set-up before any element is created or added to the base lists.
        base.PlatformInit();

        // constructors for all elements:
        push0 = new WBSD_UI.Elements.Action.Push ( label0 , pushButton0);
        // Each push gets INACTIVE, SafeValue 0 and EnableValue 1 before binding; push2, push4 and
        // push6 repeat this exactly.
        push0.State = WBSD_UI.Elements.TriggerState.INACTIVE;
        push0.SafeValue = 0;
        push0.EnableValue = 1;
        push0.ListenTo(
            new Parameter("PAR_CC_DISPENSE_TUBE1", Modules.PIB, 202011)
            );
        // Pushes go to triggerElements while values go to stateElements, so the base class handles
        // the two kinds separately.
        triggerElements.Add(push0);

        // Every element on this screen uses the same five dispenser types, C100 through C700.
        push0.AddDispenserType(DispenserType.C100);
        push0.AddDispenserType(DispenserType.C160);
        push0.AddDispenserType(DispenserType.C300);
        push0.AddDispenserType(DispenserType.C600);
        push0.AddDispenserType(DispenserType.C700);
        // Preset runs only after the parameter and dispenser types are set.
        push0.Preset();

        unitless1 = new WBSD_UI.Elements.State.Unitless( label1a, label1b);
        // Every value display accepts any value from 0 up to int.MaxValue.
        unitless1.SetDomain(0, int.MaxValue);
        unitless1.ListenTo(
            new Parameter("PAR_CC_MONEY_TUBE1", Modules.PIB, 2011)
            );
        stateElements.Add(unitless1);

        unitless1.AddDispenserType(DispenserType.C100);
        unitless1.AddDispenserType(DispenserType.C160);
        unitless1.AddDispenserType(DispenserType.C300);
        unitless1.AddDispenserType(DispenserType.C600);
        unitless1.AddDispenserType(DispenserType.C700);
        // Update runs last, after the domain, parameter and dispenser types are set; the other
        // three value displays follow the same order.
        unitless1.Update();

        // Tube 2 push, same settings as tube 1 with its own dispense parameter.
        push2 = new WBSD_UI.Elements.Action.Push ( label2 , pushButton2);
        push2.State = WBSD_UI.Elements.TriggerState.INACTIVE;
        push2.SafeValue = 0;
        push2.EnableValue = 1;
        push2.ListenTo(
            new Parameter("PAR_CC_DISPENSE_TUBE2", Modules.PIB, 202012)
            );
        triggerElements.Add(push2);

        push2.AddDispenserType(DispenserType.C100);
        push2.AddDispenserType(DispenserType.C160);
        push2.AddDispenserType(DispenserType.C300);
        push2.AddDispenserType(DispenserType.C600);
        push2.AddDispenserType(DispenserType.C700);
        push2.Preset();

        unitless3 = new WBSD_UI.Elements.State.Unitless( label3a, label3b);
        unitless3.SetDomain(0, int.MaxValue);
        unitless3.ListenTo(
            new Parameter("PAR_CC_MONEY_TUBE2", Modules.PIB, 2012)
            );
        stateElements.Add(unitless3);

        unitless3.AddDispenserType(DispenserType.C100);
        unitless3.AddDispenserType(DispenserType.C160);
        unitless3.AddDispenserType(DispenserType.C300);
        unitless3.AddDispenserType(DispenserType.C600);
        unitless3.AddDispenserType(DispenserType.C700);
        unitless3.Update();

        // Tube 3 push, bound to its own dispense parameter and registered like the others.
        push4 = new WBSD_UI.Elements.Action.Push ( label4 , pushButton4);
        push4.State = WBSD_UI.Elements.TriggerState.INACTIVE;
        push4.SafeValue = 0;
        push4.EnableValue = 1;
        push4.ListenTo(
            new Parameter("PAR_CC_DISPENSE_TUBE3", Modules.PIB, 202013)
            );
        triggerElements.Add(push4);

        push4.AddDispenserType(DispenserType.C100);
        push4.AddDispenserType(DispenserType.C160);
        push4.AddDispenserType(DispenserType.C300);
        push4.AddDispenserType(DispenserType.C600);
        push4.AddDispenserType(DispenserType.C700);
        push4.Preset();

        unitless5 = new WBSD_UI.Elements.State.Unitless( label5a, label5b);
        unitless5.SetDomain(0, int.MaxValue);
        unitless5.ListenTo(
            new Parameter("PAR_CC_MONEY_TUBE3", Modules.PIB, 2013)
            );
        stateElements.Add(unitless5);

        unitless5.AddDispenserType(DispenserType.C100);
        unitless5.AddDispenserType(DispenserType.C160);
        unitless5.AddDispenserType(DispenserType.C300);
        unitless5.AddDispenserType(DispenserType.C600);
        unitless5.AddDispenserType(DispenserType.C700);
        unitless5.Update();

        // Tube 4 push, the last trigger element added.
        push6 = new WBSD_UI.Elements.Action.Push ( label6 , pushButton6);
        push6.State = WBSD_UI.Elements.TriggerState.INACTIVE;
        push6.SafeValue = 0;
        push6.EnableValue = 1;
        push6.ListenTo(
            new Parameter("PAR_CC_DISPENSE_TUBE4", Modules.PIB, 202014)
            );
        triggerElements.Add(push6);

        push6.AddDispenserType(DispenserType.C100);
        push6.AddDispenserType(DispenserType.C160);
        push6.AddDispenserType(DispenserType.C300);
        push6.AddDispenserType(DispenserType.C600);
        push6.AddDispenserType(DispenserType.C700);
        push6.Preset();

        // Tube 4 value display, the last state element added.
        unitless7 = new WBSD_UI.Elements.State.Unitless( label7a, label7b);
        unitless7.SetDomain(0, int.MaxValue);
        unitless7.ListenTo(
            new Parameter("PAR_CC_MONEY_TUBE4", Modules.PIB, 2014)
            );
        stateElements.Add(unitless7);

        unitless7.AddDispenserType(DispenserType.C100);
        unitless7.AddDispenserType(DispenserType.C160);
        unitless7.AddDispenserType(DispenserType.C300);
        unitless7.AddDispenserType(DispenserType.C600);
        unitless7.AddDispenserType(DispenserType.C700);
        unitless7.Update();

        // Setting Size raises Resize while platformInitialized is still false, so the handler
        // skips it.
        this.Size = new System.Drawing.Size(640, 480);

        // Only the captions and the title receive text; the b labels are left as the designer set
        // them.
        Language lang = Language.GetLanguage();
        this.Text      = lang.GetText("TXT_SCR_NAME_16", false);
        // Each caption key matches the parameter name of the element on its row.
        label0.Text    = lang.GetText("TXT_PAR_CC_DISPENSE_TUBE1", true);
        label1a.Text   = lang.GetText("TXT_PAR_CC_MONEY_TUBE1", true);
        label2.Text    = lang.GetText("TXT_PAR_CC_DISPENSE_TUBE2", true);
        label3a.Text   = lang.GetText("TXT_PAR_CC_MONEY_TUBE2", true);
        label4.Text    = lang.GetText("TXT_PAR_CC_DISPENSE_TUBE3", true);
        label5a.Text   = lang.GetText("TXT_PAR_CC_MONEY_TUBE3", true);
        label6.Text    = lang.GetText("TXT_PAR_CC_DISPENSE_TUBE4", true);
        label7a.Text   = lang.GetText("TXT_PAR_CC_MONEY_TUBE4", true);

        // Set before InitScreenSize, so any Resize raised from there passes the handler's first
        // check.
        platformInitialized = true;
        // Runs once per initialization, after every element exists.
        InitScreenSize();
        return true;
    }

    protected override void OnClosed(System.EventArgs e)
    {
        base.OnClosed(e);
        // A later PlatformInit call will build new elements and add them to the base lists again.
        platformInitialized = false;
        // Detaches the handler attached in InitializeComponent, so resizes of the closed form do
        // no layout work.
        this.Resize    -= new System.EventHandler(this.CCDispenseCoinsScreenResize);
    }
}
}

/*
 * Displays two read-only values, bound to parameters named for money in the cashbox and money
 * collected, plus one push control bound to a third parameter. The constructor only builds the
 * fixed designer layout. PlatformInit wraps the labels and button in element objects, binds each
 * to a PIB parameter, registers them with the base screen's state and trigger lists, and sets
 * translated texts. The Resize handler reflows the controls into two columns, but only after
 * PlatformInit has set platformInitialized. OnClosed clears that flag, so a later PlatformInit
 * call builds everything again.
 */
namespace WBSD_UI.Screens.Generated {
public class CCCollectCashboxScreen : ActionScreen {
    /// <summary>
    /// Display elements over the label0a/label0b and label1a/label1b pairs; they stay null until
    /// PlatformInit creates them.
    /// </summary>
    WBSD_UI.Elements.State.Unitless unitless0;
    WBSD_UI.Elements.State.Unitless unitless1;
    /// <summary>
    /// Trigger element over label2 and pushButton2, created in PlatformInit.
    /// </summary>
    WBSD_UI.Elements.Action.Push    push2;

    #region Generated code
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public CCCollectCashboxScreen() {
        InitializeComponent();
        // Keeps the Resize handler inert until PlatformInit has created the elements.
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
        this.label0a      = new System.Windows.Forms.Label();
        this.label0b      = new System.Windows.Forms.Label();
        this.label1a      = new System.Windows.Forms.Label();
        this.label1b      = new System.Windows.Forms.Label();
        this.label2       = new System.Windows.Forms.Label();
        this.pushButton2  = new PushButton();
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
        this.pushButton2.MouseEvent += new PushButton.MouseEventCb(this.pushButton2_MouseEvent);
        this.pushButton2.TabStop = false;
        // 
        // AutoScaleMode
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        this.AutoScroll  = true;
        // 
        // CCCollectCashboxScreen
        // 
        this.ClientSize = new System.Drawing.Size(240, 268);
        this.Controls.Add(this.label0a);
        this.Controls.Add(this.label0b);
        this.Controls.Add(this.label1a);
        this.Controls.Add(this.label1b);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.pushButton2);
        this.Resize    += new System.EventHandler(this.CCCollectCashboxScreenResize);
        this.Name       = "CCCollectCashboxScreen";
        this.ShowInTaskbar = false;
        this.Text = "";
        this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Label  label0a;
    private System.Windows.Forms.Label  label0b;

    private System.Windows.Forms.Label  label1a;
    private System.Windows.Forms.Label  label1b;

    private System.Windows.Forms.Label  label2;
    private PushButton                      pushButton2;

    private void pushButton2_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
    {
        // Hands both the physical button and its trigger element to the base class, so push2 has
        // to exist from PlatformInit by the time a click arrives.
        TriggerPushButtonEventHandler(pushButton2, push2);
    }

    //////////////////////////////////////////////////////////////////////////
    // FUNCTION methodsCCCollectCashboxScreenResize                              
    //////////////////////////////////////////////////////////////////////////
    private void CCCollectCashboxScreenResize(object sender, System.EventArgs e)
    {
        // Returns early until PlatformInit finishes, including for the Resize raised when
        // PlatformInit sets Size to 640x480.
        if (!platformInitialized) {
            return;
        }
        // When AdjustScreenSize returns true, no layout pass runs for this event.
        if (AdjustScreenSize()) {
            return;
        }
        // prevSize is updated only after both earlier checks pass, so an unchanged size costs
        // nothing.
        if (prevSize == Size) {
            return;
        }
        prevSize = Size;

        SuspendLayout();
        // For a 240-wide client, width2 = (240 - 30) / 2 = 105, so the left column sits at x 10
        // with width 105 and the right column at x 125 with width 92.
        int width2      = (ClientSize.Width - 30) / 2;

        // Each row puts a caption on the left and its value or button on the right, using the same
        // column geometry for every row.
        ResizeElement(label0a     , 10        , width2   , 1);
        ResizeElement(label0b     , width2+20 , width2-13, 1);

        ResizeElement(label1a     , 10        , width2   , 1);
        ResizeElement(label1b     , width2+20 , width2-13, 1);

        ResizeElement(label2      , 10        , width2   , 1);
        ResizeElement(pushButton2 , width2+20 , width2-13, 1);

        ResumeLayout(false);
    }

    //////////////////////////////////////////////////////////////////////////
    // FUNCTION methodsCCCollectCashboxScreenInit                          
    //////////////////////////////////////////////////////////////////////////
    override public bool     PlatformInit()
    {
        // Repeat calls return true without building anything, so no element is created or added to
        // the lists twice.
        if (platformInitialized) {
            return true;
        }
        base.PlatformInit();

        // constructors for all elements:
        unitless0 = new WBSD_UI.Elements.State.Unitless( label0a, label0b);
        // Allows any value from 0 up to int.MaxValue.
        unitless0.SetDomain(0, int.MaxValue);
        unitless0.ListenTo(
            new Parameter("PAR_CC_MONEY_IN_CASHBOX", Modules.PIB, 2005)
            );
        stateElements.Add(unitless0);

        // All three elements on this screen are tied to the same five dispenser types.
        unitless0.AddDispenserType(DispenserType.C100);
        unitless0.AddDispenserType(DispenserType.C160);
        unitless0.AddDispenserType(DispenserType.C300);
        unitless0.AddDispenserType(DispenserType.C600);
        unitless0.AddDispenserType(DispenserType.C700);
        // Update runs only after the domain, parameter and dispenser types are set.
        unitless0.Update();

        unitless1 = new WBSD_UI.Elements.State.Unitless( label1a, label1b);
        unitless1.SetDomain(0, int.MaxValue);
        unitless1.ListenTo(
            new Parameter("PAR_CC_MONEY_COLLECTED", Modules.PIB, 2006)
            );
        stateElements.Add(unitless1);

        unitless1.AddDispenserType(DispenserType.C100);
        unitless1.AddDispenserType(DispenserType.C160);
        unitless1.AddDispenserType(DispenserType.C300);
        unitless1.AddDispenserType(DispenserType.C600);
        unitless1.AddDispenserType(DispenserType.C700);
        unitless1.Update();

        push2 = new WBSD_UI.Elements.Action.Push ( label2 , pushButton2);
        // INACTIVE, SafeValue 0 and EnableValue 1 are set before ListenTo, and Preset runs last,
        // after the dispenser types.
        push2.State = WBSD_UI.Elements.TriggerState.INACTIVE;
        push2.SafeValue = 0;
        push2.EnableValue = 1;
        push2.ListenTo(
            new Parameter("PAR_CC_COLLECT_CASHBOX", Modules.PIB, 202006)
            );
        triggerElements.Add(push2);

        push2.AddDispenserType(DispenserType.C100);
        push2.AddDispenserType(DispenserType.C160);
        push2.AddDispenserType(DispenserType.C300);
        push2.AddDispenserType(DispenserType.C600);
        push2.AddDispenserType(DispenserType.C700);
        push2.Preset();

        // The Resize this raises is ignored by the handler because platformInitialized is still
        // false here.
        this.Size = new System.Drawing.Size(640, 480);

        // The title uses GetText with false and the captions use true; the b labels receive no
        // text here.
        Language lang = Language.GetLanguage();
        this.Text      = lang.GetText("TXT_SCR_NAME_17", false);
        label0a.Text   = lang.GetText("TXT_PAR_CC_MONEY_IN_CASHBOX", true);
        label1a.Text   = lang.GetText("TXT_PAR_CC_MONEY_COLLECTED", true);
        label2.Text    = lang.GetText("TXT_TRANSFER_CASHBOX", true);

        // Set before InitScreenSize, so any Resize raised from there passes the handler's first
        // check.
        platformInitialized = true;
        InitScreenSize();
        return true;
    }

    protected override void OnClosed(System.EventArgs e)
    {
        base.OnClosed(e);
        // Clearing the flag lets a later PlatformInit build new elements and add them to the base
        // lists again, and removing the handler stops layout work on the closed form.
        platformInitialized = false;
        this.Resize    -= new System.EventHandler(this.CCCollectCashboxScreenResize);
    }
}
}

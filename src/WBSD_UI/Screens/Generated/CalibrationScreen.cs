/*
 * Builds a calibration form of label-and-control rows and binds each row to an MCB parameter
 * through Push and Calib action elements. InitializeComponent places the controls at fixed
 * positions and hooks the click, mouse and resize events. PlatformInit must run next: it creates
 * the elements, registers them in triggerElements, loads the localized texts and sets
 * platformInitialized. Button presses and value changes are forwarded to the matching element, and
 * CalibrationScreenResize recomputes a two-column layout only while that flag is set. OnClosed
 * clears the flag and detaches the resize handler, so a reopened screen needs PlatformInit again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WBSD_UI.Elements;
using WBSD_UI.Elements.Action;

namespace WBSD_UI.Screens.Generated
{
  public class CalibrationScreen : ActionScreen
  {
    // action elements to service if any "PARAMETER_UPDATED" occurs...
    // ...on anz parameter declared as a trigger
    private Push   push1;
    private Push   push2;
    private Push   push3;
    private Push   push6;
    /// <summary>
    /// Calib fields join two labels, a NumericUpDown and a Button into one element. They stay null
    /// until PlatformInit creates them, and the NumericUpDown ValueChanged handlers are attached
    /// only after that point.
    /// </summary>
    private Calib  calib7;
    private Push   push9;
    private Calib  calib10;
    private Push   push12;
    private Calib  calib13;
    /// <summary>
    /// Designer container; nothing in this class adds a component to it, so it can stay null, and
    /// Dispose checks for that.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label label0;
    private System.Windows.Forms.Label label1;
    private PushButton pushButton1;
    private System.Windows.Forms.Label label2;
    private PushButton pushButton2;
    private System.Windows.Forms.Label label3;
    private PushButton pushButton3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private PushButton pushButton6;
    private System.Windows.Forms.Label label7a;
    private System.Windows.Forms.Label label7b;
    private System.Windows.Forms.NumericUpDown numericUpDown7;
    private System.Windows.Forms.Button button7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private PushButton pushButton9;
    private System.Windows.Forms.Label label10a;
    private System.Windows.Forms.Label label10b;
    private System.Windows.Forms.NumericUpDown numericUpDown10;
    private System.Windows.Forms.Button button10;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Label label12;
    private PushButton pushButton12;
    private System.Windows.Forms.Label label13a;
    private System.Windows.Forms.Label label13b;
    private System.Windows.Forms.NumericUpDown numericUpDown13;
    private System.Windows.Forms.Button button13;
    public CalibrationScreen()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();
      // Clears the flag after InitializeComponent, so Resize events raised while the form is built
      // or first shown return early in CalibrationScreenResize until PlatformInit has created the
      // elements.
      this.platformInitialized = false;
    }

    void pushButton1_MouseEvent(object sender, MouseEventArgs e)
    {
      // Hands the raw control and its Push element to the ActionScreen helper. Every push row
      // follows this pattern, so a new row needs its own handler wired in InitializeComponent.
      TriggerPushButtonEventHandler(pushButton1, push1);
    }
    void pushButton2_MouseEvent(object sender, MouseEventArgs e)
    {
      TriggerPushButtonEventHandler(pushButton2, push2);
    }
    void pushButton3_MouseEvent(object sender, MouseEventArgs e)
    {
      TriggerPushButtonEventHandler(pushButton3, push3);
    }
    void pushButton6_MouseEvent(object sender, MouseEventArgs e)
    {
      TriggerPushButtonEventHandler(pushButton6, push6);
    }
    void numericUpDown7_Changed(object sender, System.EventArgs e)
    {
      // The cast to int truncates the decimal. Nothing is lost here because no DecimalPlaces is
      // set and PlatformInit limits the range to 90 through 110.
      calib7.SetValue((int)numericUpDown7.Value);
    }
    void button7_Click(object sender, System.EventArgs e)
    {
      // A plain Button click goes to the toggle-button helper together with the Calib element,
      // unlike the PushButton rows, which use mouse events.
      TriggerToggleButtonEventHandler(button7, calib7);
    }
    void pushButton9_MouseEvent(object sender, MouseEventArgs e)
    {
      TriggerPushButtonEventHandler(pushButton9, push9);
    }
    void numericUpDown10_Changed(object sender, System.EventArgs e)
    {
      // Same forwarding as numericUpDown7_Changed, into calib10.
      calib10.SetValue((int)numericUpDown10.Value);
    }
    void button10_Click(object sender, System.EventArgs e)
    {
      TriggerToggleButtonEventHandler(button10, calib10);
    }
    void pushButton12_MouseEvent(object sender, MouseEventArgs e)
    {
      TriggerPushButtonEventHandler(pushButton12, push12);
    }
    void numericUpDown13_Changed(object sender, System.EventArgs e)
    {
      // Same forwarding as numericUpDown7_Changed, into calib13.
      calib13.SetValue((int)numericUpDown13.Value);
    }
    void button13_Click(object sender, System.EventArgs e)
    {
      TriggerToggleButtonEventHandler(button13, calib13);
    }

    private void CalibrationScreenResize(object sender, System.EventArgs e)
    {
      // Resize events that arrive before PlatformInit or after OnClosed are ignored, because the
      // layout assumes the elements exist.
      if (!this.platformInitialized)
        return;
      // When AdjustScreenSize returns true, this pass does no layout of its own.
      if (AdjustScreenSize())
        return;
      // prevSize skips a relayout when the size has not changed, for example when repeated Resize
      // events all report 640x480.
      if (this.prevSize == this.Size)
        return;
      this.prevSize = this.Size;
      // Layout is suspended so the ResizeElement calls below are applied as one batch.
      // ResumeLayout(false) then skips an immediate forced layout.
      this.SuspendLayout();
      // Screen currently in design size 640x480
      int w2 = (ClientSize.Width - 30) / 2;
      // label0 
      ResizeElement(label0, 10, 2*w2 + 10 - 13, 1);
      // label1 
      ResizeElement(label1, 10, w2, 1);
      // w2 is half of the client width minus 30, using integer division. A 640-wide client gives
      // w2 = 305, so labels get 10 and 305, right-column controls get 325 and 292, and full-row
      // headings get 2*305+10-13 = 607. A width of 641 gives the same numbers.
      ResizeElement(pushButton1, w2+20, w2-13, 1);
      // label2 
      ResizeElement(label2, 10, w2, 1);
      ResizeElement(pushButton2, w2+20, w2-13, 1);
      // label3 
      ResizeElement(label3, 10, w2, 1);
      ResizeElement(pushButton3, w2+20, w2-13, 1);
      // label4 
      ResizeElement(label4, 10, 2*w2 + 10 - 13, 1);
      // label5 
      ResizeElement(label5, 10, 2*w2 + 10 - 13, 1);
      // label6 
      ResizeElement(label6, 10, w2, 1);
      ResizeElement(pushButton6, w2+20, w2-13, 1);
      // label7 
      ResizeElement(label7a, 10, w2, 1);
      // Each Calib row resizes all four of its controls with the same two column values that the
      // push rows use.
      ResizeElement(button7, w2+20, w2-13, 1);
      ResizeElement(label7b, 10, w2, 1);
      ResizeElement(numericUpDown7, w2+20, w2-13, 1);
      // label8 
      ResizeElement(label8, 10, 2*w2 + 10 - 13, 1);
      // label9 
      ResizeElement(label9, 10, w2, 1);
      ResizeElement(pushButton9, w2+20, w2-13, 1);
      // label10 
      ResizeElement(label10a, 10, w2, 1);
      ResizeElement(button10, w2+20, w2-13, 1);
      ResizeElement(label10b, 10, w2, 1);
      ResizeElement(numericUpDown10, w2+20, w2-13, 1);
      // label11 
      ResizeElement(label11, 10, 2*w2 + 10 - 13, 1);
      // label12 
      ResizeElement(label12, 10, w2, 1);
      ResizeElement(pushButton12, w2+20, w2-13, 1);
      // label13 
      ResizeElement(label13a, 10, w2, 1);
      ResizeElement(button13, w2+20, w2-13, 1);
      ResizeElement(label13b, 10, w2, 1);
      ResizeElement(numericUpDown13, w2+20, w2-13, 1);
      this.ResumeLayout(false);
    }

    public override bool PlatformInit()
    {
      // Repeated calls return at once while the screen stays initialized, so elements are not
      // created or registered twice.
      if (this.platformInitialized == true)
        return true;
      // Base initialization runs first. Its return value is not examined, and this method returns
      // true on every path.
      base.PlatformInit();
      //---[<addedElements>]---
      // pushbutton1-->PAR_CALIBRATE_WATERV_LEFT_HOT
      this.push1 = new Push(this.label1, this.pushButton1);
      // Each push element starts INACTIVE, with 0 as SafeValue and 1 as EnableValue. Its ListenTo
      // call and its registration in triggerElements both come before Preset, which is the last
      // call made on every element.
      this.push1.State = TriggerState.INACTIVE;
      this.push1.SafeValue   = 0;
      this.push1.EnableValue = 1;
      this.push1.ListenTo(new Parameter("PAR_CALIBRATE_WATERV_LEFT_HOT",
        Modules.MCB, 201610));
      this.triggerElements.Add(this.push1);
      // Every element on this screen is tagged with the same pair of dispenser types, C600 and
      // C700.
      this.push1.AddDispenserType(DispenserType.C600);
      this.push1.AddDispenserType(DispenserType.C700);
      this.push1.Preset();
      // pushbutton2-->PAR_CALIBRATE_WATERV_RIGHT_HOT
      this.push2 = new Push(this.label2, this.pushButton2);
      this.push2.State = TriggerState.INACTIVE;
      this.push2.SafeValue   = 0;
      this.push2.EnableValue = 1;
      this.push2.ListenTo(new Parameter("PAR_CALIBRATE_WATERV_RIGHT_HOT",
        Modules.MCB, 201630));
      this.triggerElements.Add(this.push2);
      this.push2.AddDispenserType(DispenserType.C600);
      this.push2.AddDispenserType(DispenserType.C700);
      this.push2.Preset();
      // pushbutton3-->PAR_CALIBRATE_WATERV_WATER_HOT
      this.push3 = new Push(this.label3, this.pushButton3);
      this.push3.State = TriggerState.INACTIVE;
      this.push3.SafeValue   = 0;
      this.push3.EnableValue = 1;
      this.push3.ListenTo(new Parameter("PAR_CALIBRATE_WATERV_WATER_HOT",
        Modules.MCB, 201600));
      this.triggerElements.Add(this.push3);
      this.push3.AddDispenserType(DispenserType.C600);
      this.push3.AddDispenserType(DispenserType.C700);
      this.push3.Preset();
      // pushbutton6-->PAR_CALIBRATE_WATERV_LEFT_HOT
      this.push6 = new Push(this.label6, this.pushButton6);
      this.push6.State = TriggerState.INACTIVE;
      this.push6.SafeValue   = 0;
      this.push6.EnableValue = 1;
      // push6 listens to the same parameter name and number as push1, and push9 and push12
      // likewise repeat push2 and push3. Two buttons therefore drive each of those parameters.
      this.push6.ListenTo(new Parameter("PAR_CALIBRATE_WATERV_LEFT_HOT",
        Modules.MCB, 201610));
      this.triggerElements.Add(this.push6);
      this.push6.AddDispenserType(DispenserType.C600);
      this.push6.AddDispenserType(DispenserType.C700);
      this.push6.Preset();
      // numericUpDown7-->PAR_VERIFY_WATERV_LEFT_HOT
      this.calib7 = new Calib(this.label7a, this.numericUpDown7, this.label7b,
         this.button7);
      // SetDomain and the NumericUpDown limits use the same 90 to 110 range. Raising Minimum from
      // the designer's 0 to 90 also moves the control's Value up to 90. ValueChanged is not hooked
      // yet, so that move does not reach calib7.
      calib7.SetDomain(90, 110);
      this.numericUpDown7.Minimum = new decimal(90);
      this.numericUpDown7.Maximum = new decimal(110);
      this.calib7.ListenTo(new Parameter("PAR_VERIFY_WATERV_LEFT_HOT",
        Modules.MCB, 201611));
      this.triggerElements.Add(this.calib7);
      this.calib7.AddDispenserType(DispenserType.C600);
      this.calib7.AddDispenserType(DispenserType.C700);
      this.calib7.Preset();
      // pushbutton9-->PAR_CALIBRATE_WATERV_RIGHT_HOT
      this.push9 = new Push(this.label9, this.pushButton9);
      this.push9.State = TriggerState.INACTIVE;
      this.push9.SafeValue   = 0;
      this.push9.EnableValue = 1;
      this.push9.ListenTo(new Parameter("PAR_CALIBRATE_WATERV_RIGHT_HOT",
        Modules.MCB, 201630));
      this.triggerElements.Add(this.push9);
      this.push9.AddDispenserType(DispenserType.C600);
      this.push9.AddDispenserType(DispenserType.C700);
      this.push9.Preset();
      // numericUpDown10-->PAR_VERIFY_WATERV_RIGHT_HOT
      this.calib10 = new Calib(this.label10a, this.numericUpDown10, this.label10b,
         this.button10);
      calib10.SetDomain(90, 110);
      this.numericUpDown10.Minimum = new decimal(90);
      this.numericUpDown10.Maximum = new decimal(110);
      this.calib10.ListenTo(new Parameter("PAR_VERIFY_WATERV_RIGHT_HOT",
        Modules.MCB, 201631));
      this.triggerElements.Add(this.calib10);
      this.calib10.AddDispenserType(DispenserType.C600);
      this.calib10.AddDispenserType(DispenserType.C700);
      this.calib10.Preset();
      // pushbutton12-->PAR_CALIBRATE_WATERV_WATER_HOT
      this.push12 = new Push(this.label12, this.pushButton12);
      this.push12.State = TriggerState.INACTIVE;
      this.push12.SafeValue   = 0;
      this.push12.EnableValue = 1;
      this.push12.ListenTo(new Parameter("PAR_CALIBRATE_WATERV_WATER_HOT",
        Modules.MCB, 201600));
      this.triggerElements.Add(this.push12);
      this.push12.AddDispenserType(DispenserType.C600);
      this.push12.AddDispenserType(DispenserType.C700);
      this.push12.Preset();
      // numericUpDown13-->PAR_VERIFY_WATERV_WATER_HOT
      this.calib13 = new Calib(this.label13a, this.numericUpDown13, this.label13b,
         this.button13);
      calib13.SetDomain(90, 110);
      this.numericUpDown13.Minimum = new decimal(90);
      this.numericUpDown13.Maximum = new decimal(110);
      this.calib13.ListenTo(new Parameter("PAR_VERIFY_WATERV_WATER_HOT",
        Modules.MCB, 201601));
      this.triggerElements.Add(this.calib13);
      this.calib13.AddDispenserType(DispenserType.C600);
      this.calib13.AddDispenserType(DispenserType.C700);
      this.calib13.Preset();
      //---[</addedElements>]---
      //---[<screenAttributes>]---

      this.Size = new System.Drawing.Size(640, 480);
      // Texts are looked up after the elements exist. The form title passes false as the second
      // argument, while every label passes true.
      Language lang = Language.GetLanguage();
      this.Text = lang.GetText("TXT_SCR_NAME_30", false);
      // label0-->TXT_GROUP_CALIB_MECHANICAL
      this.label0.Text = lang.GetText("TXT_GROUP_CALIB_MECHANICAL", true);
      // label1-->TXT_PAR_CALIBRATE_MECHANICAL_LEFT_HOT
      this.label1.Text = lang.GetText("TXT_PAR_CALIBRATE_MECHANICAL_LEFT_HOT", true);
      // label2-->TXT_PAR_CALIBRATE_MECHANICAL_RIGHT_HOT
      this.label2.Text = lang.GetText("TXT_PAR_CALIBRATE_MECHANICAL_RIGHT_HOT", true);
      // label3-->TXT_PAR_CALIBRATE_MECHANICAL_WATER_HOT
      this.label3.Text = lang.GetText("TXT_PAR_CALIBRATE_MECHANICAL_WATER_HOT", true);
      // label4-->TXT_GROUP_CALIB_SOFTWARE
      this.label4.Text = lang.GetText("TXT_GROUP_CALIB_SOFTWARE", true);
      // label5-->TXT_GROUP_CALIB_BIBL
      this.label5.Text = lang.GetText("TXT_GROUP_CALIB_BIBL", true);
      // label6-->TXT_PAR_CALIBRATE_WATERV_LEFT_HOT
      this.label6.Text = lang.GetText("TXT_PAR_CALIBRATE_WATERV_LEFT_HOT", true);
      // label7-->TXT_PAR_VERIFY_WATERV_LEFT_HOT
      this.label7a.Text = lang.GetText("TXT_PAR_VERIFY_WATERV_LEFT_HOT", true);
      // Both lines of a Calib row receive the same text key.
      this.label7b.Text = lang.GetText("TXT_PAR_VERIFY_WATERV_LEFT_HOT", true);
      // label8-->TXT_GROUP_CALIB_BIBR
      this.label8.Text = lang.GetText("TXT_GROUP_CALIB_BIBR", true);
      // label9-->TXT_PAR_CALIBRATE_WATERV_RIGHT_HOT
      this.label9.Text = lang.GetText("TXT_PAR_CALIBRATE_WATERV_RIGHT_HOT", true);
      // label10-->TXT_PAR_VERIFY_WATERV_RIGHT_HOT
      this.label10a.Text = lang.GetText("TXT_PAR_VERIFY_WATERV_RIGHT_HOT", true);
      this.label10b.Text = lang.GetText("TXT_PAR_VERIFY_WATERV_RIGHT_HOT", true);
      // label11-->TXT_GROUP_CALIB_BIBW
      this.label11.Text = lang.GetText("TXT_GROUP_CALIB_BIBW", true);
      // label12-->TXT_PAR_CALIBRATE_WATERV_WATER_HOT
      this.label12.Text = lang.GetText("TXT_PAR_CALIBRATE_WATERV_WATER_HOT", true);
      // label13-->TXT_PAR_VERIFY_WATERV_WATER_HOT
      this.label13a.Text = lang.GetText("TXT_PAR_VERIFY_WATERV_WATER_HOT", true);
      this.label13b.Text = lang.GetText("TXT_PAR_VERIFY_WATERV_WATER_HOT", true);
      //---[</screenAttributes>]---
      this.numericUpDown7.ValueChanged +=
        new System.EventHandler(this.numericUpDown7_Changed);
      // These subscriptions are made after the Calib elements and their limits exist, so SetValue
      // only ever sees values the user picks within the range.
      this.numericUpDown10.ValueChanged +=
        new System.EventHandler(this.numericUpDown10_Changed);
      this.numericUpDown13.ValueChanged +=
        new System.EventHandler(this.numericUpDown13_Changed);
      // The flag is set before InitScreenSize, so any Resize it causes passes the guard in
      // CalibrationScreenResize instead of being dropped.
      this.platformInitialized = true;
      InitScreenSize();
      return true;
    }
    protected override void OnClosed(EventArgs e)
    {
      base.OnClosed (e);
      // Clearing the flag lets the next PlatformInit call rebuild the elements instead of
      // returning early.
      this.platformInitialized = false;
      // Removing the handler with a new delegate works because delegates compare equal by target
      // and method.
      this.Resize -= new System.EventHandler(this.CalibrationScreenResize);
    }
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // Managed components are released only on explicit disposal, when disposing is true. The
      // base call runs in both cases.
      if( disposing )
      {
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
      this.label0 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.pushButton1 = new PushButton();
      this.label2 = new System.Windows.Forms.Label();
      this.pushButton2 = new PushButton();
      this.label3 = new System.Windows.Forms.Label();
      this.pushButton3 = new PushButton();
      this.label4 = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.pushButton6 = new PushButton();
      this.label7a = new System.Windows.Forms.Label();
      this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
      this.label7b = new System.Windows.Forms.Label();
      this.button7 = new System.Windows.Forms.Button();
      this.label8 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.pushButton9 = new PushButton();
      this.label10a = new System.Windows.Forms.Label();
      this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
      this.label10b = new System.Windows.Forms.Label();
      this.button10 = new System.Windows.Forms.Button();
      this.label11 = new System.Windows.Forms.Label();
      this.label12 = new System.Windows.Forms.Label();
      this.pushButton12 = new PushButton();
      this.label13a = new System.Windows.Forms.Label();
      this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
      this.label13b = new System.Windows.Forms.Label();
      this.button13 = new System.Windows.Forms.Button();
      this.SuspendLayout();

      //
      // label0
      //
      this.label0.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold);
      this.label0.Location = new System.Drawing.Point(10, 5);
      this.label0.Name = "label0";
      this.label0.Size = new System.Drawing.Size(75, 15);
      this.label0.Text = "label";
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
      this.pushButton1.MouseEvent +=
        new PushButton.MouseEventCb(this.pushButton1_MouseEvent);
      this.pushButton1.TabStop = false;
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
      this.pushButton2.MouseEvent +=
        new PushButton.MouseEventCb(this.pushButton2_MouseEvent);
      this.pushButton2.TabStop = false;
      //
      // label3
      //
      this.label3.Location = new System.Drawing.Point(10, 86);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(75, 15);
      this.label3.Text = "label";
      //
      // pushButton3
      //
      this.pushButton3.Location = new System.Drawing.Point(95, 86);
      this.pushButton3.Name = "push3";
      this.pushButton3.Size = new System.Drawing.Size(75, 22);
      this.pushButton3.Text = "push";
      this.pushButton3.MouseEvent +=
        new PushButton.MouseEventCb(this.pushButton3_MouseEvent);
      this.pushButton3.TabStop = false;
      //
      // label4
      //
      this.label4.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold);
      this.label4.Location = new System.Drawing.Point(10, 113);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(75, 15);
      this.label4.Text = "label";
      //
      // label5
      //
      this.label5.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold);
      this.label5.Location = new System.Drawing.Point(10, 140);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(75, 15);
      this.label5.Text = "label";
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
      this.pushButton6.MouseEvent +=
        new PushButton.MouseEventCb(this.pushButton6_MouseEvent);
      this.pushButton6.TabStop = false;
      //
      // label7a
      //
      this.label7a.Location = new System.Drawing.Point(10, 194);
      this.label7a.Name = "label7a";
      this.label7a.Size = new System.Drawing.Size(75, 15);
      this.label7a.Text = "label";
      //
      // numericUpDown7
      //
      this.numericUpDown7.Location = new System.Drawing.Point(95, 194);
      this.numericUpDown7.Name = "numericUpDown7";
      this.numericUpDown7.Size = new System.Drawing.Size(75, 22);
      this.numericUpDown7.Minimum = new decimal(new int[] {0, 0, 0, 0,});
      this.numericUpDown7.Maximum = new decimal(new int[] {0, 0, 0, 0,});
      this.numericUpDown7.Value = new decimal(new int[] {0, 0, 0, 0,});
      this.numericUpDown7.TabIndex = 7;
      //
      // label7b
      //
      this.label7b.Location = new System.Drawing.Point(10, 221);
      this.label7b.Name = "label7b";
      this.label7b.Size = new System.Drawing.Size(75, 15);
      this.label7b.Text = "label";
      //
      // button7
      //
      this.button7.Location = new System.Drawing.Point(95, 221);
      this.button7.Name = "button7";
      this.button7.Size = new System.Drawing.Size(75, 22);
      this.button7.Text = "button";
      this.button7.Click +=
        new System.EventHandler(this.button7_Click);
      this.button7.TabStop = false;
      //
      // label8
      //
      this.label8.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold);
      this.label8.Location = new System.Drawing.Point(10, 248);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(75, 15);
      this.label8.Text = "label";
      //
      // label9
      //
      this.label9.Location = new System.Drawing.Point(10, 275);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(75, 15);
      this.label9.Text = "label";
      //
      // pushButton9
      //
      this.pushButton9.Location = new System.Drawing.Point(95, 275);
      this.pushButton9.Name = "push9";
      this.pushButton9.Size = new System.Drawing.Size(75, 22);
      this.pushButton9.Text = "push";
      this.pushButton9.MouseEvent +=
        new PushButton.MouseEventCb(this.pushButton9_MouseEvent);
      this.pushButton9.TabStop = false;
      //
      // label10a
      //
      this.label10a.Location = new System.Drawing.Point(10, 302);
      this.label10a.Name = "label10a";
      this.label10a.Size = new System.Drawing.Size(75, 15);
      this.label10a.Text = "label";
      //
      // numericUpDown10
      //
      this.numericUpDown10.Location = new System.Drawing.Point(95, 302);
      this.numericUpDown10.Name = "numericUpDown10";
      this.numericUpDown10.Size = new System.Drawing.Size(75, 22);
      this.numericUpDown10.Minimum = new decimal(new int[] {0, 0, 0, 0,});
      this.numericUpDown10.Maximum = new decimal(new int[] {0, 0, 0, 0,});
      this.numericUpDown10.Value = new decimal(new int[] {0, 0, 0, 0,});
      this.numericUpDown10.TabIndex = 10;
      //
      // label10b
      //
      this.label10b.Location = new System.Drawing.Point(10, 329);
      this.label10b.Name = "label10b";
      this.label10b.Size = new System.Drawing.Size(75, 15);
      this.label10b.Text = "label";
      //
      // button10
      //
      this.button10.Location = new System.Drawing.Point(95, 329);
      this.button10.Name = "button10";
      this.button10.Size = new System.Drawing.Size(75, 22);
      this.button10.Text = "button";
      this.button10.Click +=
        new System.EventHandler(this.button10_Click);
      this.button10.TabStop = false;
      //
      // label11
      //
      this.label11.Font = new System.Drawing.Font("Tahoma", 9.0F, System.Drawing.FontStyle.Bold);
      this.label11.Location = new System.Drawing.Point(10, 356);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(75, 15);
      this.label11.Text = "label";
      //
      // label12
      //
      this.label12.Location = new System.Drawing.Point(10, 383);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(75, 15);
      this.label12.Text = "label";
      //
      // pushButton12
      //
      this.pushButton12.Location = new System.Drawing.Point(95, 383);
      this.pushButton12.Name = "push12";
      this.pushButton12.Size = new System.Drawing.Size(75, 22);
      this.pushButton12.Text = "push";
      this.pushButton12.MouseEvent +=
        new PushButton.MouseEventCb(this.pushButton12_MouseEvent);
      this.pushButton12.TabStop = false;
      //
      // label13a
      //
      this.label13a.Location = new System.Drawing.Point(10, 410);
      this.label13a.Name = "label13a";
      this.label13a.Size = new System.Drawing.Size(75, 15);
      this.label13a.Text = "label";
      //
      // numericUpDown13
      //
      this.numericUpDown13.Location = new System.Drawing.Point(95, 410);
      this.numericUpDown13.Name = "numericUpDown13";
      this.numericUpDown13.Size = new System.Drawing.Size(75, 22);
      this.numericUpDown13.Minimum = new decimal(new int[] {0, 0, 0, 0,});
      this.numericUpDown13.Maximum = new decimal(new int[] {0, 0, 0, 0,});
      this.numericUpDown13.Value = new decimal(new int[] {0, 0, 0, 0,});
      this.numericUpDown13.TabIndex = 13;
      //
      // label13b
      //
      this.label13b.Location = new System.Drawing.Point(10, 437);
      this.label13b.Name = "label13b";
      this.label13b.Size = new System.Drawing.Size(75, 15);
      this.label13b.Text = "label";
      //
      // button13
      //
      this.button13.Location = new System.Drawing.Point(95, 437);
      this.button13.Name = "button13";
      this.button13.Size = new System.Drawing.Size(75, 22);
      this.button13.Text = "button";
      this.button13.Click +=
        new System.EventHandler(this.button13_Click);
      this.button13.TabStop = false;
      //
      // CalibrationScreen
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 268);
      this.Controls.Add(this.label0);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.pushButton1);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.pushButton2);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.pushButton3);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.pushButton6);
      this.Controls.Add(this.label7a);
      this.Controls.Add(this.numericUpDown7);
      this.Controls.Add(this.label7b);
      this.Controls.Add(this.button7);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.pushButton9);
      this.Controls.Add(this.label10a);
      this.Controls.Add(this.numericUpDown10);
      this.Controls.Add(this.label10b);
      this.Controls.Add(this.button10);
      this.Controls.Add(this.label11);
      this.Controls.Add(this.label12);
      this.Controls.Add(this.pushButton12);
      this.Controls.Add(this.label13a);
      this.Controls.Add(this.numericUpDown13);
      this.Controls.Add(this.label13b);
      this.Controls.Add(this.button13);
      this.Resize += new System.EventHandler(this.CalibrationScreenResize);
      this.Name = "CalibrationScreen";
      this.ShowInTaskbar = false;
      this.Text = "";
      this.ResumeLayout(false);
    }
    #endregion
  }
}

/*
 * Shows six ECO settings for the MCB module as labelled input rows: two enable switches, start and
 * stop times, an energy-saving boiler temperature, and a self-learning switch. InitializeComponent
 * only builds the placeholder controls. PlatformInit binds each control to a settings element that
 * listens to one or two module parameters, fills the lists and registers the elements in
 * settingElements. Each edit on screen passes through a change handler into its element's SetValue
 * and then SettingChanged. Layout work waits until PlatformInit sets platformInitialized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WBSD_UI;

namespace WBSD_UI.Screens.Generated
{
  public class ECOMomentScreen: SettingsScreen
  {
    /// <summary>
    /// Each settings element is paired with the label and control that share its digit, for example
    /// domainList0 with label0 and comboBox0, and it is built in PlatformInit, not in the
    /// constructor.
    /// </summary>
    private Elements.Setting.DomainList domainList0;
    private Elements.Setting.DomainList domainList1;
    private Elements.Setting.Time time2;
    private Elements.Setting.Time time3;
    private Elements.Setting.Temperature temperature4;
    private Elements.Setting.DomainList domainList5;
    private System.ComponentModel.IContainer components;
    private Label label0;
    private ComboBox comboBox0;
    private Label label1;
    private ComboBox comboBox1;
    private Label label2;
    private DateTimePicker dateTimePicker2;
    private Label label3;
    private DateTimePicker dateTimePicker3;
    private Label label4;
    private NumericUpDown numericUpDown4;
    private Label label5;
    private ComboBox comboBox5;
    
    public ECOMomentScreen() :
      base()
    {
      InitializeComponent();
      // Keeps ECOMomentScreenResize from placing controls before PlatformInit has created the
      // elements and set the screen size.
      platformInitialized = false;
    }

    private void comboBox0_Changed(object sender, EventArgs e)
    {
      // The selected index is stored as the value, so the combo items must stay in the same order
      // as the domain items 0 and 1 added in PlatformInit.
      domainList0.SetValue(((ComboBox)sender).SelectedIndex);
      SettingChanged(domainList0);
    }

    private void comboBox0_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Marking every keystroke handled blocks typed text, so a value can only be chosen from the
      // drop-down list.
      e.Handled = true;
    }

    private void comboBox1_Changed(object sender, EventArgs e)
    {
      domainList1.SetValue(((ComboBox)sender).SelectedIndex);
      SettingChanged(domainList1);
    }

    private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
    {
      e.Handled = true;
    }

    private void dateTimePicker2_Changed(object sender, EventArgs e)
    {
      // Only the hour and minute are kept, so a picker showing 07:30 stores {7, 30}. This matches
      // the {0,0} to {23,59} domain and the two hour and minute parameters the element listens to.
      int[] d = { dateTimePicker2.Value.Hour, dateTimePicker2.Value.Minute };
      time2.SetValue(d);
      SettingChanged(time2);
    }

    private void dateTimePicker3_Changed(object sender, EventArgs e)
    {
      int[] d = { dateTimePicker3.Value.Hour, dateTimePicker3.Value.Minute };
      time3.SetValue(d);
      SettingChanged(time3);
    }

    private void numericUpDown4_Changed(object sender, EventArgs e)
    {
      // The decimal is truncated by the cast. The control is limited to 0 to 10000 in
      // PlatformInit.
      temperature4.SetValue((int)((NumericUpDown)sender).Value);
      SettingChanged(temperature4);
    }

    private void comboBox5_Changed(object sender, EventArgs e)
    {
      domainList5.SetValue(((ComboBox)sender).SelectedIndex);
      SettingChanged(domainList5);
    }

    private void comboBox5_KeyPress(object sender, KeyPressEventArgs e)
    {
      e.Handled = true;
    }

    private void ECOMomentScreenResize(object sender, EventArgs e)
    {
      // The guards skip the layout when the screen is not yet initialized, when AdjustScreenSize
      // returns true, or when the size has not changed since the last layout pass.
      if (!platformInitialized) return;
      if (AdjustScreenSize()) return;
      if (prevSize == Size) return;
      prevSize = Size;

      SuspendLayout();
      // Labels take the left half and inputs the right, with a 10-pixel margin on each side and a
      // 10-pixel gap. For example, a client width of 640 gives labelWidth = 305: labels at x = 10
      // with width 305, inputs at x = 325 with width 292.
      int labelWidth = (ClientSize.Width - 30) / 2;
      ResizeElement(label0, 10, labelWidth, 1);      
      // Inputs start 10 pixels after the label column and are 13 pixels narrower than the labels.
      ResizeElement(comboBox0, labelWidth + 20, labelWidth - 13, 1);
      ResizeElement(label1, 10, labelWidth, 1);      
      ResizeElement(comboBox1, labelWidth + 20, labelWidth - 13, 1);
      ResizeElement(label2, 10, labelWidth, 1);      
      ResizeElement(dateTimePicker2, labelWidth + 20, labelWidth - 13, 1);
      ResizeElement(label3, 10, labelWidth, 1);      
      ResizeElement(dateTimePicker3, labelWidth + 20, labelWidth - 13, 1);
      ResizeElement(label4, 10, labelWidth, 1);      
      ResizeElement(numericUpDown4, labelWidth + 20, labelWidth - 13, 1);
      ResizeElement(label5, 10, labelWidth, 1);      
      ResizeElement(comboBox5, labelWidth + 20, labelWidth - 13, 1);
      ResumeLayout(false);
    }

    public override bool PlatformInit()
    {
      // A repeat call returns at once, so elements and event handlers are not added twice while
      // the screen stays open.
      if (platformInitialized) return true;
      base.PlatformInit();

      this.domainList0 = new Elements.Setting.DomainList(this.label0, this.comboBox0,
        new Parameter[0]);
      this.domainList0.SetDomain(0, 1);
      this.domainList0.AddDomainItem(new Elements.DomainItem(0, "TXT_DISABLE"));
      this.domainList0.AddDomainItem(new Elements.DomainItem(1, "TXT_ENABLE"));
      this.domainList0.ListenTo(new Parameter[] { new Parameter("PAR_ECO_ENABLE", Modules.MCB, 2200) });
      this.settingElements.Add(this.domainList0);
      this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C100 });
      this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C160 });
      this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C300 });
      this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C600 });
      this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C700 });

      this.domainList1 = new Elements.Setting.DomainList(this.label1, this.comboBox1,
        new Parameter[] { new Parameter("PAR_ECO_ENABLE", Modules.MCB, 2200, 1) });
      this.domainList1.SetDomain(0, 1);
      this.domainList1.AddDomainItem(new Elements.DomainItem(0, "TXT_DISABLE"));
      this.domainList1.AddDomainItem(new Elements.DomainItem(1, "TXT_ENABLE"));
      this.domainList1.ListenTo(new Parameter[] { new Parameter("PAR_ECO_WAKEUP_ALLOWED", Modules.MCB, 2220) });
      this.settingElements.Add(this.domainList1);
      this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C100 });
      this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C160 });
      this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C300 });
      this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C600 });
      this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C700 });

      this.time2 = new Elements.Setting.Time(this.label2, this.dateTimePicker2,
        new Parameter[] { new Parameter("PAR_ECO_ENABLE", Modules.MCB, 2200, 1) });
      this.time2.SetDomain(new int[2] { 0, 0 }, new int[2] { 23, 59 });
      this.time2.ListenTo(new Parameter[] { new Parameter("PAR_ECO_START_HOUR", Modules.MCB, 2210), new Parameter("PAR_ECO_START_MINUTE", Modules.MCB, 2211) });
      this.settingElements.Add(this.time2);
      this.time2.AddDispenserType(new DispenserType[] { DispenserType.C100 });
      this.time2.AddDispenserType(new DispenserType[] { DispenserType.C160 });
      this.time2.AddDispenserType(new DispenserType[] { DispenserType.C300 });
      this.time2.AddDispenserType(new DispenserType[] { DispenserType.C600 });
      this.time2.AddDispenserType(new DispenserType[] { DispenserType.C700 });
      // Both time elements and the temperature element call Update as soon as they are set up. The
      // combo lists call Update only after FillComboBox has filled them further down.
      this.time2.Update();

      this.time3 = new Elements.Setting.Time(this.label3, this.dateTimePicker3,
        new Parameter[] { new Parameter("PAR_ECO_ENABLE", Modules.MCB, 2200, 1) });
      this.time3.SetDomain(new int[2] { 0, 0 }, new int[2] { 23, 59 });
      this.time3.ListenTo(new Parameter[] { new Parameter("PAR_ECO_STOP_HOUR", Modules.MCB, 2212), new Parameter("PAR_ECO_STOP_MINUTE", Modules.MCB, 2213) });
      this.settingElements.Add(this.time3);
      this.time3.AddDispenserType(new DispenserType[] { DispenserType.C100 });
      this.time3.AddDispenserType(new DispenserType[] { DispenserType.C160 });
      this.time3.AddDispenserType(new DispenserType[] { DispenserType.C300 });
      this.time3.AddDispenserType(new DispenserType[] { DispenserType.C600 });
      this.time3.AddDispenserType(new DispenserType[] { DispenserType.C700 });
      this.time3.Update();

      this.temperature4 = new Elements.Setting.Temperature(this.label4, this.numericUpDown4,
        new Parameter[] { new Parameter("PAR_ECO_ENABLE", Modules.MCB, 2200, 1) });
      this.temperature4.SetDomain(0, 10000);
      this.temperature4.ListenTo(new Parameter[] { new Parameter("PAR_BOILER_TEMP_ENERGY_SAVING_C", Modules.MCB, 1150) });
      this.settingElements.Add(this.temperature4);
      // The designer left Minimum, Maximum and Value at 0. These bounds must be set before
      // temperature4.Update below, because WinForms throws ArgumentOutOfRangeException when a
      // NumericUpDown is given a value outside its range.
      this.numericUpDown4.Minimum = 0;
      this.numericUpDown4.Maximum = 10000;
      this.temperature4.AddDispenserType(new DispenserType[] { DispenserType.C100 });
      this.temperature4.AddDispenserType(new DispenserType[] { DispenserType.C160 });
      this.temperature4.AddDispenserType(new DispenserType[] { DispenserType.C300 });
      this.temperature4.AddDispenserType(new DispenserType[] { DispenserType.C600 });
      this.temperature4.AddDispenserType(new DispenserType[] { DispenserType.C700 });
      this.temperature4.Update();

      this.domainList5 = new Elements.Setting.DomainList(this.label5, this.comboBox5,
        new Parameter[] { new Parameter("PAR_ECO_ENABLE", Modules.MCB, 2200, 1) });
      this.domainList5.SetDomain(0, 1);
      this.domainList5.AddDomainItem(new Elements.DomainItem(0, "TXT_DISABLE"));
      this.domainList5.AddDomainItem(new Elements.DomainItem(1, "TXT_ENABLE"));
      this.domainList5.ListenTo(new Parameter[] { new Parameter("PAR_ECO_SELF_LEARNING_ENABLE", Modules.MCB, 2225) });
      this.settingElements.Add(this.domainList5);
      this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C100 });
      this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C160 });
      this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C300 });
      this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C600 });
      this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C700 });


      // Sets the size that InitScreenSize works from at the end of this method.
      Size = new Size(640, 480);

      Language lng = Language.GetLanguage();

      this.Text = lng.GetText("TXT_SCR_NAME_4", false);

      label0.Text = lng.GetText("TXT_PAR_ECO_ENABLE", true);
      label1.Text = lng.GetText("TXT_PAR_ECO_WAKEUP_ALLOWED", true);
      label2.Text = lng.GetText("TXT_PAR_ECO_START_TIME", true);
      label3.Text = lng.GetText("TXT_PAR_ECO_STOP_TIME", true);
      label4.Text = lng.GetText("TXT_PAR_BOILER_TEMP_ENERGY_SAVING_C", true);
      // Label text is set before AddActualTemperatureUnit, which is passed label4 together with
      // the element's Unit.
      AddActualTemperatureUnit(this.label4, temperature4.Unit);
      label5.Text = lng.GetText("TXT_PAR_ECO_SELF_LEARNING_ENABLE", true);

      this.FillComboBox(comboBox0, domainList0);
      this.domainList0.Update();
      // Handlers are attached only after FillComboBox and Update. Selection changes made while
      // filling and loading the list therefore do not reach comboBox0_Changed or call
      // SettingChanged. The same order is used for every other control.
      this.comboBox0.SelectedIndexChanged += new EventHandler(comboBox0_Changed);
      this.comboBox0.KeyPress += new KeyPressEventHandler(comboBox0_KeyPress);

      this.FillComboBox(comboBox1, domainList1);
      this.domainList1.Update();
      this.comboBox1.SelectedIndexChanged += new EventHandler(comboBox1_Changed);
      this.comboBox1.KeyPress += new KeyPressEventHandler(comboBox1_KeyPress);

      this.dateTimePicker2.ValueChanged += new EventHandler(dateTimePicker2_Changed);

      this.dateTimePicker3.ValueChanged += new EventHandler(dateTimePicker3_Changed);

      this.numericUpDown4.ValueChanged += new EventHandler(numericUpDown4_Changed);

      this.FillComboBox(comboBox5, domainList5);
      this.domainList5.Update();
      this.comboBox5.SelectedIndexChanged += new EventHandler(comboBox5_Changed);
      this.comboBox5.KeyPress += new KeyPressEventHandler(comboBox5_KeyPress);

      // The flag is set before InitScreenSize, so any resize that call triggers runs the full
      // layout in ECOMomentScreenResize.
      platformInitialized = true;
      InitScreenSize();
      return true;
    }

    protected override void OnClosed(EventArgs e)
    {
      base.OnClosed(e);
      // Clearing the flag makes a later PlatformInit run its whole body again and stops
      // ECOMomentScreenResize from running layout.
      platformInitialized = false;
      this.Resize -= new EventHandler(ECOMomentScreenResize);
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
    /// Creates the controls with placeholder geometry: rows 27 pixels apart starting at y = 5,
    /// labels at x = 10 and inputs at x = 95. ECOMomentScreenResize replaces these positions. Both
    /// time pickers use an HH:mm up-down format. The Resize handler is attached here, once per
    /// instance.
    /// </summary>
    private void InitializeComponent()
    {
      this.label0 = new Label();
      this.comboBox0 = new ComboBox();
      this.label1 = new Label();
      this.comboBox1 = new ComboBox();
      this.label2 = new Label();
      this.dateTimePicker2 = new DateTimePicker();
      this.label3 = new Label();
      this.dateTimePicker3 = new DateTimePicker();
      this.label4 = new Label();
      this.numericUpDown4 = new NumericUpDown();
      this.label5 = new Label();
      this.comboBox5 = new ComboBox();
      this.SuspendLayout();
      // 
      // label0
      // 
      this.label0.Location = new Point(10, 5);
      this.label0.Name = "label0";
      this.label0.Size = new Size(75, 15);
      this.label0.Text = "label";
      // 
      // comboBox0
      // 
      this.comboBox0.Location = new Point(95, 5);
      this.comboBox0.Name = "comboBox0";
      this.comboBox0.Size = new Size(75, 22);
      this.comboBox0.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.Location = new Point(10, 32);
      this.label1.Name = "label1";
      this.label1.Size = new Size(75, 15);
      this.label1.Text = "label";
      // 
      // comboBox1
      // 
      this.comboBox1.Location = new Point(95, 32);
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.Size = new Size(75, 22);
      this.comboBox1.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.Location = new Point(10, 59);
      this.label2.Name = "label2";
      this.label2.Size = new Size(75, 15);
      this.label2.Text = "label";
      // 
      // dateTimePicker2
      // 
      this.dateTimePicker2.CustomFormat = "HH:mm";
      this.dateTimePicker2.Format = DateTimePickerFormat.Custom;
      this.dateTimePicker2.Location = new Point(95, 59);
      this.dateTimePicker2.Name = "dateTimePicker2";
      this.dateTimePicker2.ShowUpDown = true;
      this.dateTimePicker2.Size = new Size(75, 22);
      this.dateTimePicker2.TabIndex = 2;
      // 
      // label3
      // 
      this.label3.Location = new Point(10, 86);
      this.label3.Name = "label3";
      this.label3.Size = new Size(75, 15);
      this.label3.Text = "label";
      // 
      // dateTimePicker3
      // 
      this.dateTimePicker3.CustomFormat = "HH:mm";
      this.dateTimePicker3.Format = DateTimePickerFormat.Custom;
      this.dateTimePicker3.Location = new Point(95, 86);
      this.dateTimePicker3.Name = "dateTimePicker3";
      this.dateTimePicker3.ShowUpDown = true;
      this.dateTimePicker3.Size = new Size(75, 22);
      this.dateTimePicker3.TabIndex = 3;
      // 
      // label4
      // 
      this.label4.Location = new Point(10, 113);
      this.label4.Name = "label4";
      this.label4.Size = new Size(75, 15);
      this.label4.Text = "label";
      // 
      // numericUpDown4
      // 
      this.numericUpDown4.Location = new Point(95, 113);
      this.numericUpDown4.Name = "numericUpDown4";
      this.numericUpDown4.Size = new Size(75, 22);
      this.numericUpDown4.Minimum = new Decimal(new int[] { 0, 0, 0, 0 });
      this.numericUpDown4.Maximum = new Decimal(new int[] { 0, 0, 0, 0 });
      this.numericUpDown4.Value = new Decimal(new int[] { 0, 0, 0, 0 });
      this.numericUpDown4.TabIndex = 4;
      // 
      // label5
      // 
      this.label5.Location = new Point(10, 140);
      this.label5.Name = "label5";
      this.label5.Size = new Size(75, 15);
      this.label5.Text = "label";
      // 
      // comboBox5
      // 
      this.comboBox5.Location = new Point(95, 140);
      this.comboBox5.Name = "comboBox5";
      this.comboBox5.Size = new Size(75, 22);
      this.comboBox5.TabIndex = 5;
      // 
      // ECOMomentScreen
      // 
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new Size(240, 268);
      this.Controls.Add(this.label0);
      this.Controls.Add(this.comboBox0);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.comboBox1);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.dateTimePicker2);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.dateTimePicker3);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.numericUpDown4);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.comboBox5);
      this.Resize += new EventHandler(ECOMomentScreenResize);
      this.Name = "ECOMomentScreen";
      this.ShowInTaskbar = false;
      this.Text = "";
      this.ResumeLayout(false);
    }
  }
}

/*
 * Shows seven labeled drop-downs, each tied through a DomainList to one MCB parameter that takes
 * the value 0 (shown as TXT_DISABLE) or 1 (shown as TXT_ENABLE). The constructor only builds the
 * controls; PlatformInit must run before the screen is usable. It creates the DomainLists,
 * registers them in settingElements, sets the localized texts, fills each combo box and only then
 * attaches the change handlers. A user's pick flows from a combo box's SelectedIndex into its
 * DomainList and on to SettingChanged. Resize relays the rows in two columns once
 * platformInitialized is set, and closing clears that flag and detaches the resize handler.
 */
namespace EVVOVIA.Screens.Generated {
  using System;
  using EVVOVIA.Elements;
  using EVVOVIA.Elements.Setting;
  using WBSD_UI;
  using WBSD_UI.Elements;
  using WBSD_UI.Elements.Setting;
  using WBSD_UI.Screens;
  
  /// <summary>
  /// Screen OperatorAccessScreen.
  /// </summary>
  public class OperatorAccessScreen : SettingsScreen {
    /// <summary>
    /// DomainList for Element 'PAR_OPR_ALLOW_DRINK_COUNTERS_ADJ'
    /// </summary>
    private DomainList domainList0;
    /// <summary>
    /// DomainList for Element 'PAR_OPR_ALLOW_RATIO_ADJ'
    /// </summary>
    private DomainList domainList1;
    /// <summary>
    /// DomainList for Element 'PAR_OPR_ALLOW_VOLUME_ADJ'
    /// </summary>
    private DomainList domainList2;
    /// <summary>
    /// DomainList for Element 'PAR_OPR_ALLOW_DATE_TIME_ADJ'
    /// </summary>
    private DomainList domainList3;
    /// <summary>
    /// DomainList for Element 'PAR_OPR_ALLOW_CLEAN_MMNTS_ADJ'
    /// </summary>
    private DomainList domainList4;
    /// <summary>
    /// DomainList for Element 'PAR_OPR_ALLOW_ECO_SETTINGS_ADJ'
    /// </summary>
    private DomainList domainList5;
    /// <summary>
    /// DomainList for Element 'PAR_OPR_ALLOW_PHONE_NR_ADJ'
    /// </summary>
    private DomainList domainList6;
    /// <summary>
    /// Disposed in Dispose only when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Controls come in label/combo pairs with matching digits, and pair n is bound to domainListn
    /// in PlatformInit.
    /// </summary>
    private System.Windows.Forms.Label label0;

    private System.Windows.Forms.ComboBox comboBox0;

    private System.Windows.Forms.Label label1;

    private System.Windows.Forms.ComboBox comboBox1;

    private System.Windows.Forms.Label label2;

    private System.Windows.Forms.ComboBox comboBox2;

    private System.Windows.Forms.Label label3;

    private System.Windows.Forms.ComboBox comboBox3;

    private System.Windows.Forms.Label label4;

    private System.Windows.Forms.ComboBox comboBox4;

    private System.Windows.Forms.Label label5;

    private System.Windows.Forms.ComboBox comboBox5;

    private System.Windows.Forms.Label label6;

    private System.Windows.Forms.ComboBox comboBox6;
    
    /// <summary>
    /// Initializes a new instance of the <see cref="OperatorAccessScreen"/> class.
    /// </summary>
    public OperatorAccessScreen() {
      // InitializeComponent already hooks Resize, so the flag has to be false here to make the
      // resize handler return early until PlatformInit has created the DomainLists.
      this.InitializeComponent();
      this.platformInitialized = false;
    }
    
    /// <summary>
    /// Uses the combo's SelectedIndex directly as the parameter value, so an entry's position is
    /// taken to be its value. With items 0 and 1 added in that order in PlatformInit, picking the
    /// second entry sets value 1. The new value is then reported to SettingChanged along with the
    /// element that changed.
    /// </summary>
    private void comboBox0_Changed(object sender, System.EventArgs e) {
      this.domainList0.SetValue(comboBox0.SelectedIndex);
      this.SettingChanged(this.domainList0);
    }
    
    /// <summary>
    /// Marking every key press as handled keeps typed characters from reaching the combo box, so a
    /// value can only be chosen from the list.
    /// </summary>
    private void comboBox0_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      e.Handled = true;
    }
    
    /// <summary>
    /// Same pattern as comboBox0_Changed, for the pair bound to domainList1; the handlers for
    /// comboBox2 to comboBox6 follow it as well.
    /// </summary>
    private void comboBox1_Changed(object sender, System.EventArgs e) {
      this.domainList1.SetValue(comboBox1.SelectedIndex);
      this.SettingChanged(this.domainList1);
    }
    
    private void comboBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      e.Handled = true;
    }
    
    private void comboBox2_Changed(object sender, System.EventArgs e) {
      this.domainList2.SetValue(comboBox2.SelectedIndex);
      this.SettingChanged(this.domainList2);
    }
    
    private void comboBox2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      e.Handled = true;
    }
    
    private void comboBox3_Changed(object sender, System.EventArgs e) {
      this.domainList3.SetValue(comboBox3.SelectedIndex);
      this.SettingChanged(this.domainList3);
    }
    
    private void comboBox3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      e.Handled = true;
    }
    
    private void comboBox4_Changed(object sender, System.EventArgs e) {
      this.domainList4.SetValue(comboBox4.SelectedIndex);
      this.SettingChanged(this.domainList4);
    }
    
    private void comboBox4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      e.Handled = true;
    }
    
    private void comboBox5_Changed(object sender, System.EventArgs e) {
      this.domainList5.SetValue(comboBox5.SelectedIndex);
      this.SettingChanged(this.domainList5);
    }
    
    private void comboBox5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      e.Handled = true;
    }
    
    private void comboBox6_Changed(object sender, System.EventArgs e) {
      this.domainList6.SetValue(comboBox6.SelectedIndex);
      this.SettingChanged(this.domainList6);
    }
    
    private void comboBox6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
      e.Handled = true;
    }
    
    private void OperatorAccessScreenResize(object sender, System.EventArgs e) {
      // Before PlatformInit finishes, the DomainLists and texts are not set up, so layout is
      // skipped.
      if (!this.platformInitialized) {
        return;
      }
      // When AdjustScreenSize returns true, this pass does no layout of its own.
      if (this.AdjustScreenSize()) {
        return;
      }
      // prevSize stops a repeat layout when Resize fires but the size has not actually changed.
      if (this.prevSize == this.Size) {
        return;
      }
      prevSize = this.Size;
      // SuspendLayout and ResumeLayout(false) batch the fourteen moves, and false asks for no
      // immediate layout pass afterwards.
      this.SuspendLayout();
      // Splits the client width into two equal columns around 30 pixels of margins and gap, using
      // integer division. For example, a width of 640 gives (640 - 30) / 2 = 305: labels start at
      // x 10 and are 305 wide, and combo boxes start at x 325 and are 292 wide, so they end at
      // 617.
      int controlWidth = ((ClientSize.Width - 30)/2);
      this.ResizeElement(this.label0, 10, controlWidth, 1);
      this.ResizeElement(this.comboBox0, (controlWidth + 20), (controlWidth - 13), 1);
      this.ResizeElement(this.label1, 10, controlWidth, 1);
      this.ResizeElement(this.comboBox1, (controlWidth + 20), (controlWidth - 13), 1);
      this.ResizeElement(this.label2, 10, controlWidth, 1);
      this.ResizeElement(this.comboBox2, (controlWidth + 20), (controlWidth - 13), 1);
      this.ResizeElement(this.label3, 10, controlWidth, 1);
      this.ResizeElement(this.comboBox3, (controlWidth + 20), (controlWidth - 13), 1);
      this.ResizeElement(this.label4, 10, controlWidth, 1);
      this.ResizeElement(this.comboBox4, (controlWidth + 20), (controlWidth - 13), 1);
      this.ResizeElement(this.label5, 10, controlWidth, 1);
      this.ResizeElement(this.comboBox5, (controlWidth + 20), (controlWidth - 13), 1);
      this.ResizeElement(this.label6, 10, controlWidth, 1);
      this.ResizeElement(this.comboBox6, (controlWidth + 20), (controlWidth - 13), 1);
      this.ResumeLayout(false);
    }
    
    /// <summary>
    /// Initializes the platform specific part of the screen.
    /// </summary>
    public override bool PlatformInit() {
      // A second call returns true right away, so it never builds new DomainLists, adds the
      // settings again or attaches handlers twice while the flag stays set.
      if (this.platformInitialized) {
        return true;
      }
      base.PlatformInit();
      #region DomainList initialization
      // Each element follows the same steps: build the DomainList from its label and combo with no
      // parameters, limit the domain to 0..1, add the two items in value order, listen to one
      // parameter on Modules.MCB, register it in settingElements, then add the dispenser types
      // C100, C160, C300, C600 and C700 one call at a time.
      this.domainList0 = new DomainList(this.label0, this.comboBox0, new Parameter[0]);
      this.domainList0.SetDomain(0, 1);
      this.domainList0.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
      this.domainList0.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
      this.domainList0.ListenTo(new Parameter[] {
                new Parameter("PAR_OPR_ALLOW_DRINK_COUNTERS_ADJ", Modules.MCB, 0x9c4)});
      this.settingElements.Add(this.domainList0);
      this.domainList0.AddDispenserType(new DispenserType[] {
                DispenserType.C100});
      this.domainList0.AddDispenserType(new DispenserType[] {
                DispenserType.C160});
      this.domainList0.AddDispenserType(new DispenserType[] {
                DispenserType.C300});
      this.domainList0.AddDispenserType(new DispenserType[] {
                DispenserType.C600});
      this.domainList0.AddDispenserType(new DispenserType[] {
                DispenserType.C700});
      // Same steps as domainList0, with the next parameter number in sequence; the remaining lists
      // continue it up to 0x9ca.
      this.domainList1 = new DomainList(this.label1, this.comboBox1, new Parameter[0]);
      this.domainList1.SetDomain(0, 1);
      this.domainList1.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
      this.domainList1.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
      this.domainList1.ListenTo(new Parameter[] {
                new Parameter("PAR_OPR_ALLOW_RATIO_ADJ", Modules.MCB, 0x9c5)});
      this.settingElements.Add(this.domainList1);
      this.domainList1.AddDispenserType(new DispenserType[] {
                DispenserType.C100});
      this.domainList1.AddDispenserType(new DispenserType[] {
                DispenserType.C160});
      this.domainList1.AddDispenserType(new DispenserType[] {
                DispenserType.C300});
      this.domainList1.AddDispenserType(new DispenserType[] {
                DispenserType.C600});
      this.domainList1.AddDispenserType(new DispenserType[] {
                DispenserType.C700});
      this.domainList2 = new DomainList(this.label2, this.comboBox2, new Parameter[0]);
      this.domainList2.SetDomain(0, 1);
      this.domainList2.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
      this.domainList2.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
      this.domainList2.ListenTo(new Parameter[] {
                new Parameter("PAR_OPR_ALLOW_VOLUME_ADJ", Modules.MCB, 0x9c6)});
      this.settingElements.Add(this.domainList2);
      this.domainList2.AddDispenserType(new DispenserType[] {
                DispenserType.C100});
      this.domainList2.AddDispenserType(new DispenserType[] {
                DispenserType.C160});
      this.domainList2.AddDispenserType(new DispenserType[] {
                DispenserType.C300});
      this.domainList2.AddDispenserType(new DispenserType[] {
                DispenserType.C600});
      this.domainList2.AddDispenserType(new DispenserType[] {
                DispenserType.C700});
      this.domainList3 = new DomainList(this.label3, this.comboBox3, new Parameter[0]);
      this.domainList3.SetDomain(0, 1);
      this.domainList3.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
      this.domainList3.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
      this.domainList3.ListenTo(new Parameter[] {
                new Parameter("PAR_OPR_ALLOW_DATE_TIME_ADJ", Modules.MCB, 0x9c7)});
      this.settingElements.Add(this.domainList3);
      this.domainList3.AddDispenserType(new DispenserType[] {
                DispenserType.C100});
      this.domainList3.AddDispenserType(new DispenserType[] {
                DispenserType.C160});
      this.domainList3.AddDispenserType(new DispenserType[] {
                DispenserType.C300});
      this.domainList3.AddDispenserType(new DispenserType[] {
                DispenserType.C600});
      this.domainList3.AddDispenserType(new DispenserType[] {
                DispenserType.C700});
      this.domainList4 = new DomainList(this.label4, this.comboBox4, new Parameter[0]);
      this.domainList4.SetDomain(0, 1);
      this.domainList4.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
      this.domainList4.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
      this.domainList4.ListenTo(new Parameter[] {
                new Parameter("PAR_OPR_ALLOW_CLEAN_MMNTS_ADJ", Modules.MCB, 0x9c8)});
      this.settingElements.Add(this.domainList4);
      this.domainList4.AddDispenserType(new DispenserType[] {
                DispenserType.C100});
      this.domainList4.AddDispenserType(new DispenserType[] {
                DispenserType.C160});
      this.domainList4.AddDispenserType(new DispenserType[] {
                DispenserType.C300});
      this.domainList4.AddDispenserType(new DispenserType[] {
                DispenserType.C600});
      this.domainList4.AddDispenserType(new DispenserType[] {
                DispenserType.C700});
      this.domainList5 = new DomainList(this.label5, this.comboBox5, new Parameter[0]);
      this.domainList5.SetDomain(0, 1);
      this.domainList5.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
      this.domainList5.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
      this.domainList5.ListenTo(new Parameter[] {
                new Parameter("PAR_OPR_ALLOW_ECO_SETTINGS_ADJ", Modules.MCB, 0x9c9)});
      this.settingElements.Add(this.domainList5);
      this.domainList5.AddDispenserType(new DispenserType[] {
                DispenserType.C100});
      this.domainList5.AddDispenserType(new DispenserType[] {
                DispenserType.C160});
      this.domainList5.AddDispenserType(new DispenserType[] {
                DispenserType.C300});
      this.domainList5.AddDispenserType(new DispenserType[] {
                DispenserType.C600});
      this.domainList5.AddDispenserType(new DispenserType[] {
                DispenserType.C700});
      this.domainList6 = new DomainList(this.label6, this.comboBox6, new Parameter[0]);
      this.domainList6.SetDomain(0, 1);
      this.domainList6.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
      this.domainList6.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
      this.domainList6.ListenTo(new Parameter[] {
                new Parameter("PAR_OPR_ALLOW_PHONE_NR_ADJ", Modules.MCB, 0x9ca)});
      this.settingElements.Add(this.domainList6);
      this.domainList6.AddDispenserType(new DispenserType[] {
                DispenserType.C100});
      this.domainList6.AddDispenserType(new DispenserType[] {
                DispenserType.C160});
      this.domainList6.AddDispenserType(new DispenserType[] {
                DispenserType.C300});
      this.domainList6.AddDispenserType(new DispenserType[] {
                DispenserType.C600});
      this.domainList6.AddDispenserType(new DispenserType[] {
                DispenserType.C700});
      #endregion
      // Setting Size raises Resize, but the flag is still false at this point, so the handler
      // returns without doing any layout.
      this.Size = new System.Drawing.Size(640, 480);
      Language language = Language.GetLanguage();
      // The screen title and each label's caption come from Language. This replaces the
      // placeholder text "label" set in InitializeComponent.
      this.Text = language.GetText("TXT_SCR_NAME_7", false);
      this.label0.Text = language.GetText("TXT_PAR_OPR_ALLOW_DRINK_COUNTERS_ADJ", true);
      this.label1.Text = language.GetText("TXT_PAR_OPR_ALLOW_RATIO_ADJ", true);
      this.label2.Text = language.GetText("TXT_PAR_OPR_ALLOW_VOLUME_ADJ", true);
      this.label3.Text = language.GetText("TXT_PAR_OPR_ALLOW_DATE_TIME_ADJ", true);
      this.label4.Text = language.GetText("TXT_PAR_OPR_ALLOW_CLEAN_MMNTS_ADJ", true);
      this.label5.Text = language.GetText("TXT_PAR_OPR_ALLOW_ECO_SETTINGS_ADJ", true);
      this.label6.Text = language.GetText("TXT_PAR_OPR_ALLOW_PHONE_NR_ADJ", true);
      // For each pair, the combo box is filled and the DomainList updated before the handlers are
      // attached. Any SelectedIndexChanged raised while filling or updating therefore never
      // reaches comboBoxn_Changed or SettingChanged.
      this.FillComboBox(this.comboBox0, this.domainList0);
      this.domainList0.Update();
      this.comboBox0.SelectedIndexChanged += new System.EventHandler(this.comboBox0_Changed);
      this.comboBox0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox0_KeyPress);
      this.FillComboBox(this.comboBox1, this.domainList1);
      this.domainList1.Update();
      this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_Changed);
      this.comboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
      this.FillComboBox(this.comboBox2, this.domainList2);
      this.domainList2.Update();
      this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_Changed);
      this.comboBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox2_KeyPress);
      this.FillComboBox(this.comboBox3, this.domainList3);
      this.domainList3.Update();
      this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_Changed);
      this.comboBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox3_KeyPress);
      this.FillComboBox(this.comboBox4, this.domainList4);
      this.domainList4.Update();
      this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_Changed);
      this.comboBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox4_KeyPress);
      this.FillComboBox(this.comboBox5, this.domainList5);
      this.domainList5.Update();
      this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_Changed);
      this.comboBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox5_KeyPress);
      this.FillComboBox(this.comboBox6, this.domainList6);
      this.domainList6.Update();
      this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_Changed);
      this.comboBox6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox6_KeyPress);
      // The flag is set before InitScreenSize, so any Resize raised from there is no longer
      // skipped by OperatorAccessScreenResize.
      this.platformInitialized = true;
      InitScreenSize();
      return true;
    }
    
    /// <summary>
    /// Clearing the flag makes later Resize events return early, and it lets a later PlatformInit
    /// call run its setup again instead of returning at once. The resize handler removed here is
    /// the one attached in InitializeComponent.
    /// </summary>
    protected override void OnClosed(System.EventArgs e) {
      base.OnClosed(e);
      this.platformInitialized = false;
      this.Resize -= new EventHandler(this.OperatorAccessScreenResize);
    }
    
    /// <summary>
    /// Follows the usual Dispose pattern: owned components are released only on an explicit
    /// dispose, then the base class cleans up.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    
    /// <summary>
    /// Builds the design-time layout: seven rows 27 pixels apart starting at y 5 (5, 32, ..., 167),
    /// with labels at x 10 and combo boxes at x 95. Tab order runs from top to bottom (0 to 6).
    /// ClientSize starts at 240 by 268 with AutoScroll on. This method also attaches the Resize
    /// handler, which does nothing until PlatformInit sets platformInitialized.
    /// </summary>
    private void InitializeComponent() {
      this.label0 = new System.Windows.Forms.Label();
      this.comboBox0 = new System.Windows.Forms.ComboBox();
      this.label1 = new System.Windows.Forms.Label();
      this.comboBox1 = new System.Windows.Forms.ComboBox();
      this.label2 = new System.Windows.Forms.Label();
      this.comboBox2 = new System.Windows.Forms.ComboBox();
      this.label3 = new System.Windows.Forms.Label();
      this.comboBox3 = new System.Windows.Forms.ComboBox();
      this.label4 = new System.Windows.Forms.Label();
      this.comboBox4 = new System.Windows.Forms.ComboBox();
      this.label5 = new System.Windows.Forms.Label();
      this.comboBox5 = new System.Windows.Forms.ComboBox();
      this.label6 = new System.Windows.Forms.Label();
      this.comboBox6 = new System.Windows.Forms.ComboBox();
      this.SuspendLayout();
      // 
      // label0
      // 
      this.label0.Location = new System.Drawing.Point(10, 5);
      this.label0.Name = "label0";
      this.label0.Size = new System.Drawing.Size(75, 15);
      this.label0.Text = "label";
      // 
      // comboBox0
      // 
      this.comboBox0.Location = new System.Drawing.Point(95, 5);
      this.comboBox0.Name = "comboBox0";
      this.comboBox0.Size = new System.Drawing.Size(75, 22);
      this.comboBox0.TabIndex = 0;
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(10, 32);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(75, 15);
      this.label1.Text = "label";
      // 
      // comboBox1
      // 
      this.comboBox1.Location = new System.Drawing.Point(95, 32);
      this.comboBox1.Name = "comboBox1";
      this.comboBox1.Size = new System.Drawing.Size(75, 22);
      this.comboBox1.TabIndex = 1;
      // 
      // label2
      // 
      this.label2.Location = new System.Drawing.Point(10, 59);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(75, 15);
      this.label2.Text = "label";
      // 
      // comboBox2
      // 
      this.comboBox2.Location = new System.Drawing.Point(95, 59);
      this.comboBox2.Name = "comboBox2";
      this.comboBox2.Size = new System.Drawing.Size(75, 22);
      this.comboBox2.TabIndex = 2;
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(10, 86);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(75, 15);
      this.label3.Text = "label";
      // 
      // comboBox3
      // 
      this.comboBox3.Location = new System.Drawing.Point(95, 86);
      this.comboBox3.Name = "comboBox3";
      this.comboBox3.Size = new System.Drawing.Size(75, 22);
      this.comboBox3.TabIndex = 3;
      // 
      // label4
      // 
      this.label4.Location = new System.Drawing.Point(10, 113);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(75, 15);
      this.label4.Text = "label";
      // 
      // comboBox4
      // 
      this.comboBox4.Location = new System.Drawing.Point(95, 113);
      this.comboBox4.Name = "comboBox4";
      this.comboBox4.Size = new System.Drawing.Size(75, 22);
      this.comboBox4.TabIndex = 4;
      // 
      // label5
      // 
      this.label5.Location = new System.Drawing.Point(10, 140);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(75, 15);
      this.label5.Text = "label";
      // 
      // comboBox5
      // 
      this.comboBox5.Location = new System.Drawing.Point(95, 140);
      this.comboBox5.Name = "comboBox5";
      this.comboBox5.Size = new System.Drawing.Size(75, 22);
      this.comboBox5.TabIndex = 5;
      // 
      // label6
      // 
      this.label6.Location = new System.Drawing.Point(10, 167);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(75, 15);
      this.label6.Text = "label";
      // 
      // comboBox6
      // 
      this.comboBox6.Location = new System.Drawing.Point(95, 167);
      this.comboBox6.Name = "comboBox6";
      this.comboBox6.Size = new System.Drawing.Size(75, 22);
      this.comboBox6.TabIndex = 6;
      // 
      // OperatorAccessScreen
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(240, 268);
      this.Controls.Add(this.label0);
      this.Controls.Add(this.comboBox0);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.comboBox1);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.comboBox2);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.comboBox3);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.comboBox4);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.comboBox5);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.comboBox6);
      this.Resize += new System.EventHandler(this.OperatorAccessScreenResize);
      this.Name = "OperatorAccessScreen";
      this.ShowInTaskbar = false;
      this.Text = "";
      this.ResumeLayout(false);
    }
  }
}

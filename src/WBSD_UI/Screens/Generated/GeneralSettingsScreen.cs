/*
 * Shows six dispenser settings as label-and-control rows, plus five buttons that each open another
 * screen as a modal dialog. Construction only builds the controls. PlatformInit creates one
 * setting element per row, registers it in settingElements, fills and refreshes its control, and
 * only then attaches the change handlers; the click handlers here call PlatformInit the same way
 * on the screens they open before ShowDialog. After that, each user change is copied into its
 * element and reported through SettingChanged. The resize handler recomputes widths from the
 * client width once platformInitialized is set, and OnClosed clears that flag again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WBSD_UI.Screens.Custom;
using EVVOVIA.Screens.Custom;
using EVVOVIA.Screens.Generated;

namespace WBSD_UI.Screens.Generated
{
	/// <summary>
	/// General settings: the general dispenser settings of selective group 0 that no other screen
	/// shows, and one button per administration screen. The empty detection settings follow
	/// PAR_WBSD_EMPTY_DET_AVAILABLE, which the dispenser clears when it has no empty detection.
	/// </summary>
	public class GeneralSettingsScreen : SettingsScreen
	{
		/// <summary>
		/// Setting elements that pair each label with its control. All six stay null until
		/// PlatformInit creates them, which is why the change handlers are attached only there.
		/// </summary>
		private WBSD_UI.Elements.Setting.DomainList domainList0;
		private WBSD_UI.Elements.Setting.DomainList domainList1;
		/// <summary>
		/// Numeric counterpart of the domain lists, bound to numericUpDown2 and limited to 0..999
		/// in PlatformInit.
		/// </summary>
		private WBSD_UI.Elements.Setting.Range range2;
		private WBSD_UI.Elements.Setting.DomainList domainList3;
		private WBSD_UI.Elements.Setting.DomainList domainList4;
		private WBSD_UI.Elements.Setting.DomainList domainList5;

		/// <summary>
		/// Released by Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label0;
		private System.Windows.Forms.ComboBox comboBox0;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// The designer gives it Minimum, Maximum and Value of 0; PlatformInit widens the bounds.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBox4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBox5;
		/// <summary>
		/// Navigation buttons handled by button6_Click to button10_Click; TabStop is off for each
		/// of them.
		/// </summary>
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button10;

		public GeneralSettingsScreen()
		{
			// Builds the controls only; with platformInitialized false, Resize events raised
			// during construction are ignored until PlatformInit.
			InitializeComponent();
			this.platformInitialized = false;
		}

		/// <summary>
		/// The combo box position is passed as it is; DomainList maps it to its domain item.
		/// </summary>
		private void comboBox0_Changed(object sender, System.EventArgs e)
		{
			this.domainList0.SetValue(comboBox0.SelectedIndex);
			// SetValue runs first so the element already holds the new value when SettingChanged
			// receives it.
			this.SettingChanged(this.domainList0);
		}

		private void comboBox0_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Discards every typed character so the combo box text cannot be edited from the
			// keyboard; the value changes by choosing a list entry, which raises
			// comboBox0_Changed.
			e.Handled = true;
		}

		private void comboBox1_Changed(object sender, System.EventArgs e)
		{
			// This list's items were added as value 1 then value 0, so the position passed here is
			// not the number that gets stored.
			this.domainList1.SetValue(comboBox1.SelectedIndex);
			this.SettingChanged(this.domainList1);
		}

		private void comboBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void numericUpDown2_Changed(object sender, System.EventArgs e)
		{
			// Value is a decimal; the bounds set in PlatformInit keep it within 0..999, so the int
			// cast cannot overflow, and any fraction would be dropped.
			this.range2.SetValue((int)numericUpDown2.Value);
			this.SettingChanged(this.range2);
		}

		private void comboBox3_Changed(object sender, System.EventArgs e)
		{
			this.domainList3.SetValue(comboBox3.SelectedIndex);
			this.SettingChanged(this.domainList3);
		}

		private void comboBox3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void comboBox4_Changed(object sender, System.EventArgs e)
		{
			this.domainList4.SetValue(comboBox4.SelectedIndex);
			this.SettingChanged(this.domainList4);
		}

		private void comboBox4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void comboBox5_Changed(object sender, System.EventArgs e)
		{
			this.domainList5.SetValue(comboBox5.SelectedIndex);
			this.SettingChanged(this.domainList5);
		}

		private void comboBox5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Opens the operator access settings. When SelectDrinkButton is set, the drink button picker
		/// for the screen's ScreenId is shown in place of the constructed screen.
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
			// Only AppException is caught; its message is shown under the TXT_UI_MESSAGE_01
			// caption and this screen stays open, while any other exception leaves the handler.
			try
			{
				// The screen is constructed first to read SelectDrinkButton; on the picker branch
				// it is neither initialised nor shown.
				OperatorAccessScreen scr = new OperatorAccessScreen();
				if(scr.SelectDrinkButton)
				{
					// The picker receives the ScreenId of the screen it replaces.
					UibButtonScreen screen = new UibButtonScreen(ScreenId.OPERATOR_ACCESS);
					screen.PlatformInit();
					// The dialog is listed with the main form while ShowDialog blocks, and the
					// entry is removed once the dialog closes.
					WBSDForm.GetWBSDForm().AddScreenToList(screen);
					screen.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
				}
				else
				{
					// Initialised before it is listed and shown.
					scr.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(scr);
					scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
				}
			}
			catch(AppException ex)
			{
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button6_Click, for storing and retrieving a dispenser profile.
		/// </summary>
		private void button7_Click(object sender, System.EventArgs e)
		{
			try
			{
				DispenserProfileScreen scr = new DispenserProfileScreen();
				if(scr.SelectDrinkButton)
				{
					UibButtonScreen screen = new UibButtonScreen(ScreenId.DISPENSER_PROFILE);
					screen.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(screen);
					screen.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
				}
				else
				{
					scr.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(scr);
					scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
				}
			}
			catch(AppException ex)
			{
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button6_Click, for the dispenser software and language update.
		/// </summary>
		private void button8_Click(object sender, System.EventArgs e)
		{
			try
			{
				DispenserSoftwareScreen scr = new DispenserSoftwareScreen();
				if(scr.SelectDrinkButton)
				{
					UibButtonScreen screen = new UibButtonScreen(ScreenId.DISPENSER_SOFTWARE);
					screen.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(screen);
					screen.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
				}
				else
				{
					scr.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(scr);
					scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
				}
			}
			catch(AppException ex)
			{
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button6_Click, for the selective parameter export.
		/// </summary>
		private void button9_Click(object sender, System.EventArgs e)
		{
			try
			{
				SelectiveParamsUpdateScreen scr = new SelectiveParamsUpdateScreen();
				if(scr.SelectDrinkButton)
				{
					UibButtonScreen screen = new UibButtonScreen(ScreenId.SELECTIVE_PARAMETERS);
					screen.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(screen);
					screen.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
				}
				else
				{
					scr.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(scr);
					scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
				}
			}
			catch(AppException ex)
			{
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button6_Click, for the audit template download.
		/// </summary>
		private void button10_Click(object sender, System.EventArgs e)
		{
			try
			{
				AuditTemplateScreen scr = new AuditTemplateScreen();
				if(scr.SelectDrinkButton)
				{
					UibButtonScreen screen = new UibButtonScreen(ScreenId.AUDIT_TEMPLATE_DOWNLOAD);
					screen.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(screen);
					screen.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
				}
				else
				{
					scr.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(scr);
					scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
				}
			}
			catch(AppException ex)
			{
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Lays out every row from the current client width. It returns without work before
		/// PlatformInit, when AdjustScreenSize reports it handled the event, or when Size equals
		/// prevSize, so repeated events at one size cost nothing.
		/// </summary>
		private void GeneralSettingsScreenResize(object sender, System.EventArgs e)
		{
			if (!this.platformInitialized)
				return;

			if (AdjustScreenSize()) return;

			// prevSize is not updated when AdjustScreenSize returns true, so the next Resize at
			// that size still counts as a change.
			if (prevSize == Size) return;
			prevSize = this.Size;

			// Layout stays suspended while all controls are moved; ResumeLayout(false) then skips
			// an immediate layout pass.
			this.SuspendLayout();

			// Three 10-pixel margins (left, gap, right) are removed and the rest is halved. For
			// example, width 631 gives (631-30)/2 = 300 with the odd pixel dropped, and controls
			// then start at 300+20 = 320.
			int labelWidth    = (ClientSize.Width - 10 - 10 - 10)/2;
			int controlXStart = labelWidth + 10 + 10;

			ResizeElement(label0, 10, labelWidth, 1);
			// Controls are 13 pixels narrower than the label column, so 287 wide when labelWidth
			// is 300.
			ResizeElement(comboBox0, controlXStart, labelWidth - 10 - 3, 1);

			ResizeElement(label1, 10, labelWidth, 1);
			ResizeElement(comboBox1, controlXStart, labelWidth - 10 - 3, 1);

			ResizeElement(label2, 10, labelWidth, 1);
			ResizeElement(numericUpDown2, controlXStart, labelWidth - 10 - 3, 1);

			ResizeElement(label3, 10, labelWidth, 1);
			ResizeElement(comboBox3, controlXStart, labelWidth - 10 - 3, 1);

			ResizeElement(label4, 10, labelWidth, 1);
			ResizeElement(comboBox4, controlXStart, labelWidth - 10 - 3, 1);

			ResizeElement(label5, 10, labelWidth, 1);
			ResizeElement(comboBox5, controlXStart, labelWidth - 10 - 3, 1);

			// Buttons span both columns: 300*2+10-10-3 = 597 pixels when labelWidth is 300.
			ResizeElement(button6, 10, labelWidth*2 + 10 - 10 - 3, 1);
			ResizeElement(button7, 10, labelWidth*2 + 10 - 10 - 3, 1);
			ResizeElement(button8, 10, labelWidth*2 + 10 - 10 - 3, 1);
			ResizeElement(button9, 10, labelWidth*2 + 10 - 10 - 3, 1);
			ResizeElement(button10, 10, labelWidth*2 + 10 - 10 - 3, 1);

			this.ResumeLayout(false);
		}

		/// <summary>
		/// Returns true at once when already initialised; otherwise it builds the setting elements,
		/// texts and handlers, and always returns true.
		/// </summary>
		public override bool PlatformInit()
		{
			if (this.platformInitialized)
				return true;

			// Base initialisation runs before any setting element is created.
			base.PlatformInit();
			// Initialize setting elements.
			this.domainList0 = new WBSD_UI.Elements.Setting.DomainList(
				label0, comboBox0, 
				new Parameter[0]);

			// SetDomain(0, 1) bounds the stored value, and the two items below cover both ends.
			this.domainList0.SetDomain(0, 1);
			this.domainList0.AddDomainItem(new WBSD_UI.Elements.DomainItem( 0, "TXT_SINGLE" ) );
			this.domainList0.AddDomainItem(new WBSD_UI.Elements.DomainItem( 1, "TXT_DOUBLE" ) );
			// ListenTo names the dispenser parameter this row shows; the array passed to the
			// constructor, empty here, is a separate list.
			this.domainList0.ListenTo(new Parameter[] { new Parameter("PAR_DOUBLE_DOSING", Modules.MCB, 9) });

			this.settingElements.Add(this.domainList0);
			// Each call adds a single-type array; this row lists five types in total.
			this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C100 });
			this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C160 });
			this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C300 });
			this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C600 });
			this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C700 });

			// Unlike domainList0, 3, 4 and 5, which get empty arrays, this element and range2
			// receive PAR_WBSD_EMPTY_DET_AVAILABLE.
			this.domainList1 = new WBSD_UI.Elements.Setting.DomainList(
				label1, comboBox1, 
				new Parameter[] { new Parameter("PAR_WBSD_EMPTY_DET_AVAILABLE", Modules.WBSD, 1800000, 1) });

			this.domainList1.SetDomain(0, 1);
			// Value 1 is added first, so TXT_DISABLE comes before TXT_ENABLE but stands for 1, the
			// reverse of domainList3 and domainList4.
			this.domainList1.AddDomainItem(new WBSD_UI.Elements.DomainItem( 1, "TXT_DISABLE" ) );
			this.domainList1.AddDomainItem(new WBSD_UI.Elements.DomainItem( 0, "TXT_ENABLE" ) );
			this.domainList1.ListenTo(new Parameter[] { new Parameter("PAR_DISPENSING_EMPTY_DET_DIS", Modules.MCB, 24) });

			this.settingElements.Add(this.domainList1);
			this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C100 });
			this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C160 });
			this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C300 });
			this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C600 });
			this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C700 });

			this.range2 = new WBSD_UI.Elements.Setting.Range(
				label2, numericUpDown2, 
				new Parameter[] { new Parameter("PAR_WBSD_EMPTY_DET_AVAILABLE", Modules.WBSD, 1800000, 1) });

			this.range2.SetDomain(0, 999);
			this.range2.ListenTo(new Parameter[] { new Parameter("PAR_EMPTY_DETECTION_TIMEOUT", Modules.MCB, 25) });

			this.settingElements.Add(this.range2);
			// The designer left both bounds at 0; they are widened to match SetDomain(0, 999)
			// before range2.Update runs, because NumericUpDown throws when Value is set outside
			// its bounds.
			numericUpDown2.Minimum = 0;
			numericUpDown2.Maximum = 999;
			this.range2.AddDispenserType(new DispenserType[] { DispenserType.C100 });
			this.range2.AddDispenserType(new DispenserType[] { DispenserType.C160 });
			this.range2.AddDispenserType(new DispenserType[] { DispenserType.C300 });
			this.range2.AddDispenserType(new DispenserType[] { DispenserType.C600 });
			this.range2.AddDispenserType(new DispenserType[] { DispenserType.C700 });
			// A Range has no FillComboBox step, so it is refreshed here rather than together with
			// the combo boxes below.
			this.range2.Update();

			this.domainList3 = new WBSD_UI.Elements.Setting.DomainList(
				label3, comboBox3, 
				new Parameter[0]);

			this.domainList3.SetDomain(0, 1);
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 0, "TXT_DISABLE" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 1, "TXT_ENABLE" ) );
			this.domainList3.ListenTo(new Parameter[] { new Parameter("PAR_MMP_AVAILABLE", Modules.MCB, 22) });

			this.settingElements.Add(this.domainList3);
			// This row and domainList4 list only C300 and C600.
			this.domainList3.AddDispenserType(new DispenserType[] { DispenserType.C300 });
			this.domainList3.AddDispenserType(new DispenserType[] { DispenserType.C600 });

			this.domainList4 = new WBSD_UI.Elements.Setting.DomainList(
				label4, comboBox4, 
				new Parameter[0]);

			this.domainList4.SetDomain(0, 1);
			this.domainList4.AddDomainItem(new WBSD_UI.Elements.DomainItem( 0, "TXT_DISABLE" ) );
			this.domainList4.AddDomainItem(new WBSD_UI.Elements.DomainItem( 1, "TXT_ENABLE" ) );
			this.domainList4.ListenTo(new Parameter[] { new Parameter("PAR_MMP_FORCE_HEATING_OFF", Modules.MCB, 23) });

			this.settingElements.Add(this.domainList4);
			this.domainList4.AddDispenserType(new DispenserType[] { DispenserType.C300 });
			this.domainList4.AddDispenserType(new DispenserType[] { DispenserType.C600 });

			this.domainList5 = new WBSD_UI.Elements.Setting.DomainList(
				label5, comboBox5, 
				new Parameter[0]);

			this.domainList5.SetDomain(0, 1);
			this.domainList5.AddDomainItem(new WBSD_UI.Elements.DomainItem( 0, "TXT_NOT_INSTALLED" ) );
			this.domainList5.AddDomainItem(new WBSD_UI.Elements.DomainItem( 1, "TXT_INSTALLED" ) );
			this.domainList5.ListenTo(new Parameter[] { new Parameter("PAR_EVADTS_AVAILABLE", Modules.MCB, 60) });

			this.settingElements.Add(this.domainList5);
			this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C100 });
			this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C160 });
			this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C300 });
			this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C600 });
			this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C700 });

			// This assignment runs while platformInitialized is still false, so the Resize it
			// raises is ignored.
			Size = new System.Drawing.Size(640, 480);
			Language language = Language.GetLanguage();
			this.Text = language.GetText("TXT_SCR_NAME_6", false);
			label0.Text = language.GetText("TXT_PAR_DOUBLE_DOSING", true);
			label1.Text = language.GetText("TXT_PAR_DISPENSING_EMPTY_DET_DIS", true);
			label2.Text = language.GetText("TXT_PAR_EMPTY_DETECTION_TIMEOUT", true);
			label3.Text = language.GetText("TXT_PAR_MMP_AVAILABLE", true);
			label4.Text = language.GetText("TXT_SCR_114_MMP_HEATING_OFF", true);
			label5.Text = language.GetText("TXT_PAR_EVADTS_AVAILABLE", true);
			button6.Text = language.GetText("TXT_SCR_NAME_7", true);
			button7.Text = language.GetText("TXT_SCR_NAME_101", true);
			button8.Text = language.GetText("TXT_SCR_NAME_102", true);
			button9.Text = language.GetText("TXT_SCR_NAME_111", true);
			button10.Text = language.GetText("TXT_SCR_NAME_113", true);
			// Fill and Update run before SelectedIndexChanged is attached, so any selection they
			// make does not reach comboBox0_Changed or SettingChanged.
			FillComboBox(comboBox0, domainList0);
			this.domainList0.Update();
			comboBox0.SelectedIndexChanged += new System.EventHandler(comboBox0_Changed);
			comboBox0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox0_KeyPress);

			FillComboBox(comboBox1, domainList1);
			this.domainList1.Update();
			comboBox1.SelectedIndexChanged += new System.EventHandler(comboBox1_Changed);
			comboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox1_KeyPress);

			// Attached after range2.Update, so the initial value is not reported as a change.
			numericUpDown2.ValueChanged += new System.EventHandler(numericUpDown2_Changed);

			FillComboBox(comboBox3, domainList3);
			this.domainList3.Update();
			comboBox3.SelectedIndexChanged += new System.EventHandler(comboBox3_Changed);
			comboBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox3_KeyPress);

			FillComboBox(comboBox4, domainList4);
			this.domainList4.Update();
			comboBox4.SelectedIndexChanged += new System.EventHandler(comboBox4_Changed);
			comboBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox4_KeyPress);

			FillComboBox(comboBox5, domainList5);
			this.domainList5.Update();
			comboBox5.SelectedIndexChanged += new System.EventHandler(comboBox5_Changed);
			comboBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox5_KeyPress);
			// The flag is set before InitScreenSize so that any Resize it causes is laid out.
			this.platformInitialized = true;

			InitScreenSize();
			return true;
		}

		/// <summary>
		/// Clearing the flag lets a later PlatformInit rebuild everything. The Resize handler
		/// removed here was attached in InitializeComponent, which PlatformInit does not call;
		/// delegate equality by target and method makes the new instance match.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			this.platformInitialized = false;
			this.Resize -= new System.EventHandler(GeneralSettingsScreenResize);
		}

		/// <summary>
		/// components is disposed only when disposing is true; base.Dispose runs in both cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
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
		/// Creates the controls at placeholder positions, with rows 27 pixels apart from y = 5,
		/// controls at x = 95 and widths of 75. The resize handler recomputes the widths, and
		/// labels and buttons keep placeholder texts until PlatformInit sets them.
		/// </summary>
		private void InitializeComponent()
		{
			this.label0 = new System.Windows.Forms.Label();
			this.comboBox0 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.button6 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.button8 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.button10 = new System.Windows.Forms.Button();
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
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new System.Drawing.Point(95, 59);
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown2.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.numericUpDown2.Maximum = new decimal(new int[] {0, 0, 0, 0});
			this.numericUpDown2.Value = new decimal(new int[] {0, 0, 0, 0});
			this.numericUpDown2.TabIndex = 2;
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
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(10, 167);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(75, 22);
			this.button6.Text = "button";
			this.button6.Click += new System.EventHandler(this.button6_Click);
			this.button6.TabStop = false;
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(10, 194);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(75, 22);
			this.button7.Text = "button";
			this.button7.Click += new System.EventHandler(this.button7_Click);
			this.button7.TabStop = false;
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(10, 221);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(75, 22);
			this.button8.Text = "button";
			this.button8.Click += new System.EventHandler(this.button8_Click);
			this.button8.TabStop = false;
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(10, 248);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(75, 22);
			this.button9.Text = "button";
			this.button9.Click += new System.EventHandler(this.button9_Click);
			this.button9.TabStop = false;
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(10, 275);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(75, 22);
			this.button10.Text = "button";
			this.button10.Click += new System.EventHandler(this.button10_Click);
			this.button10.TabStop = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.label0);
			this.Controls.Add(this.comboBox0);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.numericUpDown2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.comboBox3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.comboBox4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.comboBox5);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.button8);
			this.Controls.Add(this.button9);
			this.Controls.Add(this.button10);
			this.Resize += new System.EventHandler(this.GeneralSettingsScreenResize);
			this.Name = "GeneralSettingsScreen";
			this.ShowInTaskbar = false;
			this.Text = "";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Shows a settings screen for cashless-system values: six drink prices, the number of currency
 * decimals and six choice lists, plus a button that opens an audit screen. The constructor builds
 * only bare controls. PlatformInit wraps each input control in a Range or DomainList element that
 * listens to a parameter, adds it to settingElements, and then attaches the change handlers. Each
 * handler copies the control's value into its element and reports it through SettingChanged. The
 * Resize handler stays idle until PlatformInit has finished, and OnClosed clears the flag and
 * detaches Resize again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using log4net;
using WBSD_UI.Elements;
using WBSD_UI.Elements.Setting;
using WBSD_UI.Elements.Navigation;
using WBSD_UI.Screens.Custom;
using EVVOVIA.Screens.Custom;

namespace WBSD_UI.Screens.Generated
{
	/// <summary>
	/// Summary description for CardSystemScreen.
	/// </summary>
	public class CardSystemScreen : SettingsScreen
	{
		/// <summary>
		/// Controls are paired by number, a label with the input control of the same number; number
		/// 7 is the audit button alone, so there is no label7.
		/// </summary>
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown numericUpDown3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown numericUpDown4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown numericUpDown5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown numericUpDown6;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown numericUpDown8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox comboBox9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox comboBox10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox comboBox11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox comboBox12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox comboBox13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox comboBox14;
		/// <summary>
		/// These setting elements stay null until PlatformInit creates them; the change handlers
		/// dereference them, which is why the handlers are attached only at the end of
		/// PlatformInit.
		/// </summary>
		private WBSD_UI.Elements.Setting.Range range1;
		private WBSD_UI.Elements.Setting.Range range2;
		private WBSD_UI.Elements.Setting.Range range3;
		private WBSD_UI.Elements.Setting.Range range4;
		private WBSD_UI.Elements.Setting.Range range5;
		private WBSD_UI.Elements.Setting.Range range6;
		private WBSD_UI.Elements.Navigation.NavigationElement navigation7;
		private WBSD_UI.Elements.Setting.Range range8;
		private WBSD_UI.Elements.Setting.DomainList domainList9;
		private WBSD_UI.Elements.Setting.DomainList domainList10;
		private WBSD_UI.Elements.Setting.DomainList domainList11;
		private WBSD_UI.Elements.Setting.DomainList domainList12;
		private WBSD_UI.Elements.Setting.DomainList domainList13;
		private WBSD_UI.Elements.Setting.DomainList domainList14;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent gives every NumericUpDown a Minimum and Maximum of 0, so the inputs
		/// hold nothing useful until PlatformInit sets real limits and binds the parameters.
		/// </summary>
		public CardSystemScreen()
		{
			InitializeComponent();
			selectDrinkButton = true;
			// Starting false makes PlatformInit do its full setup and keeps CardSystemScreenResize
			// returning at once until that setup is done.
			platformInitialized = false;
		}		

        #region Eventhandlers
		#region Methoden
		/// <summary>
		/// The element receives the new value before SettingChanged is called, so the report sees
		/// the updated element. The (int) cast drops any fraction; with limits 0 to 999 the value
		/// always fits in an int.
		/// </summary>
		private void numericUpDown1_Changed(object sender, System.EventArgs e)        
		{
			range1.SetValue((int)numericUpDown1.Value);
			SettingChanged(range1);
		}
		private void numericUpDown2_Changed(object sender, System.EventArgs e)        
		{
			range2.SetValue((int)numericUpDown2.Value);
			SettingChanged(range2);
		}
		private void numericUpDown3_Changed(object sender, System.EventArgs e)        
		{
			range3.SetValue((int)numericUpDown3.Value);
			SettingChanged(range3);
		}
		private void numericUpDown4_Changed(object sender, System.EventArgs e)        
		{
			range4.SetValue((int)numericUpDown4.Value);
			SettingChanged(range4);
		}
		private void numericUpDown5_Changed(object sender, System.EventArgs e)        
		{
			range5.SetValue((int)numericUpDown5.Value);
			SettingChanged(range5);
		}
		private void numericUpDown6_Changed(object sender, System.EventArgs e)        
		{
			range6.SetValue((int)numericUpDown6.Value);
			SettingChanged(range6);
		}
		/// <summary>
		/// Opens the audit screen modally; ShowDialog blocks until that screen closes, and only
		/// then is the screen taken off the main form's list again.
		/// </summary>
		private void button7_Click(object sender, System.EventArgs e)        
		{
			try
			{
				// Open cashless sytem audit screen
				CSAuditScreen screen = new CSAuditScreen();

                // When the new audit screen reports SelectDrinkButton, a UibButtonScreen for
                // ScreenId.CS_AUDIT is initialized and shown in its place, and the CSAuditScreen
                // instance itself is never shown.
                if (screen.SelectDrinkButton)
                {
                    UibButtonScreen uibButtonScreen = new UibButtonScreen(ScreenId.CS_AUDIT);
                    uibButtonScreen.PlatformInit();
                    // Each path registers its screen with the main form before showing it and
                    // removes it after the dialog returns, so the form's list holds the screen
                    // only while it is open.
                    WBSDForm.GetWBSDForm().AddScreenToList(uibButtonScreen);
                    uibButtonScreen.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(uibButtonScreen);                 
                }
                else
                {
                    screen.PlatformInit();
                    WBSDForm.GetWBSDForm().AddScreenToList(screen);
                    screen.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
                }
			}		
			catch (AppException ex)
			{
				// Only AppException is caught here; its message is shown with a localized caption,
				// and other exception types are passed on to the caller.
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}
		/// <summary>
		/// Same pattern as the price handlers, but the limits on this control are 0 to 3.
		/// </summary>
		private void numericUpDown8_Changed(object sender, System.EventArgs e)        
		{
			range8.SetValue((int)numericUpDown8.Value);
			SettingChanged(range8);
		}
		private void comboBox9_Changed(object sender, System.EventArgs e)        
		{
			// SelectedIndex is a position in the combo box, not a DomainItem value, and it is -1
			// when nothing is selected. In domainList9 the items are added as 3, 2, 1, 0, so index
			// 0 stands for the item with value 3, and in domainList13 index 0 is the item with
			// value 1.
			domainList9.SetValue(comboBox9.SelectedIndex);
			SettingChanged(domainList9);
		}
		private void comboBox9_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Marking every key press as handled throws away typed characters, so the combo text
			// cannot be edited by typing.
			e.Handled = true;
		}
		private void comboBox10_Changed(object sender, System.EventArgs e)        
		{
			domainList10.SetValue(comboBox10.SelectedIndex);
			SettingChanged(domainList10);
		}
		private void comboBox10_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}
		private void comboBox11_Changed(object sender, System.EventArgs e)        
		{
			domainList11.SetValue(comboBox11.SelectedIndex);
			SettingChanged(domainList11);
		}
		private void comboBox11_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}
		private void comboBox12_Changed(object sender, System.EventArgs e)        
		{
			domainList12.SetValue(comboBox12.SelectedIndex);
			SettingChanged(domainList12);
		}
		private void comboBox12_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}
		private void comboBox13_Changed(object sender, System.EventArgs e)        
		{
			domainList13.SetValue(comboBox13.SelectedIndex);
			SettingChanged(domainList13);
		}
		private void comboBox13_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}
		private void comboBox14_Changed(object sender, System.EventArgs e)        
		{
			domainList14.SetValue(comboBox14.SelectedIndex);
			SettingChanged(domainList14);
		}
		private void comboBox14_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}
		/// <summary>
		/// Lays the rows out in two columns from the current client width. It returns early before
		/// PlatformInit has finished, when AdjustScreenSize reports true, or when the size equals
		/// the last one laid out.
		/// </summary>
		private void CardSystemScreenResize(object sender, System.EventArgs e)        
		{
			if (!platformInitialized) return;

			if (AdjustScreenSize()) return;
			if (prevSize == this.Size) return;
			// The size is stored before the layout is done, so a second Resize event with the same
			// size skips the work.
			prevSize = this.Size;

			// Layout is suspended while all rows are moved and resumed once at the end, so the
			// controls are not laid out again after each single change.
			this.SuspendLayout();

			// Each half gets the width minus 30 pixels of margins, halved with integer division.
			// For example, a width of 271 gives (271 - 30) / 2 = 120: labels sit at x 10 with
			// width 120, and the inputs at x 140 with width 107.
			int labelWidth = (ClientSize.Width - 30) / 2;
			ResizeElement(label1, 10, labelWidth, 1);
			ResizeElement(numericUpDown1, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label2, 10, labelWidth, 1);
			ResizeElement(numericUpDown2, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label3, 10, labelWidth, 1);
			ResizeElement(numericUpDown3, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label4, 10, labelWidth, 1);
			ResizeElement(numericUpDown4, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label5, 10, labelWidth, 1);
			ResizeElement(numericUpDown5, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label6, 10, labelWidth, 1);
			ResizeElement(numericUpDown6, labelWidth + 20, labelWidth - 13, 1);
			// The button spans both columns: with labelWidth 120 its width is 120 * 2 + 10 - 13 =
			// 237, which ends at the same right edge as the inputs (140 + 107 = 247).
			ResizeElement(button7, 10, labelWidth * 2 + 10 - 13, 1);
			ResizeElement(label8, 10, labelWidth, 1);
			ResizeElement(numericUpDown8, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label9, 10, labelWidth, 1);
			ResizeElement(comboBox9, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label10, 10, labelWidth, 1);
			ResizeElement(comboBox10, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label11, 10, labelWidth, 1);
			ResizeElement(comboBox11, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label12, 10, labelWidth, 1);
			ResizeElement(comboBox12, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label13, 10, labelWidth, 1);
			ResizeElement(comboBox13, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label14, 10, labelWidth, 1);
			ResizeElement(comboBox14, labelWidth + 20, labelWidth - 13, 1);

			this.ResumeLayout(false);
		}
		#endregion
		#endregion

        #region Methods
		/// <summary>
		/// Builds and binds all setting elements once. A second call returns true straight away,
		/// until OnClosed resets the flag. base.PlatformInit runs first, before any element is
		/// created.
		/// </summary>
		public override bool PlatformInit()
		{
			if (platformInitialized) return true;

			base.PlatformInit();

			range1 = new Range(label1, numericUpDown1);
			range1.SetDomain(0, 999);
			// The price rows get their parameter through GetButtonParameter, while the decimals
			// row and the combo rows construct a Parameter directly.
			range1.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_PRICE_HOT_SMALL", Modules.PIB, 100));
			settingElements.Add(range1);
			// The control limits repeat the element's domain. Changing Minimum or Maximum can move
			// the control's Value and raise ValueChanged, but no handler is attached yet, so
			// nothing reaches SettingChanged.
			numericUpDown1.Minimum = 0;
			numericUpDown1.Maximum = 999;
			// Every element on this screen is registered for the same five dispenser types.
			range1.AddDispenserType(DispenserType.C100);
			range1.AddDispenserType(DispenserType.C160);
			range1.AddDispenserType(DispenserType.C300);
			range1.AddDispenserType(DispenserType.C600);
			range1.AddDispenserType(DispenserType.C700);
			range1.Update();

			range2 = new Range(label2, numericUpDown2);
			range2.SetDomain(0, 999);
			range2.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", Modules.PIB, 200));
			settingElements.Add(range2);
			numericUpDown2.Minimum = 0;
			numericUpDown2.Maximum = 999;
			range2.AddDispenserType(DispenserType.C100);
			range2.AddDispenserType(DispenserType.C160);
			range2.AddDispenserType(DispenserType.C300);
			range2.AddDispenserType(DispenserType.C600);
			range2.AddDispenserType(DispenserType.C700);
			range2.Update();

			range3 = new Range(label3, numericUpDown3);
			range3.SetDomain(0, 999);
			range3.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_PRICE_HOT_LARGE", Modules.PIB, 300));
			settingElements.Add(range3);
			numericUpDown3.Minimum = 0;
			numericUpDown3.Maximum = 999;
			range3.AddDispenserType(DispenserType.C100);
			range3.AddDispenserType(DispenserType.C160);
			range3.AddDispenserType(DispenserType.C300);
			range3.AddDispenserType(DispenserType.C600);
			range3.AddDispenserType(DispenserType.C700);
			range3.Update();

			range4 = new Range(label4, numericUpDown4);
			range4.SetDomain(0, 999);
			range4.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_PRICE_COLD_SMALL", Modules.PIB, 400));
			settingElements.Add(range4);
			numericUpDown4.Minimum = 0;
			numericUpDown4.Maximum = 999;
			range4.AddDispenserType(DispenserType.C100);
			range4.AddDispenserType(DispenserType.C160);
			range4.AddDispenserType(DispenserType.C300);
			range4.AddDispenserType(DispenserType.C600);
			range4.AddDispenserType(DispenserType.C700);
			range4.Update();

			range5 = new Range(label5, numericUpDown5);
			range5.SetDomain(0, 999);
			range5.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", Modules.PIB, 500));
			settingElements.Add(range5);
			numericUpDown5.Minimum = 0;
			numericUpDown5.Maximum = 999;
			range5.AddDispenserType(DispenserType.C100);
			range5.AddDispenserType(DispenserType.C160);
			range5.AddDispenserType(DispenserType.C300);
			range5.AddDispenserType(DispenserType.C600);
			range5.AddDispenserType(DispenserType.C700);
			range5.Update();

			range6 = new Range(label6, numericUpDown6);
			range6.SetDomain(0, 999);
			range6.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_PRICE_COLD_LARGE", Modules.PIB, 600));
			settingElements.Add(range6);
			numericUpDown6.Minimum = 0;
			numericUpDown6.Maximum = 999;
			range6.AddDispenserType(DispenserType.C100);
			range6.AddDispenserType(DispenserType.C160);
			range6.AddDispenserType(DispenserType.C300);
			range6.AddDispenserType(DispenserType.C600);
			range6.AddDispenserType(DispenserType.C700);
			range6.Update();

			// The audit button is registered as a navigation element, not as a setting, so it is
			// kept in navigationElements apart from settingElements.
			navigation7 = new NavigationElement(button7);
			navigationElements.Add(navigation7);
			navigation7.Update();

			range8 = new Range(label8, numericUpDown8);
			// The domain 0 to 3 matches the numericUpDown8 limits set a few lines below; the two
			// must be changed together.
			range8.SetDomain(0, 3);
			range8.ListenTo(new Parameter("PAR_CURRENCY_UI_DECIMALS", Modules.PIB, 12));
			settingElements.Add(range8);
			numericUpDown8.Minimum = 0;
			numericUpDown8.Maximum = 3;
			range8.AddDispenserType(DispenserType.C100);
			range8.AddDispenserType(DispenserType.C160);
			range8.AddDispenserType(DispenserType.C300);
			range8.AddDispenserType(DispenserType.C600);
			range8.AddDispenserType(DispenserType.C700);
			range8.Update();

			// Items are added from value 3 down to value 0, so the order in the combo box is the
			// reverse of the value order.
			domainList9 = new DomainList(label9, comboBox9);
			domainList9.SetDomain(0, 3);
			domainList9.AddDomainItem(new DomainItem(3, "TXT_DECIMALS_0_000"));
			domainList9.AddDomainItem(new DomainItem(2, "TXT_DECIMALS_00_00"));
			domainList9.AddDomainItem(new DomainItem(1, "TXT_DECIMALS_000_0"));
			domainList9.AddDomainItem(new DomainItem(0, "TXT_DECIMALS_0000"));
			domainList9.ListenTo(new Parameter("PAR_CURRENCY_DECIMAL_POINT", Modules.PIB, 11));
			settingElements.Add(domainList9);
			domainList9.AddDispenserType(DispenserType.C100);
			domainList9.AddDispenserType(DispenserType.C160);
			domainList9.AddDispenserType(DispenserType.C300);
			domainList9.AddDispenserType(DispenserType.C600);
			domainList9.AddDispenserType(DispenserType.C700);

			domainList10 = new DomainList(label10, comboBox10);
			domainList10.SetDomain(0, 1);
			domainList10.AddDomainItem(new DomainItem(0, "TXT_NO"));
			domainList10.AddDomainItem(new DomainItem(1, "TXT_YES"));
			domainList10.ListenTo(new Parameter("PAR_CS_SHOW_ECASH_CREDIT", Modules.PIB, 3025));
			settingElements.Add(domainList10);
			domainList10.AddDispenserType(DispenserType.C100);
			domainList10.AddDispenserType(DispenserType.C160);
			domainList10.AddDispenserType(DispenserType.C300);
			domainList10.AddDispenserType(DispenserType.C600);
			domainList10.AddDispenserType(DispenserType.C700);

			domainList11 = new DomainList(label11, comboBox11);
			domainList11.SetDomain(0, 1);
			domainList11.AddDomainItem(new DomainItem(0, "TXT_SINGLE"));
			domainList11.AddDomainItem(new DomainItem(1, "TXT_MULTI"));
			domainList11.ListenTo(new Parameter("PAR_CS_MULTI_VEND_MODE", Modules.PIB, 3020));
			settingElements.Add(domainList11);
			domainList11.AddDispenserType(DispenserType.C100);
			domainList11.AddDispenserType(DispenserType.C160);
			domainList11.AddDispenserType(DispenserType.C300);
			domainList11.AddDispenserType(DispenserType.C600);
			domainList11.AddDispenserType(DispenserType.C700);

			domainList12 = new DomainList(label12, comboBox12);
			domainList12.SetDomain(0, 1);
			domainList12.AddDomainItem(new DomainItem(0, "TXT_NONE"));
			domainList12.AddDomainItem(new DomainItem(1, "TXT_LOCAL"));
			domainList12.ListenTo(new Parameter("PAR_CS_LOCAL_DISPLAY", Modules.PIB, 3024));
			settingElements.Add(domainList12);
			domainList12.AddDispenserType(DispenserType.C100);
			domainList12.AddDispenserType(DispenserType.C160);
			domainList12.AddDispenserType(DispenserType.C300);
			domainList12.AddDispenserType(DispenserType.C600);
			domainList12.AddDispenserType(DispenserType.C700);

			domainList13 = new DomainList(label13, comboBox13);
			domainList13.SetDomain(0, 1);
			// This list adds value 1 before value 0, so position 0 in the combo box is the item
			// with value 1.
			domainList13.AddDomainItem(new DomainItem(1, "TXT_REAL"));
			domainList13.AddDomainItem(new DomainItem(0, "TXT_INDEX"));
			domainList13.ListenTo(new Parameter("PAR_CS_REAL_PRICE_MODE", Modules.PIB, 3021));
			settingElements.Add(domainList13);
			domainList13.AddDispenserType(DispenserType.C100);
			domainList13.AddDispenserType(DispenserType.C160);
			domainList13.AddDispenserType(DispenserType.C300);
			domainList13.AddDispenserType(DispenserType.C600);
			domainList13.AddDispenserType(DispenserType.C700);

			// Unlike the other lists, this one gets an extra Parameter in its constructor, in the
			// WBSD module, and listens to a PIB parameter with the same name.
			domainList14 = new DomainList(label14, comboBox14, new Parameter("PAR_CS_REFUND_CAPABILITY", Modules.WBSD, 1000006, 0));
			domainList14.SetDomain(0, 1);
			domainList14.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList14.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList14.ListenTo(new Parameter("PAR_CS_REFUND_CAPABILITY", Modules.PIB, 3055));
			settingElements.Add(domainList14);
			domainList14.AddDispenserType(DispenserType.C100);
			domainList14.AddDispenserType(DispenserType.C160);
			domainList14.AddDispenserType(DispenserType.C300);
			domainList14.AddDispenserType(DispenserType.C600);
			domainList14.AddDispenserType(DispenserType.C700);

			// This resize runs while platformInitialized is still false, so CardSystemScreenResize
			// returns without laying anything out.
			this.Size = new Size(640, 480);
			Language language = Language.GetLanguage();
			// The title combines the localized screen name with the drinkButton column and row,
			// for example "name 2 - 3". drinkButton must therefore be set before PlatformInit is
			// called.
			this.Text = String.Format("{0} {1} - {2}", 
				language.GetText("TXT_SCR_NAME_18", false), drinkButton.Column, drinkButton.Row);
			label1.Text = language.GetText("TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL", true);
			label2.Text = language.GetText("TXT_PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", true);
			label3.Text = language.GetText("TXT_PAR_BTN11_DRINK_PRICE_HOT_LARGE", true);
			label4.Text = language.GetText("TXT_PAR_BTN11_DRINK_PRICE_COLD_SMALL", true);
			label5.Text = language.GetText("TXT_PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", true);
			label6.Text = language.GetText("TXT_PAR_BTN11_DRINK_PRICE_COLD_LARGE", true);
			button7.Text = language.GetText("TXT_SCR_NAME_19", true);
			label8.Text = language.GetText("TXT_PAR_CURRENCY_UI_DECIMALS", true);
			label9.Text = language.GetText("TXT_PAR_CURRENCY_DECIMAL_POINT", true);
			label10.Text = language.GetText("TXT_PAR_CS_SHOW_ECASH_CREDIT", true);
			label11.Text = language.GetText("TXT_PAR_CS_MULTI_VEND_MODE", true);
			label12.Text = language.GetText("TXT_PAR_CS_LOCAL_DISPLAY", true);
			label13.Text = language.GetText("TXT_PAR_CS_REAL_PRICE_MODE", true);
			label14.Text = language.GetText("TXT_PAR_CS_REFUND_CAPABILITY", true);

			// The ValueChanged handlers are attached only after every Update call above. If Update
			// writes into a control, that write does not come back here as a SettingChanged.
			numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_Changed);
			numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_Changed);
			numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_Changed);
			numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_Changed);
			numericUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_Changed);
			numericUpDown6.ValueChanged += new System.EventHandler(this.numericUpDown6_Changed);
			numericUpDown8.ValueChanged += new System.EventHandler(this.numericUpDown8_Changed);
			// Each combo box is filled before its element's Update and before its handlers are
			// attached, so the items already exist when the element is updated, and that update is
			// not echoed back as a change.
			FillComboBox(comboBox9, domainList9);
			domainList9.Update();
			comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_Changed);
			comboBox9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox9_KeyPress);
			FillComboBox(comboBox10, domainList10);
			domainList10.Update();
			comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox10_Changed);
			comboBox10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox10_KeyPress);
			FillComboBox(comboBox11, domainList11);
			domainList11.Update();
			comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_Changed);
			comboBox11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox11_KeyPress);
			FillComboBox(comboBox12, domainList12);
			domainList12.Update();
			comboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBox12_Changed);
			comboBox12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox12_KeyPress);
			FillComboBox(comboBox13, domainList13);
			domainList13.Update();
			comboBox13.SelectedIndexChanged += new System.EventHandler(this.comboBox13_Changed);
			comboBox13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox13_KeyPress);
			FillComboBox(comboBox14, domainList14);
			domainList14.Update();
			comboBox14.SelectedIndexChanged += new System.EventHandler(this.comboBox14_Changed);
			comboBox14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox14_KeyPress);

			// The flag is set before InitScreenSize, so if that call resizes the screen,
			// CardSystemScreenResize does the layout instead of returning early.
			platformInitialized = true;
			InitScreenSize();

			return true;
		}
		#endregion	

		/// <summary>
		/// Clearing the flag lets a later PlatformInit call run its setup again. The Resize handler
		/// is detached by matching the same target and method that InitializeComponent attached.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);
			platformInitialized = false;			
			this.Resize -= new System.EventHandler(this.CardSystemScreenResize);
		}
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true and it is not null; the base
			// class still runs in every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
			this.button7 = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.comboBox9 = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.comboBox13 = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.comboBox14 = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 15);
			this.label1.Text = "label";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(95, 5);
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown1.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown1.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown1.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown1.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 15);
			this.label2.Text = "label";
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new System.Drawing.Point(95, 32);
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown2.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown2.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown2.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown2.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 59);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(75, 15);
			this.label3.Text = "label";
			// 
			// numericUpDown3
			// 
			this.numericUpDown3.Location = new System.Drawing.Point(95, 59);
			this.numericUpDown3.Name = "numericUpDown3";
			this.numericUpDown3.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown3.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown3.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown3.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown3.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 86);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(75, 15);
			this.label4.Text = "label";
			// 
			// numericUpDown4
			// 
			this.numericUpDown4.Location = new System.Drawing.Point(95, 86);
			this.numericUpDown4.Name = "numericUpDown4";
			this.numericUpDown4.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown4.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown4.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown4.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown4.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(10, 113);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(75, 15);
			this.label5.Text = "label";
			// 
			// numericUpDown5
			// 
			this.numericUpDown5.Location = new System.Drawing.Point(95, 113);
			this.numericUpDown5.Name = "numericUpDown5";
			this.numericUpDown5.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown5.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown5.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown5.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown5.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(10, 140);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(75, 15);
			this.label6.Text = "label";
			// 
			// numericUpDown6
			// 
			this.numericUpDown6.Location = new System.Drawing.Point(95, 140);
			this.numericUpDown6.Name = "numericUpDown6";
			this.numericUpDown6.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown6.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown6.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown6.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown6.TabIndex = 6;
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(10, 167);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(75, 22);
			this.button7.Text = "button";
			this.button7.Click += new System.EventHandler(this.button7_Click);
			this.button7.TabStop = false;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(10, 194);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(75, 15);
			this.label8.Text = "label";
			// 
			// numericUpDown8
			// 
			this.numericUpDown8.Location = new System.Drawing.Point(95, 194);
			this.numericUpDown8.Name = "numericUpDown8";
			this.numericUpDown8.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown8.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown8.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown8.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown8.TabIndex = 8;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(10, 221);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(75, 15);
			this.label9.Text = "label";
			// 
			// comboBox9
			// 
			this.comboBox9.Location = new System.Drawing.Point(95, 221);
			this.comboBox9.Name = "comboBox9";
			this.comboBox9.Size = new System.Drawing.Size(75, 22);
			this.comboBox9.TabIndex = 9;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(10, 248);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(75, 15);
			this.label10.Text = "label";
			// 
			// comboBox10
			// 
			this.comboBox10.Location = new System.Drawing.Point(95, 248);
			this.comboBox10.Name = "comboBox10";
			this.comboBox10.Size = new System.Drawing.Size(75, 22);
			this.comboBox10.TabIndex = 10;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(10, 275);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(75, 15);
			this.label11.Text = "label";
			// 
			// comboBox11
			// 
			this.comboBox11.Location = new System.Drawing.Point(95, 275);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(75, 22);
			this.comboBox11.TabIndex = 11;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(10, 302);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(75, 15);
			this.label12.Text = "label";
			// 
			// comboBox12
			// 
			this.comboBox12.Location = new System.Drawing.Point(95, 302);
			this.comboBox12.Name = "comboBox12";
			this.comboBox12.Size = new System.Drawing.Size(75, 22);
			this.comboBox12.TabIndex = 12;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(10, 329);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(75, 15);
			this.label13.Text = "label";
			// 
			// comboBox13
			// 
			this.comboBox13.Location = new System.Drawing.Point(95, 329);
			this.comboBox13.Name = "comboBox13";
			this.comboBox13.Size = new System.Drawing.Size(75, 22);
			this.comboBox13.TabIndex = 13;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(10, 356);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(75, 15);
			this.label14.Text = "label";
			// 
			// comboBox14
			// 
			this.comboBox14.Location = new System.Drawing.Point(95, 356);
			this.comboBox14.Name = "comboBox14";
			this.comboBox14.Size = new System.Drawing.Size(75, 22);
			this.comboBox14.TabIndex = 14;
			// 
			// CardSystemScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.numericUpDown2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numericUpDown3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.numericUpDown4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.numericUpDown5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.numericUpDown6);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.numericUpDown8);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.comboBox9);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.comboBox10);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.comboBox11);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.comboBox12);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.comboBox13);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.comboBox14);
			this.Resize += new System.EventHandler(this.CardSystemScreenResize);
			this.Name = "CardSystemScreen";
			this.ShowInTaskbar = false;
			this.Text = "";
			this.ResumeLayout(false);

		}
		#endregion
	}
}

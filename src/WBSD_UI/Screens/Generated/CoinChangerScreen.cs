/*
 * Edits six whole-number prices, each from 0 to 999, for the drink button held in drinkButton, and
 * offers four buttons that open the coin changer audit, manual coins, dispense coins and cashbox
 * collection screens. PlatformInit must run before the screen is shown. It builds one Range
 * element for each label and NumericUpDown pair, binds it to a PIB button parameter and loads it,
 * wraps the four buttons in NavigationElements, sets the localized texts, and only after that
 * attaches the ValueChanged handlers. After that, each edit passes from the control through its
 * Range into SettingChanged. Once PlatformInit has run, the resize handler lays the rows out in
 * two columns; OnClosed clears the initialized flag and detaches that handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using WBSD_UI.Elements.Setting;
using WBSD_UI.Elements.Navigation;
using EVVOVIA.Screens.Custom;
using EVVOVIA.Screens.Generated;

namespace WBSD_UI.Screens.Generated
{
	/// <summary>
	/// Coin changer settings of one drink button: its six prices, and the buttons that open
	/// the coin changer audit, manual coins, dispense coins and cashbox collection screens.
	/// </summary>
	public class CoinChangerScreen : SettingsScreen
	{
		/// <summary>
		/// Each labelN and numericUpDownN pair is one price row, in this order: hot small, medium
		/// and large, then cold small, medium and large, matching the parameters bound in
		/// PlatformInit.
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
		/// <summary>
		/// The four buttons only open other screens; each is wrapped by the NavigationElement with
		/// the same number.
		/// </summary>
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button10;
		/// <summary>
		/// The Range and NavigationElement fields are created in PlatformInit, not in
		/// InitializeComponent, so they stay null until that call; the price handlers use them,
		/// which is why those handlers are attached only at the end of PlatformInit.
		/// </summary>
		private WBSD_UI.Elements.Setting.Range range1;
		private WBSD_UI.Elements.Setting.Range range2;
		private WBSD_UI.Elements.Setting.Range range3;
		private WBSD_UI.Elements.Setting.Range range4;
		private WBSD_UI.Elements.Setting.Range range5;
		private WBSD_UI.Elements.Setting.Range range6;
		private WBSD_UI.Elements.Navigation.NavigationElement navigation7;
		private WBSD_UI.Elements.Navigation.NavigationElement navigation8;
		private WBSD_UI.Elements.Navigation.NavigationElement navigation9;
		private WBSD_UI.Elements.Navigation.NavigationElement navigation10;
		private System.ComponentModel.IContainer components;

		public CoinChangerScreen()
		{
			InitializeComponent();
			// The prices and the title belong to the drink button chosen in the picker.
			selectDrinkButton = true;
			// PlatformInit does its work only while this flag is false, and OnClosed sets it back
			// to false; the resize handler ignores every Resize until the flag becomes true.
			platformInitialized = false;
		}

		#region Eventhandlers
		/// <summary>
		/// Each price handler copies the control value into its Range element and reports the
		/// change through SettingChanged.
		/// </summary>
		private void numericUpDown1_Changed(object sender, System.EventArgs e)
		{
			// SetValue runs before SettingChanged, so the Range already holds the new price when
			// it is reported; the cast to int drops any fraction of the decimal Value, so 150.0
			// becomes 150.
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
		/// Opens the coin changer audit screen.
		/// </summary>
		private void button7_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The screen is built first only so that its SelectDrinkButton can be read; when
				// that is true, this instance is never shown and a UibButtonScreen given
				// ScreenId.CC_AUDIT opens in its place.
				CCAuditScreen screen = new CCAuditScreen();
				if (screen.SelectDrinkButton)
				{
					UibButtonScreen uibButtonScreen = new UibButtonScreen(ScreenId.CC_AUDIT);
					uibButtonScreen.PlatformInit();
					// ShowDialog blocks until the dialog closes, so the screen is in WBSDForm's
					// list exactly while it is open and is removed straight after.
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
				// Only AppException is caught here; its message is shown in a box titled with the
				// TXT_UI_MESSAGE_01 text, and any other exception leaves the handler.
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}
		/// <summary>
		/// Opens the coin changer manual coins screen, in the same way as button7_Click.
		/// </summary>
		private void button8_Click(object sender, System.EventArgs e)
		{
			try
			{
				CCManualCoinsScreen screen = new CCManualCoinsScreen();
				if (screen.SelectDrinkButton)
				{
					// Same branching as the audit button, with ScreenId.CC_MANUAL_COINS passed
					// when the target screen asks for a drink button first.
					UibButtonScreen uibButtonScreen = new UibButtonScreen(ScreenId.CC_MANUAL_COINS);
					uibButtonScreen.PlatformInit();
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
				// The error handling here matches the audit button: an AppException becomes a
				// message box, and other exceptions are not caught.
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}
		/// <summary>
		/// Opens the coin changer dispense coins screen, in the same way as button7_Click.
		/// </summary>
		private void button9_Click(object sender, System.EventArgs e)
		{
			try
			{
				CCDispenseCoinsScreen screen = new CCDispenseCoinsScreen();
				if (screen.SelectDrinkButton)
				{
					// Same branching as the audit button, with ScreenId.CC_DISPENSE_COINS passed
					// when the target screen asks for a drink button first.
					UibButtonScreen uibButtonScreen = new UibButtonScreen(ScreenId.CC_DISPENSE_COINS);
					uibButtonScreen.PlatformInit();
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
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}
		/// <summary>
		/// Opens the coin changer cashbox collection screen, in the same way as button7_Click.
		/// </summary>
		private void button10_Click(object sender, System.EventArgs e)
		{
			try
			{
				CCCollectCashboxScreen screen = new CCCollectCashboxScreen();
				if (screen.SelectDrinkButton)
				{
					// Same branching as the audit button, with ScreenId.CC_COLLECT_CASHBOX passed
					// when the target screen asks for a drink button first.
					UibButtonScreen uibButtonScreen = new UibButtonScreen(ScreenId.CC_COLLECT_CASHBOX);
					uibButtonScreen.PlatformInit();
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
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}
		private void CoinChangerScreenResize(object sender, System.EventArgs e)
		{
			// The three guards run in order: nothing happens before PlatformInit, nothing happens
			// when AdjustScreenSize returns true, and a repeat of the last laid-out size is
			// skipped, because prevSize records each size that gets laid out.
			if (!platformInitialized) return;
			if (AdjustScreenSize()) return;
			if (prevSize == this.Size) return;
			prevSize = this.Size;

			// SuspendLayout holds back layout while the sixteen controls move; ResumeLayout(false)
			// ends the suspension without forcing an immediate layout pass.
			this.SuspendLayout();

			// Two equal columns with 10 pixel margins; the buttons span both columns.
			int labelWidth = (ClientSize.Width - 30) / 2;
			// With ClientSize.Width 240, labelWidth is (240 - 30) / 2 = 105, so labels sit at x 10
			// with width 105 and fields sit at x 125 with width 105 - 13 = 92.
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
			// The button width 2 * labelWidth + 10 - 13 covers both columns and the 10 pixel gap
			// between them, less the same 13 taken off each field; for labelWidth 105 this is 207,
			// the same for all four buttons.
			ResizeElement(button7, 10, labelWidth * 2 + 10 - 13, 1);
			ResizeElement(button8, 10, labelWidth * 2 + 10 - 13, 1);
			ResizeElement(button9, 10, labelWidth * 2 + 10 - 13, 1);
			ResizeElement(button10, 10, labelWidth * 2 + 10 - 13, 1);

			this.ResumeLayout(false);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Binds the six prices of the selected drink button (PIB, ids relative to button 11).
		/// </summary>
		public override bool PlatformInit()
		{
			// A repeat call returns true at once, so the ranges, navigation elements and handlers
			// are built only once for each opening of the screen.
			if (platformInitialized) return true;

			base.PlatformInit();

			range1 = new Range(label1, numericUpDown1);
			range1.SetDomain(0, 999);
			// The parameter is looked up in module PIB for the selected drink button; the third
			// argument is different for each row, running from 100 to 600 across the six prices.
			range1.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_PRICE_HOT_SMALL", Modules.PIB, 100));
			settingElements.Add(range1);
			// The designer leaves Minimum and Maximum at 0, and NumericUpDown rejects any Value
			// outside Minimum to Maximum with ArgumentOutOfRangeException, so the 0 to 999 bounds
			// of SetDomain are copied to the control before Update.
			numericUpDown1.Minimum = 0;
			numericUpDown1.Maximum = 999;
			// Every price row lists the same five dispenser types.
			range1.AddDispenserType(DispenserType.C100, DispenserType.C160, DispenserType.C300, DispenserType.C600, DispenserType.C700);
			range1.Update();

			range2 = new Range(label2, numericUpDown2);
			range2.SetDomain(0, 999);
			range2.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", Modules.PIB, 200));
			settingElements.Add(range2);
			numericUpDown2.Minimum = 0;
			numericUpDown2.Maximum = 999;
			range2.AddDispenserType(DispenserType.C100, DispenserType.C160, DispenserType.C300, DispenserType.C600, DispenserType.C700);
			range2.Update();

			range3 = new Range(label3, numericUpDown3);
			range3.SetDomain(0, 999);
			range3.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_PRICE_HOT_LARGE", Modules.PIB, 300));
			settingElements.Add(range3);
			numericUpDown3.Minimum = 0;
			numericUpDown3.Maximum = 999;
			range3.AddDispenserType(DispenserType.C100, DispenserType.C160, DispenserType.C300, DispenserType.C600, DispenserType.C700);
			range3.Update();

			range4 = new Range(label4, numericUpDown4);
			range4.SetDomain(0, 999);
			range4.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_PRICE_COLD_SMALL", Modules.PIB, 400));
			settingElements.Add(range4);
			numericUpDown4.Minimum = 0;
			numericUpDown4.Maximum = 999;
			range4.AddDispenserType(DispenserType.C100, DispenserType.C160, DispenserType.C300, DispenserType.C600, DispenserType.C700);
			range4.Update();

			range5 = new Range(label5, numericUpDown5);
			range5.SetDomain(0, 999);
			range5.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", Modules.PIB, 500));
			settingElements.Add(range5);
			numericUpDown5.Minimum = 0;
			numericUpDown5.Maximum = 999;
			range5.AddDispenserType(DispenserType.C100, DispenserType.C160, DispenserType.C300, DispenserType.C600, DispenserType.C700);
			range5.Update();

			range6 = new Range(label6, numericUpDown6);
			range6.SetDomain(0, 999);
			range6.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_PRICE_COLD_LARGE", Modules.PIB, 600));
			settingElements.Add(range6);
			numericUpDown6.Minimum = 0;
			numericUpDown6.Maximum = 999;
			range6.AddDispenserType(DispenserType.C100, DispenserType.C160, DispenserType.C300, DispenserType.C600, DispenserType.C700);
			range6.Update();

			// Each button gets its own NavigationElement, added to navigationElements and updated
			// once here.
			navigation7 = new NavigationElement(button7);
			navigationElements.Add(navigation7);
			navigation7.Update();

			navigation8 = new NavigationElement(button8);
			navigationElements.Add(navigation8);
			navigation8.Update();

			navigation9 = new NavigationElement(button9);
			navigationElements.Add(navigation9);
			navigation9.Update();

			navigation10 = new NavigationElement(button10);
			navigationElements.Add(navigation10);
			navigation10.Update();

			// Setting Size raises Resize while platformInitialized is still false, so the resize
			// handler ignores this event.
			this.Size = new Size(640, 480);
			Language language = Language.GetLanguage();
			// The title is the TXT_SCR_NAME_13 text followed by the column and the row, so column
			// 2 and row 3 give the text, then "2 - 3".
			this.Text = String.Format("{0} {1} - {2}",
				language.GetText("TXT_SCR_NAME_13", false), drinkButton.Column, drinkButton.Row);
			label1.Text = language.GetText("TXT_PAR_BTN11_DRINK_PRICE_HOT_SMALL", true);
			label2.Text = language.GetText("TXT_PAR_BTN11_DRINK_PRICE_HOT_MEDIUM", true);
			label3.Text = language.GetText("TXT_PAR_BTN11_DRINK_PRICE_HOT_LARGE", true);
			label4.Text = language.GetText("TXT_PAR_BTN11_DRINK_PRICE_COLD_SMALL", true);
			label5.Text = language.GetText("TXT_PAR_BTN11_DRINK_PRICE_COLD_MEDIUM", true);
			label6.Text = language.GetText("TXT_PAR_BTN11_DRINK_PRICE_COLD_LARGE", true);
			// The four button captions come from TXT_SCR_NAME_14 to TXT_SCR_NAME_17, in the same
			// order as the screens the buttons open.
			button7.Text = language.GetText("TXT_SCR_NAME_14", true);
			button8.Text = language.GetText("TXT_SCR_NAME_15", true);
			button9.Text = language.GetText("TXT_SCR_NAME_16", true);
			button10.Text = language.GetText("TXT_SCR_NAME_17", true);

			// Attached after the first Update, so loading the current values is no change.
			numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_Changed);
			numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_Changed);
			numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_Changed);
			numericUpDown4.ValueChanged += new System.EventHandler(this.numericUpDown4_Changed);
			numericUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_Changed);
			numericUpDown6.ValueChanged += new System.EventHandler(this.numericUpDown6_Changed);

			// The flag is set before InitScreenSize, so any Resize raised from this point on gets
			// past the handler's first guard.
			platformInitialized = true;
			InitScreenSize();

			return true;
		}
		#endregion

		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);
			// With the flag cleared, a later PlatformInit on this instance runs its full setup
			// again.
			platformInitialized = false;
			// Removing a newly created delegate works because .NET delegates compare equal by
			// target and method, so this matches the handler added in InitializeComponent.
			this.Resize -= new System.EventHandler(this.CoinChangerScreenResize);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true, which means an explicit Dispose
			// call rather than a finalizer; base.Dispose runs in both cases.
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
			this.button8 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.button10 = new System.Windows.Forms.Button();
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
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(10, 194);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(75, 22);
			this.button8.Text = "button";
			this.button8.Click += new System.EventHandler(this.button8_Click);
			this.button8.TabStop = false;
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(10, 221);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(75, 22);
			this.button9.Text = "button";
			this.button9.Click += new System.EventHandler(this.button9_Click);
			this.button9.TabStop = false;
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(10, 248);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(75, 22);
			this.button10.Text = "button";
			this.button10.Click += new System.EventHandler(this.button10_Click);
			this.button10.TabStop = false;
			// 
			// CoinChangerScreen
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
			this.Controls.Add(this.button8);
			this.Controls.Add(this.button9);
			this.Controls.Add(this.button10);
			this.Resize += new System.EventHandler(this.CoinChangerScreenResize);
			this.Name = "CoinChangerScreen";
			this.ShowInTaskbar = false;
			this.Text = "";
			this.ResumeLayout(false);

		}
		#endregion
	}
}

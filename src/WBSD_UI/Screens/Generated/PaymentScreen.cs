/*
 * Builds the payment settings screen. It has six drop-down settings and one numeric setting, and
 * each is tied through a DomainList or Range element to a parameter it listens to. Four buttons
 * open sub-screens. The constructor only creates the controls. PlatformInit must run before the
 * screen is usable: it creates the setting and navigation elements, registers them in the
 * inherited settingElements and navigationElements lists, fills the combo boxes, hooks the change
 * handlers and then sets platformInitialized. After that, each user edit goes from a control event
 * through the element's SetValue to SettingChanged, and the Resize handler lays the controls out
 * in two columns.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WBSD_UI.Screens.Generated
{
	/// <summary>
	/// Relies on inherited members that are not declared here: platformInitialized,
	/// settingElements, navigationElements, prevSize, SettingChanged, FillComboBox, ResizeElement,
	/// AdjustScreenSize and InitScreenSize.
	/// </summary>
	public class PaymentScreen : WBSD_UI.Screens.SettingsScreen
	{
		/// <summary>
		/// Setting elements are created in PlatformInit, not in the constructor, so they are null
		/// until then; their control handlers are hooked only after creation, which keeps the
		/// handlers from seeing a null element.
		/// </summary>
		private WBSD_UI.Elements.Setting.DomainList domainList0;
		private WBSD_UI.Elements.Setting.DomainList domainList1;
		private WBSD_UI.Elements.Setting.DomainList domainList2;
		private WBSD_UI.Elements.Setting.DomainList domainList3;
		private WBSD_UI.Elements.Setting.DomainList domainList4;
		private WBSD_UI.Elements.Setting.DomainList domainList5;
		/// <summary>
		/// Range element for the numeric setting shown by label6 and numericUpDown6.
		/// </summary>
		private WBSD_UI.Elements.Setting.Range range6;
		/// <summary>
		/// Each navigation element ties one button to the PAR_PAYMENT_SYSTEM_TYPE parameter with a
		/// fixed value from 1 to 4.
		/// </summary>
		private WBSD_UI.Elements.Navigation.NavigationElement navigation7;
		private WBSD_UI.Elements.Navigation.NavigationElement navigation8;
		private WBSD_UI.Elements.Navigation.NavigationElement navigation9;
		private WBSD_UI.Elements.Navigation.NavigationElement navigation10;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Labels and editing controls pair up by number with the setting elements, so label3,
		/// comboBox3 and domainList3 form one row.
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
		/// <summary>
		/// The designer gives this control a range of 0 to 0; PlatformInit widens it to 0 to 3.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDown6;
		/// <summary>
		/// Buttons 7 to 10 open the coin acceptor, coin changer, card system and waiter system
		/// screens respectively.
		/// </summary>
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Button button8;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Button button10;

		/// <summary>
		/// Leaves platformInitialized false, so the Resize handler ignores size changes and
		/// PlatformInit does its full setup on its first call.
		/// </summary>
		public PaymentScreen()
		{
			InitializeComponent();
			this.platformInitialized = false;
		}

		/// <summary>
		/// SelectedIndex is the position in the list that FillComboBox filled from the domain
		/// items, not the item value; turning that position into a stored value is left to
		/// SetValue. SettingChanged then reports the element to the base screen.
		/// </summary>
		private void comboBox0_Changed(object sender, System.EventArgs e)
		{
			this.domainList0.SetValue(comboBox0.SelectedIndex);
			this.SettingChanged(this.domainList0);
		}

		/// <summary>
		/// Marking every key press as handled keeps typed characters out of the box, so a value can
		/// only be picked from the list.
		/// </summary>
		private void comboBox0_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Same path as comboBox0_Changed, for domainList1.
		/// </summary>
		private void comboBox1_Changed(object sender, System.EventArgs e)
		{
			this.domainList1.SetValue(comboBox1.SelectedIndex);
			this.SettingChanged(this.domainList1);
		}

		private void comboBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void comboBox2_Changed(object sender, System.EventArgs e)
		{
			this.domainList2.SetValue(comboBox2.SelectedIndex);
			this.SettingChanged(this.domainList2);
		}

		private void comboBox2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			e.Handled = true;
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

		/// <summary>
		/// For domainList5 the items were added from value 3 down to 0, so the position passed here
		/// runs opposite to the item values unless SetValue or FillComboBox reorders them.
		/// </summary>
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
		/// Value is a decimal; the cast drops any fraction, and with the 0 to 3 range set in
		/// PlatformInit the result is always 0, 1, 2 or 3.
		/// </summary>
		private void numericUpDown6_Changed(object sender, System.EventArgs e)
		{
			this.range6.SetValue((int)numericUpDown6.Value);
			this.SettingChanged(this.range6);
		}

		/// <summary>
		/// CoinAcceptorScreen is always constructed so its SelectDrinkButton can be read. When that
		/// is true, a UibButtonScreen for COIN_ACCEPTOR is shown in its place and scr itself is
		/// never initialised or shown. The shown screen is initialised, added to the form's screen
		/// list for the duration of the modal ShowDialog, and removed afterwards. Only AppException
		/// is caught and shown as a message box; other exceptions leave the handler.
		/// </summary>
		private void button7_Click(object sender, System.EventArgs e)
		{
			try
			{
				CoinAcceptorScreen scr = new CoinAcceptorScreen();
				if(scr.SelectDrinkButton)
				{
					EVVOVIA.Screens.Custom.UibButtonScreen screen = new EVVOVIA.Screens.Custom.UibButtonScreen(ScreenId.COIN_ACCEPTOR);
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
				MessageBox.Show(ex.Message,language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button7_Click, using CoinChangerScreen and ScreenId.COIN_CHANGER.
		/// </summary>
		private void button8_Click(object sender, System.EventArgs e)
		{
			try
			{
				CoinChangerScreen scr = new CoinChangerScreen();
				if(scr.SelectDrinkButton)
				{
					EVVOVIA.Screens.Custom.UibButtonScreen screen = new EVVOVIA.Screens.Custom.UibButtonScreen(ScreenId.COIN_CHANGER);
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
				MessageBox.Show(ex.Message,language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button7_Click, using CardSystemScreen and ScreenId.CARD_SYSTEM.
		/// </summary>
		private void button9_Click(object sender, System.EventArgs e)
		{
			try
			{
				CardSystemScreen scr = new CardSystemScreen();
				if(scr.SelectDrinkButton)
				{
					EVVOVIA.Screens.Custom.UibButtonScreen screen = new EVVOVIA.Screens.Custom.UibButtonScreen(ScreenId.CARD_SYSTEM);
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
				MessageBox.Show(ex.Message,language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button7_Click, using WaiterSystemScreen and ScreenId.WAITER_SYSTEM.
		/// </summary>
		private void button10_Click(object sender, System.EventArgs e)
		{
			try
			{
				WaiterSystemScreen scr = new WaiterSystemScreen();
				if(scr.SelectDrinkButton)
				{
					EVVOVIA.Screens.Custom.UibButtonScreen screen = new EVVOVIA.Screens.Custom.UibButtonScreen(ScreenId.WAITER_SYSTEM);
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
				MessageBox.Show(ex.Message,language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}


		/// <summary>
		/// Does nothing until PlatformInit has finished, because the controls it sizes are not
		/// configured before then.
		/// </summary>
		private void PaymentScreenResize(object sender, System.EventArgs e)
		{
			if (!this.platformInitialized)
				return;

			// When AdjustScreenSize returns true, this pass stops without relaying out the
			// controls.
			if (AdjustScreenSize()) return;

			// Skips work when the size has not changed since the last layout, so repeated Resize
			// events with the same size do not re-run every ResizeElement call.
			if (prevSize == Size) return;
			prevSize = this.Size;

			// Suspending layout batches the fourteen placements below; ResumeLayout(false) then
			// resumes without forcing an immediate layout pass.
			this.SuspendLayout();

			// Example: a client width of 640 gives labelWidth (640 - 30) / 2 = 305, controlXStart
			// 325 and a control width of 305 - 13 = 292. Integer division means width 641 gives
			// the same values.
			int labelWidth    = (ClientSize.Width - 10 - 10 - 10)/2; // Depends also on LeftMargin and RightMargin
			int controlXStart = labelWidth + 10 + 10;

			ResizeElement(label0, 10, labelWidth, 1);
			ResizeElement(comboBox0, controlXStart, labelWidth - 10 - 3, 1);

			ResizeElement(label1, 10, labelWidth, 1);
			ResizeElement(comboBox1, controlXStart, labelWidth - 10 - 3, 1);

			ResizeElement(label2, 10, labelWidth, 1);
			ResizeElement(comboBox2, controlXStart, labelWidth - 10 - 3, 1);

			ResizeElement(label3, 10, labelWidth, 1);
			ResizeElement(comboBox3, controlXStart, labelWidth - 10 - 3, 1);

			ResizeElement(label4, 10, labelWidth, 1);
			ResizeElement(comboBox4, controlXStart, labelWidth - 10 - 3, 1);

			ResizeElement(label5, 10, labelWidth, 1);
			ResizeElement(comboBox5, controlXStart, labelWidth - 10 - 3, 1);

			ResizeElement(label6, 10, labelWidth, 1);
			ResizeElement(numericUpDown6, controlXStart, labelWidth - 10 - 3, 1);

			// Buttons span both columns: with labelWidth 305 the width is 610 + 10 - 10 - 3 = 607,
			// starting at x = 10.
			ResizeElement(button7, 10, labelWidth*2 + 10 - 10 - 3, 1);

			ResizeElement(button8, 10, labelWidth*2 + 10 - 10 - 3, 1);

			ResizeElement(button9, 10, labelWidth*2 + 10 - 10 - 3, 1);

			ResizeElement(button10, 10, labelWidth*2 + 10 - 10 - 3, 1);

			this.ResumeLayout(false);
		}

		/// <summary>
		/// Returns true at once when already initialised, so repeated calls do not add the elements
		/// to the inherited lists a second time. Every setting element below receives the same
		/// PAR_PAYMENT_AVAILABLE parameter in its constructor and a separate PIB parameter through
		/// ListenTo.
		/// </summary>
		public override bool PlatformInit()
		{
			if (this.platformInitialized)
				return true;

			base.PlatformInit();
			// Initialize setting elements.
			this.domainList0 = new WBSD_UI.Elements.Setting.DomainList(
				label0, comboBox0, 
				new Parameter[] { new Parameter("PAR_PAYMENT_AVAILABLE", Modules.MCB, 20, 1) });

			// Domain 1 to 4 matches the four items exactly. The same PAR_PAYMENT_SYSTEM_TYPE
			// parameter and the values 1 to 4 are reused by the four navigation elements further
			// down.
			this.domainList0.SetDomain(1, 4);
			this.domainList0.AddDomainItem(new WBSD_UI.Elements.DomainItem( 1, "TXT_PIB_CA" ) );
			this.domainList0.AddDomainItem(new WBSD_UI.Elements.DomainItem( 2, "TXT_PIB_CC" ) );
			this.domainList0.AddDomainItem(new WBSD_UI.Elements.DomainItem( 3, "TXT_PIB_CS" ) );
			this.domainList0.AddDomainItem(new WBSD_UI.Elements.DomainItem( 4, "TXT_PIB_WS" ) );
			this.domainList0.ListenTo(new Parameter[] { new Parameter("PAR_PAYMENT_SYSTEM_TYPE", Modules.PIB, 1) });

			// Each element is registered with the screen and then given the five dispenser types,
			// one single-element array per call.
			this.settingElements.Add(this.domainList0);
			this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C100 });
			this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C160 });
			this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C300 });
			this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C600 });
			this.domainList0.AddDispenserType(new DispenserType[] { DispenserType.C700 });

			this.domainList1 = new WBSD_UI.Elements.Setting.DomainList(
				label1, comboBox1, 
				new Parameter[] { new Parameter("PAR_PAYMENT_AVAILABLE", Modules.MCB, 20, 1) });

			// Two-valued setting: 0 and 1 are the only items and the whole domain.
			this.domainList1.SetDomain(0, 1);
			this.domainList1.AddDomainItem(new WBSD_UI.Elements.DomainItem( 0, "TXT_FREE_VEND_MODE" ) );
			this.domainList1.AddDomainItem(new WBSD_UI.Elements.DomainItem( 1, "TXT_PAID_MODE" ) );
			this.domainList1.ListenTo(new Parameter[] { new Parameter("PAR_PAYMENT_NORMAL_OPERATION", Modules.PIB, 20) });

			this.settingElements.Add(this.domainList1);
			this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C100 });
			this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C160 });
			this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C300 });
			this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C600 });
			this.domainList1.AddDispenserType(new DispenserType[] { DispenserType.C700 });

			this.domainList2 = new WBSD_UI.Elements.Setting.DomainList(
				label2, comboBox2, 
				new Parameter[] { new Parameter("PAR_PAYMENT_AVAILABLE", Modules.MCB, 20, 1) });

			this.domainList2.SetDomain(0, 1);
			this.domainList2.AddDomainItem(new WBSD_UI.Elements.DomainItem( 0, "TXT_DISABLE" ) );
			this.domainList2.AddDomainItem(new WBSD_UI.Elements.DomainItem( 1, "TXT_ENABLE" ) );
			this.domainList2.ListenTo(new Parameter[] { new Parameter("PAR_FREE_VEND_SWITCH_ENABLED", Modules.PIB, 21) });

			this.settingElements.Add(this.domainList2);
			this.domainList2.AddDispenserType(new DispenserType[] { DispenserType.C100 });
			this.domainList2.AddDispenserType(new DispenserType[] { DispenserType.C160 });
			this.domainList2.AddDispenserType(new DispenserType[] { DispenserType.C300 });
			this.domainList2.AddDispenserType(new DispenserType[] { DispenserType.C600 });
			this.domainList2.AddDispenserType(new DispenserType[] { DispenserType.C700 });

			this.domainList3 = new WBSD_UI.Elements.Setting.DomainList(
				label3, comboBox3, 
				new Parameter[] { new Parameter("PAR_PAYMENT_AVAILABLE", Modules.MCB, 20, 1) });

			// The domain reaches int.MaxValue because the item values are spread widely rather
			// than numbered from 0. The order in which the items are added here, not their numeric
			// order, is the order handed to FillComboBox.
			this.domainList3.SetDomain(0, int.MaxValue);
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 0, "TXT_NONE" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 4348242, "TXT_BELARUSSIAN_RUBLE" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 19203, "TXT_CZECH_KORUNA" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 36, "TXT_DOLLAR" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 2, "TXT_EURO" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 18036, "TXT_FLORINT" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 27506, "TXT_KRONE" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 4937540, "TXT_KUWAITI_DINAR" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 1281978977, "TXT_MALTESE_LIRA" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 5062980, "TXT_MAROCCAN_DIRHAM" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 4803667, "TXT_NEW_ISRAELI_SHEQEL" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 21295, "TXT_NUEVO_SOL" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 1348825967, "TXT_PESO" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 5262414, "TXT_POLISH_ZLOTY" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 165, "TXT_POUND" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 81, "TXT_QUETZAL" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 82, "TXT_RAND" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 5197138, "TXT_RIAL_OMANI" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 21104, "TXT_RUPIAH" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 5395778, "TXT_RUSSIAN_RUBLE" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 5456210, "TXT_SAUDI_RIYAL" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 1397125678, "TXT_SWISS_FRANC" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 5523522, "TXT_THAI_BAHT" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 5526092, "TXT_TURKISH_LIRA" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 4277572, "TXT_UAE_DIRHAM" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 4936279, "TXT_WON" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 166, "TXT_YEN_ASCII" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 92, "TXT_YEN_KATAKANA" ) );
			this.domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem( 1500864878, "TXT_YUAN" ) );
			this.domainList3.ListenTo(new Parameter[] { new Parameter("PAR_CURRENCY_SYMBOL", Modules.PIB, 13) });

			this.settingElements.Add(this.domainList3);
			this.domainList3.AddDispenserType(new DispenserType[] { DispenserType.C100 });
			this.domainList3.AddDispenserType(new DispenserType[] { DispenserType.C160 });
			this.domainList3.AddDispenserType(new DispenserType[] { DispenserType.C300 });
			this.domainList3.AddDispenserType(new DispenserType[] { DispenserType.C600 });
			this.domainList3.AddDispenserType(new DispenserType[] { DispenserType.C700 });

			this.domainList4 = new WBSD_UI.Elements.Setting.DomainList(
				label4, comboBox4, 
				new Parameter[] { new Parameter("PAR_PAYMENT_AVAILABLE", Modules.MCB, 20, 1) });

			// The domain allows 0 to 255, but only the two listed items can be chosen from the
			// combo box.
			this.domainList4.SetDomain(0, 255);
			this.domainList4.AddDomainItem(new WBSD_UI.Elements.DomainItem( 46, "TXT_SEPARATOR_DOT" ) );
			this.domainList4.AddDomainItem(new WBSD_UI.Elements.DomainItem( 44, "TXT_SEPARATOR_COMMA" ) );
			this.domainList4.ListenTo(new Parameter[] { new Parameter("PAR_CURRENCY_SEPARATOR", Modules.PIB, 10) });

			this.settingElements.Add(this.domainList4);
			this.domainList4.AddDispenserType(new DispenserType[] { DispenserType.C100 });
			this.domainList4.AddDispenserType(new DispenserType[] { DispenserType.C160 });
			this.domainList4.AddDispenserType(new DispenserType[] { DispenserType.C300 });
			this.domainList4.AddDispenserType(new DispenserType[] { DispenserType.C600 });
			this.domainList4.AddDispenserType(new DispenserType[] { DispenserType.C700 });

			this.domainList5 = new WBSD_UI.Elements.Setting.DomainList(
				label5, comboBox5, 
				new Parameter[] { new Parameter("PAR_PAYMENT_AVAILABLE", Modules.MCB, 20, 1) });

			// Items are added in descending value order, 3 to 0.
			this.domainList5.SetDomain(0, 3);
			this.domainList5.AddDomainItem(new WBSD_UI.Elements.DomainItem( 3, "TXT_DECIMALS_0_000" ) );
			this.domainList5.AddDomainItem(new WBSD_UI.Elements.DomainItem( 2, "TXT_DECIMALS_00_00" ) );
			this.domainList5.AddDomainItem(new WBSD_UI.Elements.DomainItem( 1, "TXT_DECIMALS_000_0" ) );
			this.domainList5.AddDomainItem(new WBSD_UI.Elements.DomainItem( 0, "TXT_DECIMALS_0000" ) );
			this.domainList5.ListenTo(new Parameter[] { new Parameter("PAR_CURRENCY_DECIMAL_POINT", Modules.PIB, 11) });

			this.settingElements.Add(this.domainList5);
			this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C100 });
			this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C160 });
			this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C300 });
			this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C600 });
			this.domainList5.AddDispenserType(new DispenserType[] { DispenserType.C700 });

			this.range6 = new WBSD_UI.Elements.Setting.Range(
				label6, numericUpDown6, 
				new Parameter[] { new Parameter("PAR_PAYMENT_AVAILABLE", Modules.MCB, 20, 1) });

			// The domain 0 to 3 must match the Minimum and Maximum set on numericUpDown6 just
			// below; without those two lines the designer's 0 to 0 range would remain.
			this.range6.SetDomain(0, 3);
			this.range6.ListenTo(new Parameter[] { new Parameter("PAR_CURRENCY_UI_DECIMALS", Modules.PIB, 12) });

			this.settingElements.Add(this.range6);
			// The range is widened before range6.Update runs. If Update writes the control's
			// value, NumericUpDown rejects anything outside Minimum to Maximum.
			numericUpDown6.Minimum = 0;
			numericUpDown6.Maximum = 3;
			this.range6.AddDispenserType(new DispenserType[] { DispenserType.C100 });
			this.range6.AddDispenserType(new DispenserType[] { DispenserType.C160 });
			this.range6.AddDispenserType(new DispenserType[] { DispenserType.C300 });
			this.range6.AddDispenserType(new DispenserType[] { DispenserType.C600 });
			this.range6.AddDispenserType(new DispenserType[] { DispenserType.C700 });
			// Update runs before ValueChanged is hooked at the end of this method, so nothing it
			// does to the control reaches numericUpDown6_Changed.
			this.range6.Update();

			// Initialize navigation elements.
			this.navigation7 = new WBSD_UI.Elements.Navigation.NavigationElement(button7, new Parameter[] { new Parameter("PAR_PAYMENT_SYSTEM_TYPE", Modules.PIB, 1, 1) });
			// navigation7 is built with value 1 for PAR_PAYMENT_SYSTEM_TYPE, matching domain item
			// 1 of domainList0; navigation8 to navigation10 use 2 to 4 in the same way.
			this.navigationElements.Add(this.navigation7);
			this.navigation7.Update();

			this.navigation8 = new WBSD_UI.Elements.Navigation.NavigationElement(button8, new Parameter[] { new Parameter("PAR_PAYMENT_SYSTEM_TYPE", Modules.PIB, 1, 2) });
			this.navigationElements.Add(this.navigation8);
			this.navigation8.Update();

			this.navigation9 = new WBSD_UI.Elements.Navigation.NavigationElement(button9, new Parameter[] { new Parameter("PAR_PAYMENT_SYSTEM_TYPE", Modules.PIB, 1, 3) });
			this.navigationElements.Add(this.navigation9);
			this.navigation9.Update();

			this.navigation10 = new WBSD_UI.Elements.Navigation.NavigationElement(button10, new Parameter[] { new Parameter("PAR_PAYMENT_SYSTEM_TYPE", Modules.PIB, 1, 4) });
			this.navigationElements.Add(this.navigation10);
			this.navigation10.Update();

			// Setting Size raises Resize, but platformInitialized is still false here, so
			// PaymentScreenResize returns immediately.
			Size = new System.Drawing.Size(640, 480);
			Language language = Language.GetLanguage();
			this.Text = language.GetText("TXT_SCR_NAME_9", false);
			label0.Text = language.GetText("TXT_PAR_PAYMENT_SYSTEM_TYPE", true);
			label1.Text = language.GetText("TXT_PAR_PAYMENT_NORMAL_OPERATION", true);
			label2.Text = language.GetText("TXT_PAR_FREE_VEND_SWITCH_ENABLED", true);
			label3.Text = language.GetText("TXT_PAR_CURRENCY_SYMBOL", true);
			label4.Text = language.GetText("TXT_PAR_CURRENCY_SEPARATOR", true);
			label5.Text = language.GetText("TXT_PAR_CURRENCY_DECIMAL_POINT", true);
			label6.Text = language.GetText("TXT_PAR_CURRENCY_UI_DECIMALS", true);
			button7.Text = language.GetText("TXT_SCR_NAME_10", true);
			button8.Text = language.GetText("TXT_SCR_NAME_13", true);
			button9.Text = language.GetText("TXT_SCR_NAME_18", true);
			button10.Text = language.GetText("TXT_SCR_NAME_20", true);
			// Each combo box is filled and its element updated before its handlers are attached,
			// so building the list and setting the initial selection do not call SettingChanged.
			FillComboBox(comboBox0, domainList0);
			this.domainList0.Update();
			comboBox0.SelectedIndexChanged += new System.EventHandler(comboBox0_Changed);
			comboBox0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox0_KeyPress);

			FillComboBox(comboBox1, domainList1);
			this.domainList1.Update();
			comboBox1.SelectedIndexChanged += new System.EventHandler(comboBox1_Changed);
			comboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox1_KeyPress);

			FillComboBox(comboBox2, domainList2);
			this.domainList2.Update();
			comboBox2.SelectedIndexChanged += new System.EventHandler(comboBox2_Changed);
			comboBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox2_KeyPress);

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
			// ValueChanged is hooked last, after range6.Update, for the same reason as the combo
			// boxes.
			numericUpDown6.ValueChanged += new System.EventHandler(numericUpDown6_Changed);
			// The flag is set before InitScreenSize, so any resize that call causes is laid out
			// instead of ignored.
			this.platformInitialized = true;

			InitScreenSize();
			return true;
		}

		/// <summary>
		/// Clears the flag and detaches the Resize handler after the base close handling. Removing
		/// a newly created delegate works because delegates compare equal by target and method.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			this.platformInitialized = false;
			this.Resize -= new System.EventHandler(PaymentScreenResize);
		}

		/// <summary>
		/// Standard dispose pattern: the managed container is disposed only on an explicit Dispose,
		/// and the base class always runs.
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
		/// Creates the controls with placeholder geometry: rows 27 pixels apart starting at y = 5,
		/// labels at x = 10 and editors at x = 95, all 75 wide. PaymentScreenResize replaces these
		/// once the screen is initialised. Buttons are left out of tab order, and the Resize
		/// handler is attached here, while OnClosed detaches it.
		/// </summary>
		private void InitializeComponent()
		{
			this.label0			= new System.Windows.Forms.Label();
			this.comboBox0		= new System.Windows.Forms.ComboBox();
			this.label1			= new System.Windows.Forms.Label();
			this.comboBox1		= new System.Windows.Forms.ComboBox();
			this.label2			= new System.Windows.Forms.Label();
			this.comboBox2		= new System.Windows.Forms.ComboBox();
			this.label3			= new System.Windows.Forms.Label();
			this.comboBox3		= new System.Windows.Forms.ComboBox();
			this.label4			= new System.Windows.Forms.Label();
			this.comboBox4		= new System.Windows.Forms.ComboBox();
			this.label5			= new System.Windows.Forms.Label();
			this.comboBox5		= new System.Windows.Forms.ComboBox();
			this.label6			= new System.Windows.Forms.Label();
			this.numericUpDown6	= new System.Windows.Forms.NumericUpDown();
			this.button7		= new System.Windows.Forms.Button();
			this.button8		= new System.Windows.Forms.Button();
			this.button9		= new System.Windows.Forms.Button();
			this.button10		= new System.Windows.Forms.Button();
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
			// numericUpDown6
			// 
			this.numericUpDown6.Location = new System.Drawing.Point(95, 167);
			this.numericUpDown6.Name = "numericUpDown6";
			this.numericUpDown6.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown6.Minimum = new decimal(new int[] {0,
                                                     0,
                                                     0,
                                                     0});
			this.numericUpDown6.Maximum = new decimal(new int[] {0,
                                                     0,
                                                     0,
                                                     0});
			this.numericUpDown6.Value = new decimal(new int[] {0,
                                                   0,
                                                   0,
                                                   0});
			this.numericUpDown6.TabIndex = 6;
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
			this.Controls.Add(this.comboBox2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.comboBox3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.comboBox4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.comboBox5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.numericUpDown6);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.button8);
			this.Controls.Add(this.button9);
			this.Controls.Add(this.button10);
			this.Resize += new System.EventHandler(this.PaymentScreenResize);
			this.Name = "PaymentScreen";
			this.ShowInTaskbar = false;
			this.Text = "";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

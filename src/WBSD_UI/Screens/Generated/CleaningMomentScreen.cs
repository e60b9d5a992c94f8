/*
 * Binds sixteen combo boxes and one numeric up-down on a settings screen to parameter elements.
 * PlatformInit builds a DomainList for each combo box and a Range for the numeric control, and
 * registers them in settingElements. It then fills and loads each control, and only after that
 * attaches the change handlers. Each change handler copies its control's value into its element
 * and reports the element through SettingChanged. SaveSettings lets the base class save first and,
 * on success, copies the fourteen day values into WBSD day parameters; resize layout waits for
 * platformInitialized, which PlatformInit sets and OnClosed clears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WBSD_UI.Elements;
using WBSD_UI.Elements.Setting;

namespace WBSD_UI.Screens.Generated
{
	/// <summary>
	/// Cleaning moment: the cleaning mode, the days on which the dispenser asks for cleaning and for
	/// flushing, and the clean shot. Opened from the Time and events screen; not per drink button.
	/// </summary>
	public class CleaningMomentScreen : SettingsScreen
	{
		/// <summary>
		/// Each labelN and comboBoxN pair, with N from 0 to 15, is one list setting; the number
		/// ties the pair to domainListN and to comboBoxN_Changed.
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
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboBox7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox comboBox8;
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
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox comboBox15;
		/// <summary>
		/// label16 and numericUpDown16 form the one numeric setting and are bound to range16.
		/// </summary>
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.NumericUpDown numericUpDown16;
		/// <summary>
		/// The domain lists are created in PlatformInit, not in the constructor, so they are null
		/// until it runs. domainList1 to domainList7 are the cleaning days Sunday to Saturday, and
		/// domainList8 to domainList14 the flushing days, in the order SaveSettings indexes them.
		/// </summary>
		private DomainList domainList0;
		private DomainList domainList1;
		private DomainList domainList2;
		private DomainList domainList3;
		private DomainList domainList4;
		private DomainList domainList5;
		private DomainList domainList6;
		private DomainList domainList7;
		private DomainList domainList8;
		private DomainList domainList9;
		private DomainList domainList10;
		private DomainList domainList11;
		private DomainList domainList12;
		private DomainList domainList13;
		private DomainList domainList14;
		private DomainList domainList15;
		/// <summary>
		/// Clean shot minutes element; PlatformInit gives it a domain of 0 to int.MaxValue.
		/// </summary>
		private Range range16;
		/// <summary>
		/// Dispose releases this container only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Only the controls are created here; the setting elements, label texts and change
		/// handlers wait for PlatformInit.
		/// </summary>
		public CleaningMomentScreen()
		{
			InitializeComponent();
			// With the flag false, resize events do nothing and the first PlatformInit call runs
			// in full.
			platformInitialized = false;
		}

		#region Eventhandlers
		/// <summary>
		/// The selected position is handed to the element, which writes the value of the
		/// domain item at that position.
		/// </summary>
		private void comboBox0_Changed(object sender, System.EventArgs e)
		{
			domainList0.SetValue(comboBox0.SelectedIndex);
			// SetValue runs before SettingChanged, so the element already holds the new value when
			// it is reported.
			SettingChanged(domainList0);
		}
		/// <summary>
		/// Handlers 1 to 7 serve the cleaning days Sunday to Saturday and handlers 8 to 14 the
		/// flushing days; each one follows the pattern of comboBox0_Changed.
		/// </summary>
		private void comboBox1_Changed(object sender, System.EventArgs e)
		{
			domainList1.SetValue(comboBox1.SelectedIndex);
			SettingChanged(domainList1);
		}
		private void comboBox2_Changed(object sender, System.EventArgs e)
		{
			domainList2.SetValue(comboBox2.SelectedIndex);
			SettingChanged(domainList2);
		}
		private void comboBox3_Changed(object sender, System.EventArgs e)
		{
			domainList3.SetValue(comboBox3.SelectedIndex);
			SettingChanged(domainList3);
		}
		private void comboBox4_Changed(object sender, System.EventArgs e)
		{
			domainList4.SetValue(comboBox4.SelectedIndex);
			SettingChanged(domainList4);
		}
		private void comboBox5_Changed(object sender, System.EventArgs e)
		{
			domainList5.SetValue(comboBox5.SelectedIndex);
			SettingChanged(domainList5);
		}
		private void comboBox6_Changed(object sender, System.EventArgs e)
		{
			domainList6.SetValue(comboBox6.SelectedIndex);
			SettingChanged(domainList6);
		}
		private void comboBox7_Changed(object sender, System.EventArgs e)
		{
			domainList7.SetValue(comboBox7.SelectedIndex);
			SettingChanged(domainList7);
		}
		private void comboBox8_Changed(object sender, System.EventArgs e)
		{
			domainList8.SetValue(comboBox8.SelectedIndex);
			SettingChanged(domainList8);
		}
		private void comboBox9_Changed(object sender, System.EventArgs e)
		{
			domainList9.SetValue(comboBox9.SelectedIndex);
			SettingChanged(domainList9);
		}
		private void comboBox10_Changed(object sender, System.EventArgs e)
		{
			domainList10.SetValue(comboBox10.SelectedIndex);
			SettingChanged(domainList10);
		}
		private void comboBox11_Changed(object sender, System.EventArgs e)
		{
			domainList11.SetValue(comboBox11.SelectedIndex);
			SettingChanged(domainList11);
		}
		private void comboBox12_Changed(object sender, System.EventArgs e)
		{
			domainList12.SetValue(comboBox12.SelectedIndex);
			SettingChanged(domainList12);
		}
		private void comboBox13_Changed(object sender, System.EventArgs e)
		{
			domainList13.SetValue(comboBox13.SelectedIndex);
			SettingChanged(domainList13);
		}
		private void comboBox14_Changed(object sender, System.EventArgs e)
		{
			domainList14.SetValue(comboBox14.SelectedIndex);
			SettingChanged(domainList14);
		}
		/// <summary>
		/// Clean shot on or off flag, handled in the same way as the day flags.
		/// </summary>
		private void comboBox15_Changed(object sender, System.EventArgs e)
		{
			domainList15.SetValue(comboBox15.SelectedIndex);
			SettingChanged(domainList15);
		}
		private void numericUpDown16_Changed(object sender, System.EventArgs e)
		{
			// The cast to int truncates toward zero. PlatformInit sets Minimum to 0 and Maximum to
			// int.MaxValue, so every value the control allows fits in an int.
			range16.SetValue((int)numericUpDown16.Value);
			SettingChanged(range16);
		}
		/// <summary>
		/// Typed keys are swallowed, so a value can only be picked from a list.
		/// </summary>
		private void comboBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// One handler is attached to all sixteen combo boxes. The numeric control does not get
			// it, so a value can still be typed there.
			e.Handled = true;
		}
		/// <summary>
		/// Runs on every Resize event; InitializeComponent attaches it and OnClosed detaches it.
		/// </summary>
		private void CleaningMomentScreenResize(object sender, System.EventArgs e)
		{
			// Nothing is laid out before PlatformInit has set the screen up.
			if (!platformInitialized) return;
			// When AdjustScreenSize returns true, this pass lays nothing out.
			if (AdjustScreenSize()) return;
			// Skipping an unchanged size avoids laying out all thirty-four controls again for
			// resize events that kept the same size.
			if (prevSize == this.Size) return;
			// prevSize is stored before the layout, so the next event compares against this size.
			prevSize = this.Size;

			// SuspendLayout keeps the thirty-four ResizeElement calls from each triggering layout.
			// ResumeLayout(false) at the end resumes without forcing an immediate layout pass.
			this.SuspendLayout();
			// Labels in the left half, inputs in the right, with 10 pixel margins and gap.
			int labelWidth = (ClientSize.Width - 30) / 2;
			// Example: for a client width of 240, labelWidth is (240 - 30) / 2 = 105. Each label
			// receives 10 and 105, and each input receives 125 and 92. A width of 241 gives the
			// same numbers because of integer division.
			ResizeElement(label0, 10, labelWidth, 1);
			ResizeElement(comboBox0, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label1, 10, labelWidth, 1);
			ResizeElement(comboBox1, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label2, 10, labelWidth, 1);
			ResizeElement(comboBox2, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label3, 10, labelWidth, 1);
			ResizeElement(comboBox3, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label4, 10, labelWidth, 1);
			ResizeElement(comboBox4, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label5, 10, labelWidth, 1);
			ResizeElement(comboBox5, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label6, 10, labelWidth, 1);
			ResizeElement(comboBox6, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label7, 10, labelWidth, 1);
			ResizeElement(comboBox7, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label8, 10, labelWidth, 1);
			ResizeElement(comboBox8, labelWidth + 20, labelWidth - 13, 1);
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
			ResizeElement(label15, 10, labelWidth, 1);
			ResizeElement(comboBox15, labelWidth + 20, labelWidth - 13, 1);
			// The numeric control gets the same offset and width as the combo boxes, so all inputs
			// line up in one column.
			ResizeElement(label16, 10, labelWidth, 1);
			ResizeElement(numericUpDown16, labelWidth + 20, labelWidth - 13, 1);
			this.ResumeLayout(false);
		}
		#endregion

		#region Methods
		/// <summary>
		/// After the settings, the WBSD day flags are written from Sunday to Saturday, as
		/// WaterSystemScreen writes them with the MCB days: the Saturday flag sends the whole
		/// cleaning or flushing day mask to the MCB.
		/// </summary>
		protected override bool SaveSettings()
		{
			// The base save runs first. If it fails, the loop condition is false from the start,
			// and no day value is copied.
			bool saved = base.SaveSettings();
			// Both arrays run Sunday to Saturday, matching the consecutive parameter numbers that
			// the loop reaches by adding day to PAR_CLEANING_DAYS_SUN and PAR_FLUSHING_DAYS_SUN.
			DomainList[] cleaning = { domainList1, domainList2, domainList3, domainList4, domainList5, domainList6, domainList7 };
			DomainList[] flushing = { domainList8, domainList9, domainList10, domainList11, domainList12, domainList13, domainList14 };
			// Example: day 3 is Wednesday, so domainList4's value goes to PAR_CLEANING_DAYS_SUN +
			// 3 and domainList11's value goes to PAR_FLUSHING_DAYS_SUN + 3.
			for (int day = 0; saved && day < 7; day++)
			{
				// The value copied is that of each element's first parameter. Cleaning and
				// flushing for the same day are written in the same pass.
				parameterStorage.Set(Modules.WBSD, Constants.PAR_CLEANING_DAYS_SUN + day, cleaning[day].ElementParameters[0].Value);
				parameterStorage.Set(Modules.WBSD, Constants.PAR_FLUSHING_DAYS_SUN + day, flushing[day].ElementParameters[0].Value);
			}
			// The result is only that of the base save; the WBSD Set calls do not change it.
			return saved;
		}

		/// <summary>
		/// Returns true on the first call and on every repeated call.
		/// </summary>
		public override bool PlatformInit()
		{
			// A second call would add the elements and handlers again; OnClosed clears the flag.
			if (platformInitialized) return true;

			// The base setup runs before any element is created here, and its return value is not
			// used.
			base.PlatformInit();

			// The cleaning mode is paired with the PC-side cleaning flag, which DomainList writes as
			// soon as a mode is picked. The days are MCB settings alone; SaveSettings maps them onto
			// the MCB day masks.
			domainList0 = new DomainList(label0, comboBox0);
			// Items are added with values 0, 1 and 2 in that order, matching SetDomain(0, 2), so
			// the item at position 1 has value 1.
			domainList0.SetDomain(0, 2);
			domainList0.AddDomainItem(new DomainItem(0, "TXT_NO_CLEANING_CHECKS"));
			domainList0.AddDomainItem(new DomainItem(1, "TXT_CLEAN_WARNING"));
			domainList0.AddDomainItem(new DomainItem(2, "TXT_CLEAN_COMPULSORY"));
			// Unlike every other element on this screen, this one is given two parameters in
			// ListenTo: MCB number 6 and the WBSD cleaning-enabled parameter.
			domainList0.ListenTo(new Parameter("PAR_CLEANING_MODE", Modules.MCB, 6), new Parameter("PAR_CLEANING_ENABLED", Modules.WBSD, Constants.PAR_CLEANING_ENABLED));
			settingElements.Add(domainList0);
			// This element is registered for five dispenser types; domainList15 and range16 leave
			// out C300.
			domainList0.AddDispenserType(DispenserType.C100);
			domainList0.AddDispenserType(DispenserType.C160);
			domainList0.AddDispenserType(DispenserType.C300);
			domainList0.AddDispenserType(DispenserType.C600);
			domainList0.AddDispenserType(DispenserType.C700);

			// Each day element has domain 0 to 1, with Disable at 0 and Enable at 1. The cleaning
			// days listen to MCB numbers 2800 (Sunday) through 2806 (Saturday).
			domainList1 = new DomainList(label1, comboBox1);
			domainList1.SetDomain(0, 1);
			domainList1.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList1.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList1.ListenTo(new Parameter("PAR_CLEANING_SUNDAY", Modules.MCB, 2800));
			settingElements.Add(domainList1);
			domainList1.AddDispenserType(DispenserType.C100);
			domainList1.AddDispenserType(DispenserType.C160);
			domainList1.AddDispenserType(DispenserType.C300);
			domainList1.AddDispenserType(DispenserType.C600);
			domainList1.AddDispenserType(DispenserType.C700);

			domainList2 = new DomainList(label2, comboBox2);
			domainList2.SetDomain(0, 1);
			domainList2.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList2.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList2.ListenTo(new Parameter("PAR_CLEANING_MONDAY", Modules.MCB, 2801));
			settingElements.Add(domainList2);
			domainList2.AddDispenserType(DispenserType.C100);
			domainList2.AddDispenserType(DispenserType.C160);
			domainList2.AddDispenserType(DispenserType.C300);
			domainList2.AddDispenserType(DispenserType.C600);
			domainList2.AddDispenserType(DispenserType.C700);

			domainList3 = new DomainList(label3, comboBox3);
			domainList3.SetDomain(0, 1);
			domainList3.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList3.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList3.ListenTo(new Parameter("PAR_CLEANING_TUESDAY", Modules.MCB, 2802));
			settingElements.Add(domainList3);
			domainList3.AddDispenserType(DispenserType.C100);
			domainList3.AddDispenserType(DispenserType.C160);
			domainList3.AddDispenserType(DispenserType.C300);
			domainList3.AddDispenserType(DispenserType.C600);
			domainList3.AddDispenserType(DispenserType.C700);

			domainList4 = new DomainList(label4, comboBox4);
			domainList4.SetDomain(0, 1);
			domainList4.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList4.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList4.ListenTo(new Parameter("PAR_CLEANING_WEDNESDAY", Modules.MCB, 2803));
			settingElements.Add(domainList4);
			domainList4.AddDispenserType(DispenserType.C100);
			domainList4.AddDispenserType(DispenserType.C160);
			domainList4.AddDispenserType(DispenserType.C300);
			domainList4.AddDispenserType(DispenserType.C600);
			domainList4.AddDispenserType(DispenserType.C700);

			domainList5 = new DomainList(label5, comboBox5);
			domainList5.SetDomain(0, 1);
			domainList5.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList5.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList5.ListenTo(new Parameter("PAR_CLEANING_THURSDAY", Modules.MCB, 2804));
			settingElements.Add(domainList5);
			domainList5.AddDispenserType(DispenserType.C100);
			domainList5.AddDispenserType(DispenserType.C160);
			domainList5.AddDispenserType(DispenserType.C300);
			domainList5.AddDispenserType(DispenserType.C600);
			domainList5.AddDispenserType(DispenserType.C700);

			domainList6 = new DomainList(label6, comboBox6);
			domainList6.SetDomain(0, 1);
			domainList6.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList6.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList6.ListenTo(new Parameter("PAR_CLEANING_FRIDAY", Modules.MCB, 2805));
			settingElements.Add(domainList6);
			domainList6.AddDispenserType(DispenserType.C100);
			domainList6.AddDispenserType(DispenserType.C160);
			domainList6.AddDispenserType(DispenserType.C300);
			domainList6.AddDispenserType(DispenserType.C600);
			domainList6.AddDispenserType(DispenserType.C700);

			domainList7 = new DomainList(label7, comboBox7);
			domainList7.SetDomain(0, 1);
			domainList7.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList7.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList7.ListenTo(new Parameter("PAR_CLEANING_SATURDAY", Modules.MCB, 2806));
			settingElements.Add(domainList7);
			domainList7.AddDispenserType(DispenserType.C100);
			domainList7.AddDispenserType(DispenserType.C160);
			domainList7.AddDispenserType(DispenserType.C300);
			domainList7.AddDispenserType(DispenserType.C600);
			domainList7.AddDispenserType(DispenserType.C700);

			// The flushing days listen to MCB numbers 2810 (Sunday) through 2816 (Saturday), in
			// the same Sunday-first order as the cleaning days.
			domainList8 = new DomainList(label8, comboBox8);
			domainList8.SetDomain(0, 1);
			domainList8.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList8.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList8.ListenTo(new Parameter("PAR_FLUSHING_SUNDAY", Modules.MCB, 2810));
			settingElements.Add(domainList8);
			domainList8.AddDispenserType(DispenserType.C100);
			domainList8.AddDispenserType(DispenserType.C160);
			domainList8.AddDispenserType(DispenserType.C300);
			domainList8.AddDispenserType(DispenserType.C600);
			domainList8.AddDispenserType(DispenserType.C700);

			domainList9 = new DomainList(label9, comboBox9);
			domainList9.SetDomain(0, 1);
			domainList9.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList9.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList9.ListenTo(new Parameter("PAR_FLUSHING_MONDAY", Modules.MCB, 2811));
			settingElements.Add(domainList9);
			domainList9.AddDispenserType(DispenserType.C100);
			domainList9.AddDispenserType(DispenserType.C160);
			domainList9.AddDispenserType(DispenserType.C300);
			domainList9.AddDispenserType(DispenserType.C600);
			domainList9.AddDispenserType(DispenserType.C700);

			domainList10 = new DomainList(label10, comboBox10);
			domainList10.SetDomain(0, 1);
			domainList10.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList10.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList10.ListenTo(new Parameter("PAR_FLUSHING_TUESDAY", Modules.MCB, 2812));
			settingElements.Add(domainList10);
			domainList10.AddDispenserType(DispenserType.C100);
			domainList10.AddDispenserType(DispenserType.C160);
			domainList10.AddDispenserType(DispenserType.C300);
			domainList10.AddDispenserType(DispenserType.C600);
			domainList10.AddDispenserType(DispenserType.C700);

			domainList11 = new DomainList(label11, comboBox11);
			domainList11.SetDomain(0, 1);
			domainList11.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList11.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList11.ListenTo(new Parameter("PAR_FLUSHING_WEDNESDAY", Modules.MCB, 2813));
			settingElements.Add(domainList11);
			domainList11.AddDispenserType(DispenserType.C100);
			domainList11.AddDispenserType(DispenserType.C160);
			domainList11.AddDispenserType(DispenserType.C300);
			domainList11.AddDispenserType(DispenserType.C600);
			domainList11.AddDispenserType(DispenserType.C700);

			domainList12 = new DomainList(label12, comboBox12);
			domainList12.SetDomain(0, 1);
			domainList12.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList12.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList12.ListenTo(new Parameter("PAR_FLUSHING_THURSDAY", Modules.MCB, 2814));
			settingElements.Add(domainList12);
			domainList12.AddDispenserType(DispenserType.C100);
			domainList12.AddDispenserType(DispenserType.C160);
			domainList12.AddDispenserType(DispenserType.C300);
			domainList12.AddDispenserType(DispenserType.C600);
			domainList12.AddDispenserType(DispenserType.C700);

			domainList13 = new DomainList(label13, comboBox13);
			domainList13.SetDomain(0, 1);
			domainList13.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList13.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList13.ListenTo(new Parameter("PAR_FLUSHING_FRIDAY", Modules.MCB, 2815));
			settingElements.Add(domainList13);
			domainList13.AddDispenserType(DispenserType.C100);
			domainList13.AddDispenserType(DispenserType.C160);
			domainList13.AddDispenserType(DispenserType.C300);
			domainList13.AddDispenserType(DispenserType.C600);
			domainList13.AddDispenserType(DispenserType.C700);

			domainList14 = new DomainList(label14, comboBox14);
			domainList14.SetDomain(0, 1);
			domainList14.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList14.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList14.ListenTo(new Parameter("PAR_FLUSHING_SATURDAY", Modules.MCB, 2816));
			settingElements.Add(domainList14);
			domainList14.AddDispenserType(DispenserType.C100);
			domainList14.AddDispenserType(DispenserType.C160);
			domainList14.AddDispenserType(DispenserType.C300);
			domainList14.AddDispenserType(DispenserType.C600);
			domainList14.AddDispenserType(DispenserType.C700);

			// The clean shot flag listens to MCB number 10 and is not registered for C300.
			domainList15 = new DomainList(label15, comboBox15);
			domainList15.SetDomain(0, 1);
			domainList15.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList15.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList15.ListenTo(new Parameter("PAR_CLEANSHOT_ENABLED", Modules.MCB, 10));
			settingElements.Add(domainList15);
			domainList15.AddDispenserType(DispenserType.C100);
			domainList15.AddDispenserType(DispenserType.C160);
			domainList15.AddDispenserType(DispenserType.C600);
			domainList15.AddDispenserType(DispenserType.C700);

			// The code gives the clean shot time no limits; it is edited while the clean shot is
			// enabled.
			range16 = new Range(label16, numericUpDown16, new Parameter("PAR_CLEANSHOT_ENABLED", Modules.MCB, 10, 1));
			// The element domain and the control limits both run from 0 to int.MaxValue. Setting
			// Minimum and Maximum below replaces the zero limits from InitializeComponent, which
			// would hold the value at 0.
			range16.SetDomain(0, int.MaxValue);
			range16.ListenTo(new Parameter("PAR_CLEANSHOT_DUE_MINUTES", Modules.MCB, 2869));
			settingElements.Add(range16);
			numericUpDown16.Minimum = 0;
			numericUpDown16.Maximum = int.MaxValue;
			range16.AddDispenserType(DispenserType.C100);
			range16.AddDispenserType(DispenserType.C160);
			range16.AddDispenserType(DispenserType.C600);
			range16.AddDispenserType(DispenserType.C700);
			// range16 is updated here, well before its ValueChanged handler is attached near the
			// end. Any value it loads into the control therefore does not reach
			// numericUpDown16_Changed.
			range16.Update();

			// The size is set while platformInitialized is still false, so any Resize event it
			// raises is ignored by CleaningMomentScreenResize.
			this.Size = new Size(640, 480);
			// Texts are looked up by key. The form title passes false and every label passes true
			// as the second argument.
			Language language = Language.GetLanguage();
			this.Text = language.GetText("TXT_SCR_NAME_3", false);
			label0.Text = language.GetText("TXT_PAR_CLEANING_MODE", true);
			label1.Text = language.GetText("TXT_PAR_CLEANING_SUNDAY", true);
			label2.Text = language.GetText("TXT_PAR_CLEANING_MONDAY", true);
			label3.Text = language.GetText("TXT_PAR_CLEANING_TUESDAY", true);
			label4.Text = language.GetText("TXT_PAR_CLEANING_WEDNESDAY", true);
			label5.Text = language.GetText("TXT_PAR_CLEANING_THURSDAY", true);
			label6.Text = language.GetText("TXT_PAR_CLEANING_FRIDAY", true);
			label7.Text = language.GetText("TXT_PAR_CLEANING_SATURDAY", true);
			label8.Text = language.GetText("TXT_PAR_FLUSHING_SUNDAY", true);
			label9.Text = language.GetText("TXT_PAR_FLUSHING_MONDAY", true);
			label10.Text = language.GetText("TXT_PAR_FLUSHING_TUESDAY", true);
			label11.Text = language.GetText("TXT_PAR_FLUSHING_WEDNESDAY", true);
			label12.Text = language.GetText("TXT_PAR_FLUSHING_THURSDAY", true);
			label13.Text = language.GetText("TXT_PAR_FLUSHING_FRIDAY", true);
			label14.Text = language.GetText("TXT_PAR_FLUSHING_SATURDAY", true);
			label15.Text = language.GetText("TXT_PAR_CLEANSHOT_ENABLED", true);
			label16.Text = language.GetText("TXT_PAR_CLEANSHOT_DUE_MINUTES", true);

			// Handlers are attached after the values are loaded, so loading is not taken as a change.
			FillComboBox(comboBox0, domainList0);
			// Fill, then Update, then attach: this sequence repeats for combo boxes 1 to 15 below.
			// Each box also gets the shared key handler.
			domainList0.Update();
			comboBox0.SelectedIndexChanged += new System.EventHandler(this.comboBox0_Changed);
			comboBox0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox1, domainList1);
			domainList1.Update();
			comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_Changed);
			comboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox2, domainList2);
			domainList2.Update();
			comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_Changed);
			comboBox2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox3, domainList3);
			domainList3.Update();
			comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_Changed);
			comboBox3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox4, domainList4);
			domainList4.Update();
			comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_Changed);
			comboBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox5, domainList5);
			domainList5.Update();
			comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_Changed);
			comboBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox6, domainList6);
			domainList6.Update();
			comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_Changed);
			comboBox6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox7, domainList7);
			domainList7.Update();
			comboBox7.SelectedIndexChanged += new System.EventHandler(this.comboBox7_Changed);
			comboBox7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox8, domainList8);
			domainList8.Update();
			comboBox8.SelectedIndexChanged += new System.EventHandler(this.comboBox8_Changed);
			comboBox8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox9, domainList9);
			domainList9.Update();
			comboBox9.SelectedIndexChanged += new System.EventHandler(this.comboBox9_Changed);
			comboBox9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox10, domainList10);
			domainList10.Update();
			comboBox10.SelectedIndexChanged += new System.EventHandler(this.comboBox10_Changed);
			comboBox10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox11, domainList11);
			domainList11.Update();
			comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_Changed);
			comboBox11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox12, domainList12);
			domainList12.Update();
			comboBox12.SelectedIndexChanged += new System.EventHandler(this.comboBox12_Changed);
			comboBox12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox13, domainList13);
			domainList13.Update();
			comboBox13.SelectedIndexChanged += new System.EventHandler(this.comboBox13_Changed);
			comboBox13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox14, domainList14);
			domainList14.Update();
			comboBox14.SelectedIndexChanged += new System.EventHandler(this.comboBox14_Changed);
			comboBox14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox15, domainList15);
			domainList15.Update();
			comboBox15.SelectedIndexChanged += new System.EventHandler(this.comboBox15_Changed);
			comboBox15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			// The numeric control gets only ValueChanged; its value was loaded earlier by
			// range16.Update.
			numericUpDown16.ValueChanged += new System.EventHandler(this.numericUpDown16_Changed);

			// The flag is set only once every element and handler is in place, so the first resize
			// that passes the guard finds complete controls.
			platformInitialized = true;
			// InitScreenSize runs with the flag already true, so any resize it causes is laid out.
			InitScreenSize();
			return true;
		}
		#endregion

		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);
			// Clearing the flag lets the next PlatformInit build the elements again. Resize events
			// between closing and that call are ignored.
			platformInitialized = false;
			// Detaches the Resize handler that InitializeComponent attached.
			this.Resize -= new System.EventHandler(this.CleaningMomentScreenResize);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components is released only when disposing is true, that is, from Dispose() and not
			// from a finalizer. base.Dispose runs in both cases.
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
			this.label7 = new System.Windows.Forms.Label();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.comboBox8 = new System.Windows.Forms.ComboBox();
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
			this.label15 = new System.Windows.Forms.Label();
			this.comboBox15 = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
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
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(10, 194);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(75, 15);
			this.label7.Text = "label";
			// 
			// comboBox7
			// 
			this.comboBox7.Location = new System.Drawing.Point(95, 194);
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(75, 22);
			this.comboBox7.TabIndex = 7;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(10, 221);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(75, 15);
			this.label8.Text = "label";
			// 
			// comboBox8
			// 
			this.comboBox8.Location = new System.Drawing.Point(95, 221);
			this.comboBox8.Name = "comboBox8";
			this.comboBox8.Size = new System.Drawing.Size(75, 22);
			this.comboBox8.TabIndex = 8;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(10, 248);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(75, 15);
			this.label9.Text = "label";
			// 
			// comboBox9
			// 
			this.comboBox9.Location = new System.Drawing.Point(95, 248);
			this.comboBox9.Name = "comboBox9";
			this.comboBox9.Size = new System.Drawing.Size(75, 22);
			this.comboBox9.TabIndex = 9;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(10, 275);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(75, 15);
			this.label10.Text = "label";
			// 
			// comboBox10
			// 
			this.comboBox10.Location = new System.Drawing.Point(95, 275);
			this.comboBox10.Name = "comboBox10";
			this.comboBox10.Size = new System.Drawing.Size(75, 22);
			this.comboBox10.TabIndex = 10;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(10, 302);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(75, 15);
			this.label11.Text = "label";
			// 
			// comboBox11
			// 
			this.comboBox11.Location = new System.Drawing.Point(95, 302);
			this.comboBox11.Name = "comboBox11";
			this.comboBox11.Size = new System.Drawing.Size(75, 22);
			this.comboBox11.TabIndex = 11;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(10, 329);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(75, 15);
			this.label12.Text = "label";
			// 
			// comboBox12
			// 
			this.comboBox12.Location = new System.Drawing.Point(95, 329);
			this.comboBox12.Name = "comboBox12";
			this.comboBox12.Size = new System.Drawing.Size(75, 22);
			this.comboBox12.TabIndex = 12;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(10, 356);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(75, 15);
			this.label13.Text = "label";
			// 
			// comboBox13
			// 
			this.comboBox13.Location = new System.Drawing.Point(95, 356);
			this.comboBox13.Name = "comboBox13";
			this.comboBox13.Size = new System.Drawing.Size(75, 22);
			this.comboBox13.TabIndex = 13;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(10, 383);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(75, 15);
			this.label14.Text = "label";
			// 
			// comboBox14
			// 
			this.comboBox14.Location = new System.Drawing.Point(95, 383);
			this.comboBox14.Name = "comboBox14";
			this.comboBox14.Size = new System.Drawing.Size(75, 22);
			this.comboBox14.TabIndex = 14;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(10, 410);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(75, 15);
			this.label15.Text = "label";
			// 
			// comboBox15
			// 
			this.comboBox15.Location = new System.Drawing.Point(95, 410);
			this.comboBox15.Name = "comboBox15";
			this.comboBox15.Size = new System.Drawing.Size(75, 22);
			this.comboBox15.TabIndex = 15;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(10, 437);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(75, 15);
			this.label16.Text = "label";
			// 
			// numericUpDown16
			// 
			this.numericUpDown16.Location = new System.Drawing.Point(95, 437);
			this.numericUpDown16.Name = "numericUpDown16";
			this.numericUpDown16.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown16.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown16.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown16.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown16.TabIndex = 16;
			// 
			// CleaningMomentScreen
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
			this.Controls.Add(this.label7);
			this.Controls.Add(this.comboBox7);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.comboBox8);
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
			this.Controls.Add(this.label15);
			this.Controls.Add(this.comboBox15);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.numericUpDown16);
			this.Resize += new System.EventHandler(this.CleaningMomentScreenResize);
			this.Name = "CleaningMomentScreen";
			this.ShowInTaskbar = false;
			this.Text = "";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

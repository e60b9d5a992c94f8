/*
 * Binds twenty-one labelled inputs to dispenser parameters on the MCB module and lays them out in
 * two columns. The constructor builds the controls through InitializeComponent and clears
 * platformInitialized. PlatformInit then pairs each input with a setting element, binds the
 * element to one or two parameters, limits it to dispenser types and adds it to settingElements.
 * It then sets the captions and, last, hooks the change handlers. Each handler passes the
 * control's new value to its element and reports that element through SettingChanged;
 * DisplayOptionsScreenResize does layout work only while platformInitialized is set, and OnClosed
 * clears it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WBSD_UI.Elements;
using WBSD_UI.Elements.Setting;

namespace WBSD_UI.Screens.Generated
{
	/// <summary>
	/// Display options: the settings of the selective parameter groups 2 to 5, that is units, what
	/// the display shows, default preselections, the operator and service phone numbers and the
	/// light guidance (proximity sensor, I/O board, cup sensor). The time format is on the Time and
	/// events screen.
	/// </summary>
	public class DisplayOptionsScreen : SettingsScreen
	{
		/// <summary>
		/// Row n pairs caption labelN with one input of the same number: combo boxes for values
		/// picked from a list, numericUpDown10, 16 and 17 for free numbers, and textBox12 and
		/// textBox14 for the two phone numbers.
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
		private System.Windows.Forms.NumericUpDown numericUpDown10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox comboBox11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBox12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.ComboBox comboBox13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox textBox14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.ComboBox comboBox15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.NumericUpDown numericUpDown16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.NumericUpDown numericUpDown17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox comboBox18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox comboBox19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox comboBox20;
		/// <summary>
		/// One setting element per row, numbered like the control it drives. They are created in
		/// PlatformInit, so they stay null until it runs, and the handlers that use them are hooked
		/// only there.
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
		private Range range10;
		private DomainList domainList11;
		private Phone phone12;
		private DomainList domainList13;
		private Phone phone14;
		private DomainList domainList15;
		private Range range16;
		private Range range17;
		private DomainList domainList18;
		private DomainList domainList19;
		private DomainList domainList20;
		/// <summary>
		/// Designer container, released in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public DisplayOptionsScreen()
		{
			// The controls must exist before anything touches them. InitializeComponent also hooks
			// DisplayOptionsScreenResize, so Resize can reach the handler from here on.
			InitializeComponent();
			// While the flag is false, any Resize raised as the form is built and first sized
			// returns at once, before the setting elements exist.
			platformInitialized = false;
		}

		#region Eventhandlers
		/// <summary>
		/// The selected position is handed to the element, which writes the value of the
		/// domain item at that position.
		/// </summary>
		private void comboBox0_Changed(object sender, System.EventArgs e)
		{
			// SetValue runs before SettingChanged, so the element passed on already holds the new
			// choice. In comboBox0, whose items carry 1 and 2, position 0 is the item with value
			// 1.
			domainList0.SetValue(comboBox0.SelectedIndex);
			SettingChanged(domainList0);
		}
		/// <summary>
		/// Each comboBoxN_Changed below repeats the same two steps for the element of its own
		/// number. A new row needs its own handler and its own hook in PlatformInit.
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
			// domainList9 lists only the values 0 and 2, so its second position stands for 2 and
			// position and value differ.
			domainList9.SetValue(comboBox9.SelectedIndex);
			SettingChanged(domainList9);
		}
		private void numericUpDown10_Changed(object sender, System.EventArgs e)
		{
			// PlatformInit holds this control between 0 and int.MaxValue, so the cast to int
			// cannot overflow; a decimal to int cast would drop any fraction.
			range10.SetValue((int)numericUpDown10.Value);
			SettingChanged(range10);
		}
		private void comboBox11_Changed(object sender, System.EventArgs e)
		{
			domainList11.SetValue(comboBox11.SelectedIndex);
			SettingChanged(domainList11);
		}
		private void textBox12_Changed(object sender, System.EventArgs e)
		{
			// TextChanged fires on every edit, so each intermediate text, for example every digit
			// as it is typed, is passed to phone12 and reported as a change.
			phone12.SetValue(textBox12.Text);
			SettingChanged(phone12);
		}
		private void comboBox13_Changed(object sender, System.EventArgs e)
		{
			domainList13.SetValue(comboBox13.SelectedIndex);
			SettingChanged(domainList13);
		}
		private void textBox14_Changed(object sender, System.EventArgs e)
		{
			phone14.SetValue(textBox14.Text);
			SettingChanged(phone14);
		}
		private void comboBox15_Changed(object sender, System.EventArgs e)
		{
			domainList15.SetValue(comboBox15.SelectedIndex);
			SettingChanged(domainList15);
		}
		private void numericUpDown16_Changed(object sender, System.EventArgs e)
		{
			// Same cast as for numericUpDown10; the limits set in PlatformInit keep the value
			// within int.
			range16.SetValue((int)numericUpDown16.Value);
			SettingChanged(range16);
		}
		private void numericUpDown17_Changed(object sender, System.EventArgs e)
		{
			range17.SetValue((int)numericUpDown17.Value);
			SettingChanged(range17);
		}
		private void comboBox18_Changed(object sender, System.EventArgs e)
		{
			domainList18.SetValue(comboBox18.SelectedIndex);
			SettingChanged(domainList18);
		}
		private void comboBox19_Changed(object sender, System.EventArgs e)
		{
			domainList19.SetValue(comboBox19.SelectedIndex);
			SettingChanged(domainList19);
		}
		private void comboBox20_Changed(object sender, System.EventArgs e)
		{
			domainList20.SetValue(comboBox20.SelectedIndex);
			SettingChanged(domainList20);
		}
		/// <summary>
		/// Typed keys are swallowed, so a value can only be picked from a list.
		/// </summary>
		private void comboBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyPress carries only character keys, so arrow keys and the mouse can still change
			// the selection and raise SelectedIndexChanged. This one handler is shared by all
			// sixteen combo boxes.
			e.Handled = true;
		}
		/// <summary>
		/// ResizeElement is given no vertical position here. The designer places the rows 27 pixels
		/// apart from y = 5, so comboBox20 sits at 545, well below the designer's client height of
		/// 268, and AutoScroll lets the user reach it.
		/// </summary>
		private void DisplayOptionsScreenResize(object sender, System.EventArgs e)
		{
			// Nothing is laid out before PlatformInit has set the screen up.
			if (!platformInitialized) return;
			// When AdjustScreenSize returns true, the pass ends before prevSize is stored, so the
			// next Resize is still compared with the previous size.
			if (AdjustScreenSize()) return;
			// Skips the work when the size equals the one last laid out, for example on repeated
			// Resize events with no real change.
			if (prevSize == this.Size) return;
			prevSize = this.Size;

			// SuspendLayout holds layout while all 42 controls are moved. ResumeLayout(false) then
			// resumes without forcing an immediate layout pass.
			this.SuspendLayout();
			// Labels in the left half, inputs in the right, with 10 pixel margins and gap.
			int labelWidth = (ClientSize.Width - 30) / 2;
			// Worked example: with a client width of 240, labelWidth is (240 - 30) / 2 = 105.
			// Labels span x = 10 to 115, and inputs start at 125 with width 92, ending at 217.
			// With 241 the integer division still gives 105.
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
			ResizeElement(numericUpDown10, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label11, 10, labelWidth, 1);
			ResizeElement(comboBox11, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label12, 10, labelWidth, 1);
			ResizeElement(textBox12, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label13, 10, labelWidth, 1);
			ResizeElement(comboBox13, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label14, 10, labelWidth, 1);
			ResizeElement(textBox14, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label15, 10, labelWidth, 1);
			ResizeElement(comboBox15, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label16, 10, labelWidth, 1);
			ResizeElement(numericUpDown16, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label17, 10, labelWidth, 1);
			ResizeElement(numericUpDown17, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label18, 10, labelWidth, 1);
			ResizeElement(comboBox18, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label19, 10, labelWidth, 1);
			ResizeElement(comboBox19, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label20, 10, labelWidth, 1);
			ResizeElement(comboBox20, labelWidth + 20, labelWidth - 13, 1);
			this.ResumeLayout(false);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns true on every path, the early return included. The result of base.PlatformInit
		/// is not used.
		/// </summary>
		public override bool PlatformInit()
		{
			// A second call would add the elements and handlers again; OnClosed clears the flag.
			if (platformInitialized) return true;

			base.PlatformInit();

			// Each row goes through the same steps: wrap the label and input in an element, set
			// its allowed values, bind the parameter, register it in settingElements and list the
			// dispenser types it applies to.
			domainList0 = new DomainList(label0, comboBox0);
			// This domain runs from 1 to 2, not from 0, so the first list position stands for
			// value 1 and the second for 2.
			domainList0.SetDomain(1, 2);
			domainList0.AddDomainItem(new DomainItem(1, "TXT_DEGREES"));
			domainList0.AddDomainItem(new DomainItem(2, "TXT_FAHRENHEIT"));
			// A Parameter gives a name, the module MCB and a number. PAR_SHOW_PHONENR_OPERATOR
			// (2030), PAR_SHOW_PHONENR_SERVICE (2035) and PAR_PROXIMITY_ENABLE (2095) come back
			// later as extra constructor arguments of other rows.
			domainList0.ListenTo(new Parameter("PAR_UNIT_TEMP", Modules.MCB, 2005));
			settingElements.Add(domainList0);
			// Rows 0 to 9 and 11 to 14 are listed for all five dispenser types C100 to C700. Row
			// 10 and rows 15 to 20 are listed for C600 and C700 only.
			domainList0.AddDispenserType(DispenserType.C100);
			domainList0.AddDispenserType(DispenserType.C160);
			domainList0.AddDispenserType(DispenserType.C300);
			domainList0.AddDispenserType(DispenserType.C600);
			domainList0.AddDispenserType(DispenserType.C700);

			domainList1 = new DomainList(label1, comboBox1);
			domainList1.SetDomain(1, 2);
			domainList1.AddDomainItem(new DomainItem(1, "TXT_LITRE"));
			domainList1.AddDomainItem(new DomainItem(2, "TXT_GALLONS"));
			domainList1.ListenTo(new Parameter("PAR_UNIT_VOLUME", Modules.MCB, 2006));
			settingElements.Add(domainList1);
			domainList1.AddDispenserType(DispenserType.C100);
			domainList1.AddDispenserType(DispenserType.C160);
			domainList1.AddDispenserType(DispenserType.C300);
			domainList1.AddDispenserType(DispenserType.C600);
			domainList1.AddDispenserType(DispenserType.C700);

			domainList2 = new DomainList(label2, comboBox2);
			// Rows 2 to 7, 11, 13, 15, 18, 19 and 20 use this 0/1 domain with one item per value,
			// so position and value match. Rows 6 and 19 use their own captions.
			domainList2.SetDomain(0, 1);
			domainList2.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList2.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList2.ListenTo(new Parameter("PAR_SHOW_COOLING_TEMP", Modules.MCB, 2020));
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
			domainList3.ListenTo(new Parameter("PAR_SHOW_HOT_WARNING", Modules.MCB, 2022));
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
			domainList4.ListenTo(new Parameter("PAR_SHOW_AROMA_LADY", Modules.MCB, 2023));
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
			domainList5.ListenTo(new Parameter("PAR_SHOW_TIME", Modules.MCB, 2024));
			settingElements.Add(domainList5);
			domainList5.AddDispenserType(DispenserType.C100);
			domainList5.AddDispenserType(DispenserType.C160);
			domainList5.AddDispenserType(DispenserType.C300);
			domainList5.AddDispenserType(DispenserType.C600);
			domainList5.AddDispenserType(DispenserType.C700);

			domainList6 = new DomainList(label6, comboBox6);
			domainList6.SetDomain(0, 1);
			domainList6.AddDomainItem(new DomainItem(0, "TXT_DONT_BLOCK"));
			domainList6.AddDomainItem(new DomainItem(1, "TXT_EMPTY_BLOCK"));
			domainList6.ListenTo(new Parameter("PAR_BLOCK_ON_EMPTY_BIB", Modules.MCB, 2055));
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
			domainList7.ListenTo(new Parameter("PAR_PRESEL_DEFAULT_ICED", Modules.MCB, 2070));
			settingElements.Add(domainList7);
			domainList7.AddDispenserType(DispenserType.C100);
			domainList7.AddDispenserType(DispenserType.C160);
			domainList7.AddDispenserType(DispenserType.C300);
			domainList7.AddDispenserType(DispenserType.C600);
			domainList7.AddDispenserType(DispenserType.C700);

			domainList8 = new DomainList(label8, comboBox8);
			// Four values, 0 to 3: 0 carries the disable caption, and 1, 2 and 3 carry small,
			// medium and large.
			domainList8.SetDomain(0, 3);
			domainList8.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList8.AddDomainItem(new DomainItem(1, "TXT_SMALL"));
			domainList8.AddDomainItem(new DomainItem(2, "TXT_MEDIUM"));
			domainList8.AddDomainItem(new DomainItem(3, "TXT_LARGE"));
			domainList8.ListenTo(new Parameter("PAR_PRESEL_DEFAULT_VOLUME", Modules.MCB, 2071));
			settingElements.Add(domainList8);
			domainList8.AddDispenserType(DispenserType.C100);
			domainList8.AddDispenserType(DispenserType.C160);
			domainList8.AddDispenserType(DispenserType.C300);
			domainList8.AddDispenserType(DispenserType.C600);
			domainList8.AddDispenserType(DispenserType.C700);

			// Enabled is 2, as in GenSelectiveParameters; ParameterStorage writes it as 3 on a C600.
			domainList9 = new DomainList(label9, comboBox9);
			domainList9.SetDomain(0, 2);
			domainList9.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			// The domain spans 0 to 2 but no item has value 1, so the list offers two positions
			// for three domain values.
			domainList9.AddDomainItem(new DomainItem(2, "TXT_ENABLE"));
			domainList9.ListenTo(new Parameter("PAR_PRESEL_DEFAULT_STRENGTH", Modules.MCB, 2072));
			settingElements.Add(domainList9);
			domainList9.AddDispenserType(DispenserType.C100);
			domainList9.AddDispenserType(DispenserType.C160);
			domainList9.AddDispenserType(DispenserType.C300);
			domainList9.AddDispenserType(DispenserType.C600);
			domainList9.AddDispenserType(DispenserType.C700);

			// The code gives this value and the proximity time-out and sensitivity no limits; the
			// dispenser rejects a value it does not take.
			range10 = new Range(label10, numericUpDown10);
			range10.SetDomain(0, int.MaxValue);
			range10.ListenTo(new Parameter("PAR_ILLUMINATION_LEVEL_GLOBAL", Modules.MCB, 2090));
			settingElements.Add(range10);
			// Minimum and Maximum are widened here because the designer set both, and Value, to 0.
			// They are set before range10.Update, and a NumericUpDown throws when given a Value
			// outside its limits.
			numericUpDown10.Minimum = 0;
			numericUpDown10.Maximum = int.MaxValue;
			range10.AddDispenserType(DispenserType.C600);
			range10.AddDispenserType(DispenserType.C700);
			// A numeric row has no FillComboBox step, so Update runs here. The combo-box rows get
			// theirs at the end, after their lists are filled.
			range10.Update();

			domainList11 = new DomainList(label11, comboBox11);
			domainList11.SetDomain(0, 1);
			domainList11.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList11.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList11.ListenTo(new Parameter("PAR_SHOW_PHONENR_OPERATOR", Modules.MCB, 2030));
			settingElements.Add(domainList11);
			domainList11.AddDispenserType(DispenserType.C100);
			domainList11.AddDispenserType(DispenserType.C160);
			domainList11.AddDispenserType(DispenserType.C300);
			domainList11.AddDispenserType(DispenserType.C600);
			domainList11.AddDispenserType(DispenserType.C700);

			// A phone number is 16 characters, 8 BCD digits in each of its two parameters; it is
			// edited while the dispenser is set to show it.
			phone12 = new Phone(label12, textBox12, new Parameter[] { new Parameter("PAR_SHOW_PHONENR_OPERATOR", Modules.MCB, 2030, 1) });
			phone12.ListenTo(new Parameter("PAR_PHONENR_OPERATOR1", Modules.MCB, 2031), new Parameter("PAR_PHONENR_OPERATOR2", Modules.MCB, 2032));
			settingElements.Add(phone12);
			phone12.AddDispenserType(DispenserType.C100);
			phone12.AddDispenserType(DispenserType.C160);
			phone12.AddDispenserType(DispenserType.C300);
			phone12.AddDispenserType(DispenserType.C600);
			phone12.AddDispenserType(DispenserType.C700);
			phone12.Update();

			domainList13 = new DomainList(label13, comboBox13);
			domainList13.SetDomain(0, 1);
			domainList13.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList13.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList13.ListenTo(new Parameter("PAR_SHOW_PHONENR_SERVICE", Modules.MCB, 2035));
			settingElements.Add(domainList13);
			domainList13.AddDispenserType(DispenserType.C100);
			domainList13.AddDispenserType(DispenserType.C160);
			domainList13.AddDispenserType(DispenserType.C300);
			domainList13.AddDispenserType(DispenserType.C600);
			domainList13.AddDispenserType(DispenserType.C700);

			// Same pairing for the service number: 2035 is the parameter comboBox13 edits, and
			// 2036 and 2037 hold the number itself.
			phone14 = new Phone(label14, textBox14, new Parameter[] { new Parameter("PAR_SHOW_PHONENR_SERVICE", Modules.MCB, 2035, 1) });
			phone14.ListenTo(new Parameter("PAR_PHONENR_SERVICE1", Modules.MCB, 2036), new Parameter("PAR_PHONENR_SERVICE2", Modules.MCB, 2037));
			settingElements.Add(phone14);
			phone14.AddDispenserType(DispenserType.C100);
			phone14.AddDispenserType(DispenserType.C160);
			phone14.AddDispenserType(DispenserType.C300);
			phone14.AddDispenserType(DispenserType.C600);
			phone14.AddDispenserType(DispenserType.C700);
			phone14.Update();

			domainList15 = new DomainList(label15, comboBox15);
			domainList15.SetDomain(0, 1);
			domainList15.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList15.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			// comboBox15 edits 2095, the parameter that range16, range17 and domainList18 take as
			// an extra constructor argument.
			domainList15.ListenTo(new Parameter("PAR_PROXIMITY_ENABLE", Modules.MCB, 2095));
			settingElements.Add(domainList15);
			domainList15.AddDispenserType(DispenserType.C600);
			domainList15.AddDispenserType(DispenserType.C700);

			// The proximity settings are edited while the proximity sensor is enabled.
			range16 = new Range(label16, numericUpDown16, new Parameter("PAR_PROXIMITY_ENABLE", Modules.MCB, 2095, 1));
			range16.SetDomain(0, int.MaxValue);
			range16.ListenTo(new Parameter("PAR_PROXIMITY_TIMEOUT", Modules.MCB, 2096));
			settingElements.Add(range16);
			numericUpDown16.Minimum = 0;
			numericUpDown16.Maximum = int.MaxValue;
			range16.AddDispenserType(DispenserType.C600);
			range16.AddDispenserType(DispenserType.C700);
			range16.Update();

			range17 = new Range(label17, numericUpDown17, new Parameter("PAR_PROXIMITY_ENABLE", Modules.MCB, 2095, 1));
			range17.SetDomain(0, int.MaxValue);
			range17.ListenTo(new Parameter("PAR_PROXIMITY_SENSITIVITY", Modules.MCB, 2097));
			settingElements.Add(range17);
			numericUpDown17.Minimum = 0;
			numericUpDown17.Maximum = int.MaxValue;
			range17.AddDispenserType(DispenserType.C600);
			range17.AddDispenserType(DispenserType.C700);
			range17.Update();

			// The same 2095 argument as the two numeric rows above, here on a DomainList, so eco
			// wake-up is tied to comboBox15 in the same way.
			domainList18 = new DomainList(label18, comboBox18, new Parameter("PAR_PROXIMITY_ENABLE", Modules.MCB, 2095, 1));
			domainList18.SetDomain(0, 1);
			domainList18.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList18.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList18.ListenTo(new Parameter("PAR_PROXIMITY_ECO_WAKEUP", Modules.MCB, 2098));
			settingElements.Add(domainList18);
			domainList18.AddDispenserType(DispenserType.C600);
			domainList18.AddDispenserType(DispenserType.C700);

			domainList19 = new DomainList(label19, comboBox19);
			domainList19.SetDomain(0, 1);
			domainList19.AddDomainItem(new DomainItem(0, "TXT_NOT_INSTALLED"));
			domainList19.AddDomainItem(new DomainItem(1, "TXT_INSTALLED"));
			domainList19.ListenTo(new Parameter("PAR_IOB_AVAILABLE", Modules.MCB, 70));
			settingElements.Add(domainList19);
			domainList19.AddDispenserType(DispenserType.C600);
			domainList19.AddDispenserType(DispenserType.C700);

			domainList20 = new DomainList(label20, comboBox20);
			domainList20.SetDomain(0, 1);
			domainList20.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList20.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			domainList20.ListenTo(new Parameter("PAR_CUP_SENSOR_OVERRULE", Modules.MCB, 2099));
			settingElements.Add(domainList20);
			domainList20.AddDispenserType(DispenserType.C600);
			domainList20.AddDispenserType(DispenserType.C700);

			// If this changes the size, Resize fires while platformInitialized is still false, so
			// no layout runs yet.
			this.Size = new Size(640, 480);
			// Captions are looked up by text key in the language GetLanguage returns. The title
			// and every label get their text here, after all elements are built.
			Language language = Language.GetLanguage();
			this.Text = language.GetText("TXT_SCR_NAME_8", false);
			label0.Text = language.GetText("TXT_PAR_UNIT_TEMP", true);
			label1.Text = language.GetText("TXT_PAR_UNIT_VOLUME", true);
			label2.Text = language.GetText("TXT_PAR_SHOW_COOLING_TEMP", true);
			label3.Text = language.GetText("TXT_PAR_SHOW_HOT_WARNING", true);
			label4.Text = language.GetText("TXT_PAR_SHOW_AROMA_LADY", true);
			label5.Text = language.GetText("TXT_PAR_SHOW_TIME", true);
			label6.Text = language.GetText("TXT_PAR_BLOCK_ON_EMPTY_BIB", true);
			label7.Text = language.GetText("TXT_PAR_PRESEL_DEFAULT_ICED", true);
			label8.Text = language.GetText("TXT_PAR_PRESEL_DEFAULT_VOLUME", true);
			label9.Text = language.GetText("TXT_PAR_PRESEL_DEFAULT_STRENGTH", true);
			label10.Text = language.GetText("TXT_PAR_ILLUMINATION_LEVEL_GLOBAL", true);
			label11.Text = language.GetText("TXT_PAR_SHOW_PHONENR_OPERATOR", true);
			label12.Text = language.GetText("TXT_PAR_PHONENR_OPERATOR", true);
			label13.Text = language.GetText("TXT_PAR_SHOW_PHONENR_SERVICE", true);
			label14.Text = language.GetText("TXT_PAR_PHONENR_SERVICE", true);
			label15.Text = language.GetText("TXT_PAR_PROXIMITY_ENABLE", true);
			label16.Text = language.GetText("TXT_PAR_PROXIMITY_TIMEOUT", true);
			label17.Text = language.GetText("TXT_PAR_PROXIMITY_SENSITIVITY", true);
			label18.Text = language.GetText("TXT_PAR_PROXIMITY_ECO_WAKEUP", true);
			label19.Text = language.GetText("TXT_PAR_IOB_AVAILABLE", true);
			label20.Text = language.GetText("TXT_PAR_CUP_SENSOR_OVERRULE", true);

			// Handlers are attached after the values are loaded, so loading is not taken as a change.
			FillComboBox(comboBox0, domainList0);
			// Update comes after FillComboBox, once the list holds its items, and before the hook
			// below.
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
			// numericUpDown10 has no list to fill and no KeyPress hook, so digits can be typed.
			// Its Update already ran when range10 was built.
			numericUpDown10.ValueChanged += new System.EventHandler(this.numericUpDown10_Changed);
			FillComboBox(comboBox11, domainList11);
			domainList11.Update();
			comboBox11.SelectedIndexChanged += new System.EventHandler(this.comboBox11_Changed);
			comboBox11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			// The text boxes keep their key input too. phone12 was updated when it was built,
			// before this hook.
			textBox12.TextChanged += new System.EventHandler(this.textBox12_Changed);
			FillComboBox(comboBox13, domainList13);
			domainList13.Update();
			comboBox13.SelectedIndexChanged += new System.EventHandler(this.comboBox13_Changed);
			comboBox13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			textBox14.TextChanged += new System.EventHandler(this.textBox14_Changed);
			FillComboBox(comboBox15, domainList15);
			domainList15.Update();
			comboBox15.SelectedIndexChanged += new System.EventHandler(this.comboBox15_Changed);
			comboBox15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			numericUpDown16.ValueChanged += new System.EventHandler(this.numericUpDown16_Changed);
			numericUpDown17.ValueChanged += new System.EventHandler(this.numericUpDown17_Changed);
			FillComboBox(comboBox18, domainList18);
			domainList18.Update();
			comboBox18.SelectedIndexChanged += new System.EventHandler(this.comboBox18_Changed);
			comboBox18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox19, domainList19);
			domainList19.Update();
			comboBox19.SelectedIndexChanged += new System.EventHandler(this.comboBox19_Changed);
			comboBox19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			FillComboBox(comboBox20, domainList20);
			domainList20.Update();
			comboBox20.SelectedIndexChanged += new System.EventHandler(this.comboBox20_Changed);
			comboBox20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);

			// The flag is set before InitScreenSize, so any Resize raised from here on reaches the
			// layout code.
			platformInitialized = true;
			InitScreenSize();
			return true;
		}
		#endregion

		/// <summary>
		/// base.OnClosed runs first. Afterwards the flag is false, so a later PlatformInit passes
		/// its guard and builds every element anew.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);
			platformInitialized = false;
			// A new delegate for the same target and method compares equal, so this removes the
			// hook added in InitializeComponent; later resizes of this form no longer reach the
			// layout code.
			this.Resize -= new System.EventHandler(this.DisplayOptionsScreenResize);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here. base.Dispose then disposes the form
			// and the controls it holds.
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
			this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textBox12 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.comboBox13 = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.textBox14 = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.comboBox15 = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
			this.label18 = new System.Windows.Forms.Label();
			this.comboBox18 = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.comboBox19 = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.comboBox20 = new System.Windows.Forms.ComboBox();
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
			// numericUpDown10
			// 
			this.numericUpDown10.Location = new System.Drawing.Point(95, 275);
			this.numericUpDown10.Name = "numericUpDown10";
			this.numericUpDown10.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown10.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown10.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown10.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown10.TabIndex = 10;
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
			// textBox12
			// 
			this.textBox12.Location = new System.Drawing.Point(95, 329);
			this.textBox12.Name = "textBox12";
			this.textBox12.Size = new System.Drawing.Size(75, 22);
			this.textBox12.TabIndex = 12;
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
			// textBox14
			// 
			this.textBox14.Location = new System.Drawing.Point(95, 383);
			this.textBox14.Name = "textBox14";
			this.textBox14.Size = new System.Drawing.Size(75, 22);
			this.textBox14.TabIndex = 14;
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
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(10, 464);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(75, 15);
			this.label17.Text = "label";
			// 
			// numericUpDown17
			// 
			this.numericUpDown17.Location = new System.Drawing.Point(95, 464);
			this.numericUpDown17.Name = "numericUpDown17";
			this.numericUpDown17.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown17.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown17.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown17.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown17.TabIndex = 17;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(10, 491);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(75, 15);
			this.label18.Text = "label";
			// 
			// comboBox18
			// 
			this.comboBox18.Location = new System.Drawing.Point(95, 491);
			this.comboBox18.Name = "comboBox18";
			this.comboBox18.Size = new System.Drawing.Size(75, 22);
			this.comboBox18.TabIndex = 18;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(10, 518);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(75, 15);
			this.label19.Text = "label";
			// 
			// comboBox19
			// 
			this.comboBox19.Location = new System.Drawing.Point(95, 518);
			this.comboBox19.Name = "comboBox19";
			this.comboBox19.Size = new System.Drawing.Size(75, 22);
			this.comboBox19.TabIndex = 19;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(10, 545);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(75, 15);
			this.label20.Text = "label";
			// 
			// comboBox20
			// 
			this.comboBox20.Location = new System.Drawing.Point(95, 545);
			this.comboBox20.Name = "comboBox20";
			this.comboBox20.Size = new System.Drawing.Size(75, 22);
			this.comboBox20.TabIndex = 20;
			// 
			// DisplayOptionsScreen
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
			this.Controls.Add(this.numericUpDown10);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.comboBox11);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.textBox12);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.comboBox13);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.textBox14);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.comboBox15);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.numericUpDown16);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.numericUpDown17);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.comboBox18);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.comboBox19);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.comboBox20);
			this.Resize += new System.EventHandler(this.DisplayOptionsScreenResize);
			this.Name = "DisplayOptionsScreen";
			this.ShowInTaskbar = false;
			this.Text = "";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

/*
 * Builds a settings form for a boiler's water system that shows read-only state values and
 * editable settings, each bound to a named MCB or WBSD parameter through element objects.
 * InitializeComponent creates the WinForms controls, but the elements that link them to parameters
 * are built only in PlatformInit, which attaches the change handlers last. Each change handler
 * copies its control's value into the matching element and then calls SettingChanged. Turning the
 * second boiler temperature on also rewrites the main setpoint and several cleaning and flushing
 * parameters. The second setpoint's combo drives the quality set field below it, which is held in
 * a window under that setpoint, and platformInitialized gates both resizing and repeat
 * initialisation.
 */
using WBSD_UI.Elements;
using WBSD_UI.Elements.Setting;
using WBSD_UI.Elements.State;
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace WBSD_UI.Screens.Generated
{
	/// <summary>
	/// The digit in each element name matches the control it wraps in PlatformInit, for example
	/// temperature4 wraps numericUpDown4 and domainList10 wraps comboBox10.
	/// </summary>
	public class WaterSystemScreen : WBSD_UI.Screens.SettingsScreen
	{
		//>>>elements>>>
		private WBSD_UI.Elements.State.Temperature temperature0;
		private WBSD_UI.Elements.Setting.Temperature temperature1;
		private WBSD_UI.Elements.Setting.Temperature temperature2;
		private WBSD_UI.Elements.Setting.DomainList domainList3;
		/// <summary>
		/// Unlike the other temperature settings, temperature4 is a TemperatureCombo bound to a
		/// ComboBox that offers five fixed setpoints.
		/// </summary>
		private WBSD_UI.Elements.Setting.TemperatureCombo temperature4;
		private WBSD_UI.Elements.Setting.Temperature temperature5;
		/// <summary>
		/// State elements only fill the second label of a pair and have no change handler on this
		/// screen.
		/// </summary>
		private WBSD_UI.Elements.State.Unitless unitless6;
		private WBSD_UI.Elements.State.Unitless unitless7;
		private WBSD_UI.Elements.State.Unitless unitless8;
		private WBSD_UI.Elements.State.Unitless unitless9;
		private WBSD_UI.Elements.Setting.DomainList domainList10;
		private WBSD_UI.Elements.Setting.Volume volume11;
		//<<<elements<<<
		public WaterSystemScreen() : base()
		{
			// After this call only the controls exist; every element stays null until
			// PlatformInit, which is also where the handlers that use the elements are attached.
			InitializeComponent();
			//>>>namechange>>>
			this.platformInitialized = false;
			//<<<namechange<<<
		}

		//>>>methods>>>
		private void numericUpDown1_Changed(object sender, System.EventArgs e)
		{
			//>>>numeric_update>>>
			temperature1.SetValue((int)numericUpDown1.Value);
			//<<<numeric_update<<<
			this.SettingChanged(temperature1);
		}

		/// <summary>
		/// The NumericUpDown value is truncated to int before temperature2 stores it, and
		/// SettingChanged runs after the element holds the new value.
		/// </summary>
		private void numericUpDown2_Changed(object sender, System.EventArgs e)
		{
			//>>>numeric_update>>>
			temperature2.SetValue((int)numericUpDown2.Value);
			//<<<numeric_update<<<
			this.SettingChanged(temperature2);
		}

		/// <summary>
		/// Besides storing the on/off choice, this handler can show a restart warning and, when the
		/// option is switched on, rewrites other settings and stored parameters.
		/// </summary>
		private void comboBox3_Changed(object sender, System.EventArgs e)
		{
			// An index of -1 means nothing is selected, so nothing is stored or changed.
			if (comboBox3.SelectedIndex == -1)
			{
				return;
			}
			int val = comboBox3.SelectedIndex;
			domainList3.SetValue(val);
			this.SettingChanged(domainList3);
			// ParBoilerTemp2EnabledFirst holds the index seen at initialisation. Any later choice
			// that differs from it shows the warning each time, while choosing the original value
			// again shows nothing.
			if (ParBoilerTemp2EnabledFirst != -1)
			{
				if (ParBoilerTemp2EnabledFirst != val)
				{
					//>>>translatedstring>>>
					MessageBox.Show(Language.GetLanguage().GetText("TXT_YOU_NEED_TO_RESTART", false), "Warning", MessageBoxButtons.OK);
					//<<<translatedstring<<<
				}
			}
			else
			{
				// When no index was known at initialisation, the first real selection becomes the
				// baseline and raises no warning.
				ParBoilerTemp2EnabledFirst = val;
			}
			// Only switching on (index 1) forces related settings; switching off stores the choice
			// and nothing else.
			if (val == 1)
			{
				if (temperature1.Unit == TemperatureUnit.FAHRENHEIT)
				{
					// 194 °F and 90 °C are the same temperature. The field is written only when it
					// differs, and that write raises numericUpDown1_Changed, which stores the
					// value in temperature1 before the extra SettingChanged here.
					if (numericUpDown1.Value != new decimal(194))
					{
						numericUpDown1.Value = new decimal(194);
						this.SettingChanged(temperature1);
					}
				}
				else
				{
					if (numericUpDown1.Value != new decimal(90))
					{
						numericUpDown1.Value = new decimal(90);
						this.SettingChanged(temperature1);
					}
				}
				// Cleaning is enabled in WBSD and the MCB cleaning mode is forced to 2. Each is
				// written only when the stored value differs.
				if (parameterStorage.Get(Modules.WBSD, "PAR_CLEANING_ENABLED") == 0)
				{
					parameterStorage.Set(Modules.WBSD, "PAR_CLEANING_ENABLED", 1, -1);
				}
				if (parameterStorage.Get(Modules.MCB, "PAR_CLEANING_MODE") != 2)
				{
					parameterStorage.Set(Modules.MCB, "PAR_CLEANING_MODE", 2, -1);
				}
				// The day counts decide how the weekly schedule is seeded. When neither has days,
				// both get Saturday. When only one has days, its first enabled weekday from Sunday
				// to Saturday is also enabled for the other, and when both have days nothing
				// changes.
				int par_cleaning_days = parameterStorage.Get(Modules.MCB, "PAR_CLEANING_DAYS");
				int par_flushing_days = parameterStorage.Get(Modules.MCB, "PAR_FLUSHING_DAYS");
				if (par_cleaning_days == 0 && par_flushing_days == 0)
				{
					// Each weekday is written twice: once under the MCB name and once under the
					// WBSD _DAYS_ name.
					parameterStorage.Set(Modules.MCB, "PAR_CLEANING_SATURDAY", 1, -1);
					parameterStorage.Set(Modules.WBSD, "PAR_CLEANING_DAYS_SAT", 1, -1);
					parameterStorage.Set(Modules.MCB, "PAR_FLUSHING_SATURDAY", 1, -1);
					parameterStorage.Set(Modules.WBSD, "PAR_FLUSHING_DAYS_SAT", 1, -1);
				}
				else if (par_cleaning_days == 0 && par_flushing_days != 0)
				{
					// For example, with flushing on Tuesday and Thursday and no cleaning days,
					// only Tuesday is added to cleaning. If no flushing weekday is set, nothing is
					// added.
					if (parameterStorage.Get(Modules.MCB, "PAR_FLUSHING_SUNDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_CLEANING_SUNDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_CLEANING_DAYS_SUN", 1, -1);
					}
					else if (parameterStorage.Get(Modules.MCB, "PAR_FLUSHING_MONDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_CLEANING_MONDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_CLEANING_DAYS_MON", 1, -1);
					}
					else if (parameterStorage.Get(Modules.MCB, "PAR_FLUSHING_TUESDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_CLEANING_TUESDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_CLEANING_DAYS_TUE", 1, -1);
					}
					else if (parameterStorage.Get(Modules.MCB, "PAR_FLUSHING_WEDNESDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_CLEANING_WEDNESDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_CLEANING_DAYS_WED", 1, -1);
					}
					else if (parameterStorage.Get(Modules.MCB, "PAR_FLUSHING_THURSDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_CLEANING_THURSDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_CLEANING_DAYS_THU", 1, -1);
					}
					else if (parameterStorage.Get(Modules.MCB, "PAR_FLUSHING_FRIDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_CLEANING_FRIDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_CLEANING_DAYS_FRI", 1, -1);
					}
					else if (parameterStorage.Get(Modules.MCB, "PAR_FLUSHING_SATURDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_CLEANING_SATURDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_CLEANING_DAYS_SAT", 1, -1);
					}
				}
				else if (par_cleaning_days != 0 && par_flushing_days == 0)
				{
					// This mirrors the block above, copying the first enabled cleaning weekday
					// into flushing.
					if (parameterStorage.Get(Modules.MCB, "PAR_CLEANING_SUNDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_FLUSHING_SUNDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_FLUSHING_DAYS_SUN", 1, -1);
					}
					else if (parameterStorage.Get(Modules.MCB, "PAR_CLEANING_MONDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_FLUSHING_MONDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_FLUSHING_DAYS_MON", 1, -1);
					}
					else if (parameterStorage.Get(Modules.MCB, "PAR_CLEANING_TUESDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_FLUSHING_TUESDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_FLUSHING_DAYS_TUE", 1, -1);
					}
					else if (parameterStorage.Get(Modules.MCB, "PAR_CLEANING_WEDNESDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_FLUSHING_WEDNESDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_FLUSHING_DAYS_WED", 1, -1);
					}
					else if (parameterStorage.Get(Modules.MCB, "PAR_CLEANING_THURSDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_FLUSHING_THURSDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_FLUSHING_DAYS_THU", 1, -1);
					}
					else if (parameterStorage.Get(Modules.MCB, "PAR_CLEANING_FRIDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_FLUSHING_FRIDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_FLUSHING_DAYS_FRI", 1, -1);
					}
					else if (parameterStorage.Get(Modules.MCB, "PAR_CLEANING_SATURDAY") != 0)
					{
						parameterStorage.Set(Modules.MCB, "PAR_FLUSHING_SATURDAY", 1, -1);
						parameterStorage.Set(Modules.WBSD, "PAR_FLUSHING_DAYS_SAT", 1, -1);
					}
				}
			}
		}

		/// <summary>
		/// Marking every key press handled keeps typed characters from changing the combo, so the
		/// value changes only by picking an item.
		/// </summary>
		private void comboBox3_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// This blocks typing for the same reason, so the setpoint can only be one of the five
		/// listed items.
		/// </summary>
		private void numericUpDown4_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Selects the list entry for a setpoint, so this table's order must match the items added
		/// in PlatformInit. Any value not listed, for example 100, selects the last entry, which is
		/// 145 °F or 63 °C.
		/// </summary>
		private void Temperature4Set(int Value)
		{
			if (temperature4.Unit == TemperatureUnit.FAHRENHEIT)
			{
				switch (Value)
				{
					case 176:
						numericUpDown4.SelectedIndex = 0;
						break;
					case 167:
						numericUpDown4.SelectedIndex = 1;
						break;
					case 160:
						numericUpDown4.SelectedIndex = 2;
						break;
					case 153:
						numericUpDown4.SelectedIndex = 3;
						break;
					case 145:
					default:
						numericUpDown4.SelectedIndex = 4;
						break;
				}
			}
			else
			{
				switch (Value)
				{
					case 80:
						numericUpDown4.SelectedIndex = 0;
						break;
					case 75:
						numericUpDown4.SelectedIndex = 1;
						break;
					case 71:
						numericUpDown4.SelectedIndex = 2;
						break;
					case 67:
						numericUpDown4.SelectedIndex = 3;
						break;
					case 63:
					default:
						numericUpDown4.SelectedIndex = 4;
						break;
				}
			}
		}

		/// <summary>
		/// This is the inverse of Temperature4Set. Index 4 and every other index, including -1 when
		/// nothing is selected, give the lowest setpoint.
		/// </summary>
		private int Temperature4Get()
		{
			if (temperature4.Unit == TemperatureUnit.FAHRENHEIT)
			{
				switch (numericUpDown4.SelectedIndex)
				{
					case 0:
						return 176;
					case 1:
						return 167;
					case 2:
						return 160;
					case 3:
						return 153;
					case 4:
					default:
						return 145;
				}
			}
			else
			{
				switch (numericUpDown4.SelectedIndex)
				{
					case 0:
						return 80;
					case 1:
						return 75;
					case 2:
						return 71;
					case 3:
						return 67;
					case 4:
					default:
						return 63;
				}
			}
		}

		/// <summary>
		/// The handler runs in this order: snap the chosen setpoint onto the list, store it and
		/// report it, then reset the quality set field to the value paired with that setpoint.
		/// </summary>
		private void numericUpDown4_Changed(object sender, System.EventArgs e)
		{
			//>>>adjust>>>
			if (temperature4.Unit == TemperatureUnit.FAHRENHEIT)
			{
				// Values above the top step go to the top and values below the bottom step go to
				// the bottom. A value just under a step drops to the next lower step, while a
				// value just over one rises to the next higher step.
				if (Temperature4Get() > 176)
				{
					Temperature4Set(176);
				}
				else if (Temperature4Get() == 175)
				{
					Temperature4Set(167);
				}
				else if (Temperature4Get() >= 168)
				{
					Temperature4Set(176);
				}
				else if (Temperature4Get() == 166)
				{
					Temperature4Set(160);
				}
				else if (Temperature4Get() == 161)
				{
					Temperature4Set(167);
				}
				else if (Temperature4Get() == 159)
				{
					Temperature4Set(153);
				}
				else if (Temperature4Get() == 154)
				{
					Temperature4Set(160);
				}
				else if (Temperature4Get() == 152)
				{
					Temperature4Set(145);
				}
				else if (Temperature4Get() == 146)
				{
					Temperature4Set(153);
				}
				else if (Temperature4Get() < 145)
				{
					Temperature4Set(145);
				}
			}
			else
			{
				// The Celsius steps work the same way. For example, 79 goes down to 75, 76 to 78
				// go up to 80, 72 goes up to 75, and 62 goes up to 63.
				if (Temperature4Get() > 80)
				{
					Temperature4Set(80);
				}
				else if (Temperature4Get() == 79)
				{
					Temperature4Set(75);
				}
				else if (Temperature4Get() >= 76)
				{
					Temperature4Set(80);
				}
				else if (Temperature4Get() == 74)
				{
					Temperature4Set(71);
				}
				else if (Temperature4Get() == 72)
				{
					Temperature4Set(75);
				}
				else if (Temperature4Get() == 70)
				{
					Temperature4Set(67);
				}
				else if (Temperature4Get() == 68)
				{
					Temperature4Set(71);
				}
				else if (Temperature4Get() == 66)
				{
					Temperature4Set(63);
				}
				else if (Temperature4Get() == 64)
				{
					Temperature4Set(67);
				}
				else if (Temperature4Get() < 63)
				{
					Temperature4Set(63);
				}
			}
			//<<<adjust<<<
			//>>>setvalue>>>
			temperature4.SetValue(Temperature4Get());
			//<<<setvalue<<<
			this.SettingChanged(temperature4);
			//>>>correctqualities>>>
			if (temperature4.Unit == TemperatureUnit.FAHRENHEIT)
			{
				// Each paired quality value lies inside the window CorrectQualitySet allows. For
				// example, 80 °C gives 65 = 80 − 15, the lowest allowed, and 176 °F gives 149 =
				// 176 − 27.
				switch (Temperature4Get())
				{
					case 176:
						// When the value differs, this write raises numericUpDown5_Changed, which
						// checks it against the setpoint already selected.
						numericUpDown5.Value = new decimal(149);
						break;
					case 167:
						numericUpDown5.Value = new decimal(145);
						break;
					case 160:
						numericUpDown5.Value = new decimal(136);
						break;
					case 153:
						numericUpDown5.Value = new decimal(129);
						break;
					case 145:
					default:
						numericUpDown5.Value = new decimal(122);
						break;
				}
			}
			else
			{
				switch (Temperature4Get())
				{
					case 80:
						numericUpDown5.Value = new decimal(65);
						break;
					case 75:
						numericUpDown5.Value = new decimal(63);
						break;
					case 71:
						numericUpDown5.Value = new decimal(58);
						break;
					case 67:
						numericUpDown5.Value = new decimal(54);
						break;
					case 63:
					default:
						numericUpDown5.Value = new decimal(50);
						break;
				}
			}
			// The value is stored again here so temperature5 and SettingChanged follow even when
			// the field already held it and no ValueChanged was raised.
			temperature5.SetValue((int)numericUpDown5.Value);
			this.SettingChanged(temperature5);
		}

		/// <summary>
		/// This clamps the quality value against the current setpoint. Writing the corrected value
		/// back re-enters this handler, which finds it in range and stores it, and then the outer
		/// call stores the same value again.
		/// </summary>
		private void numericUpDown5_Changed(object sender, System.EventArgs e)
		{
			//>>>correct>>>
			decimal adjusted0 = numericUpDown5.Value;
			// The reference comes from the combo, so the limits follow the currently selected
			// setpoint step rather than a stored parameter.
			if (this.CorrectQualitySet(temperature5.Unit, ref adjusted0, Temperature4Get()))
			{
				numericUpDown5.Value = adjusted0;
			}
			//<<<correct<<<
			//>>>numeric_update>>>
			temperature5.SetValue((int)numericUpDown5.Value);
			//<<<numeric_update<<<
			this.SettingChanged(temperature5);
		}

		/// <summary>
		/// Keeps Value within the range from Reference − max_delta to Reference − min_delta and
		/// returns true only when it had to change it. For example, a reference of 75 °C allows 60
		/// to 72, so 58 becomes 60, 73 becomes 72, and 65 is left alone.
		/// </summary>
		private bool CorrectQualitySet(TemperatureUnit Unit, ref decimal Value, decimal Reference)
		{
			int max_delta;
			int min_delta;
			if (Unit == TemperatureUnit.FAHRENHEIT)
			{
				max_delta = 27;
				min_delta = 5;
			}
			else
			{
				max_delta = 15;
				min_delta = 3;
			}
			// The lower bound is tested first. Because max_delta is larger than min_delta in both
			// units, the window is never empty and at most one bound applies.
			if (Value < Reference - max_delta)
			{
				Value = Reference - max_delta;
				return true;
			}
			if (Value > Reference - min_delta)
			{
				Value = Reference - min_delta;
				return true;
			}
			return false;
		}

		/// <summary>
		/// The selected index is written straight into domainList10. Unlike comboBox3, there is no
		/// side effect on other settings.
		/// </summary>
		private void comboBox10_Changed(object sender, System.EventArgs e)
		{
			//>>>domain_list_update>>>
			domainList10.SetValue(comboBox10.SelectedIndex);
			//<<<domain_list_update<<<
			this.SettingChanged(domainList10);
		}

		private void comboBox10_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		/// <summary>
		/// Unlike the temperature handlers, the decimal value is passed to volume11 without
		/// truncating it to int.
		/// </summary>
		private void numericUpDown11_Changed(object sender, System.EventArgs e)
		{
			//>>>numeric_update>>>
			volume11.SetValue(numericUpDown11.Value);
			//<<<numeric_update<<<
			this.SettingChanged(volume11);
		}

		/// <summary>
		/// This lays out all controls in two columns that share the client width.
		/// </summary>
		private void WaterSystemScreenResize(object sender, System.EventArgs ea)
		{
			// Before PlatformInit, or after OnClosed, the screen is not set up, so resizing does
			// nothing.
			if (!this.platformInitialized)
			{
				
				return;
			}
			// When AdjustScreenSize reports true, this pass leaves the layout unchanged.
			if (AdjustScreenSize())
			{
				return;
			}
			// prevSize stops the layout from being repeated when Resize fires without a real size
			// change.
			if (prevSize == this.Size)
			{
				
				return;
			}
			prevSize = this.Size;
			SuspendLayout();
			// For example, a client width of 240 gives labelWidth 105. Left-column calls get 10
			// and 105, and right-column calls get 125 and 92.
			int labelWidth = (this.ClientSize.Width - 30) / 2;
			this.ResizeElement(label0a, 10, labelWidth, 1);
			this.ResizeElement(label0b, labelWidth + 20, labelWidth - 13, 1);
			this.ResizeElement(label1, 10, labelWidth, 1);
			this.ResizeElement(numericUpDown1, labelWidth + 20, labelWidth - 13, 1);
			this.ResizeElement(label2, 10, labelWidth, 1);
			this.ResizeElement(numericUpDown2, labelWidth + 20, labelWidth - 13, 1);
			this.ResizeElement(label3, 10, labelWidth, 1);
			this.ResizeElement(comboBox3, labelWidth + 20, labelWidth - 13, 1);
			this.ResizeElement(label4, 10, labelWidth, 1);
			this.ResizeElement(numericUpDown4, labelWidth + 20, labelWidth - 13, 1);
			this.ResizeElement(label5, 10, labelWidth, 1);
			this.ResizeElement(numericUpDown5, labelWidth + 20, labelWidth - 13, 1);
			this.ResizeElement(label6a, 10, labelWidth, 1);
			this.ResizeElement(label6b, labelWidth + 20, labelWidth - 13, 1);
			this.ResizeElement(label7a, 10, labelWidth, 1);
			this.ResizeElement(label7b, labelWidth + 20, labelWidth - 13, 1);
			this.ResizeElement(label8a, 10, labelWidth, 1);
			this.ResizeElement(label8b, labelWidth + 20, labelWidth - 13, 1);
			this.ResizeElement(label9a, 10, labelWidth, 1);
			this.ResizeElement(label9b, labelWidth + 20, labelWidth - 13, 1);
			this.ResizeElement(label10, 10, labelWidth, 1);
			this.ResizeElement(comboBox10, labelWidth + 20, labelWidth - 13, 1);
			this.ResizeElement(label11, 10, labelWidth, 1);
			this.ResizeElement(numericUpDown11, labelWidth + 20, labelWidth - 13, 1);
			// ResumeLayout(false) ends the batch opened by SuspendLayout without forcing an
			// immediate layout pass.
			ResumeLayout(false);
			
			return;
		}

		/// <summary>
		/// This repeats the same sequence for each element: construct it on its label and control,
		/// set its domain, listen to its parameter, register it as state or setting, add dispenser
		/// types, and Update. A second call returns true at once.
		/// </summary>
		public override bool PlatformInit()
		{
			if (this.platformInitialized)
			{
				return true;
			}
			base.PlatformInit();
			// This local hides the parameterStorage member used by comboBox3_Changed, but only
			// inside this method.
			ParameterStorage parameterStorage = ParameterStorage.GetParameterStorage();
			//>>>elementinit>>>
			temperature0 = new WBSD_UI.Elements.State.Temperature(label0a, label0b);
			temperature0.SetDomain(0, int.MaxValue);
			temperature0.ListenTo(new Parameter[] { new Parameter("PAR_BOILER_TEMPERATURE", Modules.MCB, 200510) });
			this.stateElements.Add(temperature0);
			{
				// Each braced block adds one dispenser type. Most elements accept C100, C160,
				// C300, C600 and C700, but domainList3, temperature4 and temperature5 accept only
				// C100 and C300.
				temperature0.AddDispenserType(DispenserType.C100);
			}
			{
				temperature0.AddDispenserType(DispenserType.C160);
			}
			{
				temperature0.AddDispenserType(DispenserType.C300);
			}
			{
				temperature0.AddDispenserType(DispenserType.C600);
			}
			{
				temperature0.AddDispenserType(DispenserType.C700);
			}
			temperature0.Update();
			temperature1 = new WBSD_UI.Elements.Setting.Temperature(label1, numericUpDown1, new Parameter[] { new Parameter("PAR_WBSD_TEMP2_REALLY_ENABLED", Modules.WBSD, 1800003, 0) });
			// The element's domain and the control's Minimum and Maximum are set separately, so
			// changing one does not change the other.
			temperature1.SetDomain(8000, 10000);
			temperature1.ListenTo(new Parameter[] { new Parameter("PAR_BOILER_TEMP_SETPOINT_C", Modules.MCB, 1100) });
			this.settingElements.Add(temperature1);
			numericUpDown1.Minimum = decimal.Zero;
			numericUpDown1.Maximum = new decimal(10000);
			{
				temperature1.AddDispenserType(DispenserType.C100);
			}
			{
				temperature1.AddDispenserType(DispenserType.C160);
			}
			{
				temperature1.AddDispenserType(DispenserType.C300);
			}
			{
				temperature1.AddDispenserType(DispenserType.C600);
			}
			{
				temperature1.AddDispenserType(DispenserType.C700);
			}
			temperature1.Update();
			temperature2 = new WBSD_UI.Elements.Setting.Temperature(label2, numericUpDown2, new Parameter[] { new Parameter("PAR_WBSD_TEMP2_REALLY_ENABLED", Modules.WBSD, 1800003, 0) });
			temperature2.SetDomain(7000, 10000);
			temperature2.ListenTo(new Parameter[] { new Parameter("PAR_BOILER_TEMP_QUALITY_SET_C", Modules.MCB, 1160) });
			this.settingElements.Add(temperature2);
			numericUpDown2.Minimum = decimal.Zero;
			numericUpDown2.Maximum = new decimal(10000);
			{
				temperature2.AddDispenserType(DispenserType.C100);
			}
			{
				temperature2.AddDispenserType(DispenserType.C160);
			}
			{
				temperature2.AddDispenserType(DispenserType.C300);
			}
			{
				temperature2.AddDispenserType(DispenserType.C600);
			}
			{
				temperature2.AddDispenserType(DispenserType.C700);
			}
			temperature2.Update();
			domainList3 = new WBSD_UI.Elements.Setting.DomainList(label3, comboBox3, new Parameter[] { new Parameter("PAR_WBSD_TEMP2_AVAILABLE", Modules.WBSD, 1800001, 1), new Parameter("PAR_BOILER_TEMP2_POSSIBLE", Modules.MCB, 1170, 1) });
			domainList3.SetDomain(0, 1);
			domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem(0, "TXT_OFF"));
			domainList3.AddDomainItem(new WBSD_UI.Elements.DomainItem(1, "TXT_ON"));
			domainList3.ListenTo(new Parameter[] { new Parameter("PAR_BOILER_TEMP2_ENABLED", Modules.MCB, 1171) });
			// domainList3 and temperature4 are registered as settings only when WBSD reports
			// PAR_WBSD_TEMP2_AVAILABLE as non-zero. Otherwise they are still built and their
			// handlers are still attached.
			if (parameterStorage.Get(Modules.WBSD, "PAR_WBSD_TEMP2_AVAILABLE") != 0)
			{
				this.settingElements.Add(domainList3);
			}
			{
				domainList3.AddDispenserType(DispenserType.C100);
			}
			{
				domainList3.AddDispenserType(DispenserType.C300);
			}
			temperature4 = new WBSD_UI.Elements.Setting.TemperatureCombo(label4, numericUpDown4, new Parameter[] { new Parameter("PAR_WBSD_TEMP2_AVAILABLE", Modules.WBSD, 1800001, 1), new Parameter("PAR_BOILER_TEMP2_POSSIBLE", Modules.MCB, 1170, 1), new Parameter("PAR_BOILER_TEMP2_ENABLED", Modules.MCB, 1171, 1) });
			temperature4.SetDomain(6300, 8000);
			temperature4.ListenTo(new Parameter[] { new Parameter("PAR_BOILER_TEMP2_SETPOINT_C", Modules.MCB, 1172) });
			if (parameterStorage.Get(Modules.WBSD, "PAR_WBSD_TEMP2_AVAILABLE") != 0)
			{
				this.settingElements.Add(temperature4);
			}
			{
				temperature4.AddDispenserType(DispenserType.C100);
			}
			{
				temperature4.AddDispenserType(DispenserType.C300);
			}
			// The order of these items must equal the index tables in Temperature4Set and
			// Temperature4Get, or the combo shows one value while another is stored.
			if (temperature4.Unit == TemperatureUnit.FAHRENHEIT)
			{
				numericUpDown4.Items.Add("176");
				numericUpDown4.Items.Add("167");
				numericUpDown4.Items.Add("160");
				numericUpDown4.Items.Add("153");
				numericUpDown4.Items.Add("145");
			}
			else
			{
				numericUpDown4.Items.Add("80");
				numericUpDown4.Items.Add("75");
				numericUpDown4.Items.Add("71");
				numericUpDown4.Items.Add("67");
				numericUpDown4.Items.Add("63");
			}
			// Index 0 is selected before Update, and because its handler is attached later, this
			// selection reports nothing.
			numericUpDown4.SelectedIndex = 0;
			temperature4.Update();
			temperature5 = new WBSD_UI.Elements.Setting.Temperature(label5, numericUpDown5, new Parameter[] { new Parameter("PAR_BOILER_TEMP2_ENABLED", Modules.MCB, 1171, 1), new Parameter("PAR_BOILER_TEMP2_ENABLED", Modules.MCB, 1171, 0) });
			temperature5.SetDomain(5000, 7500);
			temperature5.ListenTo(new Parameter[] { new Parameter("PAR_BOILER_TEMP2_QUALITY_SET_C", Modules.MCB, 1173) });
			this.settingElements.Add(temperature5);
			numericUpDown5.Minimum = decimal.Zero;
			numericUpDown5.Maximum = new decimal(10000);
			{
				temperature5.AddDispenserType(DispenserType.C100);
			}
			{
				temperature5.AddDispenserType(DispenserType.C300);
			}
			temperature5.Update();
			// These state elements get an empty parameter list and show the text of domain item 0
			// or 1 for the listened value.
			unitless6 = new WBSD_UI.Elements.State.Unitless(label6a, label6b, new Parameter[] {  });
			unitless6.SetDomain(0, 1);
			unitless6.AddDomainItem(new WBSD_UI.Elements.DomainItem(0, "TXT_OFF"));
			unitless6.AddDomainItem(new WBSD_UI.Elements.DomainItem(1, "TXT_ON"));
			unitless6.ListenTo(new Parameter[] { new Parameter("PAR_BOILER_RELAY_STATE", Modules.MCB, 200502) });
			this.stateElements.Add(unitless6);
			{
				unitless6.AddDispenserType(DispenserType.C100);
			}
			{
				unitless6.AddDispenserType(DispenserType.C160);
			}
			{
				unitless6.AddDispenserType(DispenserType.C300);
			}
			{
				unitless6.AddDispenserType(DispenserType.C600);
			}
			{
				unitless6.AddDispenserType(DispenserType.C700);
			}
			unitless6.Update();
			unitless7 = new WBSD_UI.Elements.State.Unitless(label7a, label7b, new Parameter[] {  });
			unitless7.SetDomain(0, 1);
			unitless7.AddDomainItem(new WBSD_UI.Elements.DomainItem(0, "TXT_NO_WATER"));
			unitless7.AddDomainItem(new WBSD_UI.Elements.DomainItem(1, "TXT_WATER"));
			unitless7.ListenTo(new Parameter[] { new Parameter("PAR_WATER_LEVEL_NORMAL", Modules.MCB, 200202) });
			this.stateElements.Add(unitless7);
			{
				unitless7.AddDispenserType(DispenserType.C100);
			}
			{
				unitless7.AddDispenserType(DispenserType.C160);
			}
			{
				unitless7.AddDispenserType(DispenserType.C300);
			}
			{
				unitless7.AddDispenserType(DispenserType.C600);
			}
			{
				unitless7.AddDispenserType(DispenserType.C700);
			}
			unitless7.Update();
			unitless8 = new WBSD_UI.Elements.State.Unitless(label8a, label8b, new Parameter[] {  });
			unitless8.SetDomain(0, 1);
			unitless8.AddDomainItem(new WBSD_UI.Elements.DomainItem(0, "TXT_OK"));
			unitless8.AddDomainItem(new WBSD_UI.Elements.DomainItem(1, "TXT_NOT_OK"));
			unitless8.ListenTo(new Parameter[] { new Parameter("PAR_DRY_BOIL_SAFETY", Modules.MCB, 200512) });
			this.stateElements.Add(unitless8);
			{
				unitless8.AddDispenserType(DispenserType.C100);
			}
			{
				unitless8.AddDispenserType(DispenserType.C160);
			}
			{
				unitless8.AddDispenserType(DispenserType.C300);
			}
			{
				unitless8.AddDispenserType(DispenserType.C600);
			}
			{
				unitless8.AddDispenserType(DispenserType.C700);
			}
			unitless8.Update();
			unitless9 = new WBSD_UI.Elements.State.Unitless(label9a, label9b, new Parameter[] {  });
			unitless9.SetDomain(0, 1);
			unitless9.AddDomainItem(new WBSD_UI.Elements.DomainItem(0, "TXT_OK"));
			unitless9.AddDomainItem(new WBSD_UI.Elements.DomainItem(1, "TXT_NOT_OK"));
			unitless9.ListenTo(new Parameter[] { new Parameter("PAR_OVERBOIL_SAFETY", Modules.MCB, 200511) });
			this.stateElements.Add(unitless9);
			{
				unitless9.AddDispenserType(DispenserType.C100);
			}
			{
				unitless9.AddDispenserType(DispenserType.C160);
			}
			{
				unitless9.AddDispenserType(DispenserType.C300);
			}
			{
				unitless9.AddDispenserType(DispenserType.C600);
			}
			{
				unitless9.AddDispenserType(DispenserType.C700);
			}
			unitless9.Update();
			// Update for domainList10, like domainList3, is left until after FillComboBox below,
			// so the list has items before the element selects one.
			domainList10 = new WBSD_UI.Elements.Setting.DomainList(label10, comboBox10, new Parameter[] {  });
			domainList10.SetDomain(0, 1);
			domainList10.AddDomainItem(new WBSD_UI.Elements.DomainItem(0, "TXT_DISABLE"));
			domainList10.AddDomainItem(new WBSD_UI.Elements.DomainItem(1, "TXT_ENABLE"));
			domainList10.ListenTo(new Parameter[] { new Parameter("PAR_WATER_FILTER_THROUGHPUT_ALARM", Modules.MCB, 4015) });
			this.settingElements.Add(domainList10);
			{
				domainList10.AddDispenserType(DispenserType.C100);
			}
			{
				domainList10.AddDispenserType(DispenserType.C160);
			}
			{
				domainList10.AddDispenserType(DispenserType.C300);
			}
			{
				domainList10.AddDispenserType(DispenserType.C600);
			}
			{
				domainList10.AddDispenserType(DispenserType.C700);
			}
			// volume11 is given the same PAR_WATER_FILTER_THROUGHPUT_ALARM parameter, with value
			// 1, that domainList10 listens to.
			volume11 = new WBSD_UI.Elements.Setting.Volume(label11, numericUpDown11, new Parameter[] { new Parameter("PAR_WATER_FILTER_THROUGHPUT_ALARM", Modules.MCB, 4015, 1) });
			volume11.SetDomain(0, int.MaxValue);
			volume11.ListenTo(new Parameter[] { new Parameter("PAR_WATER_FILTER_THROUGHPUT_LIMIT", Modules.MCB, 4014) });
			this.settingElements.Add(volume11);
			numericUpDown11.Minimum = decimal.Zero;
			// The control's upper limit matches the element's int.MaxValue domain.
			numericUpDown11.Maximum = new decimal(int.MaxValue);
			{
				volume11.AddDispenserType(DispenserType.C100);
			}
			{
				volume11.AddDispenserType(DispenserType.C160);
			}
			{
				volume11.AddDispenserType(DispenserType.C300);
			}
			{
				volume11.AddDispenserType(DispenserType.C600);
			}
			{
				volume11.AddDispenserType(DispenserType.C700);
			}
			volume11.Update();
			this.Size = new System.Drawing.Size(640, 480);
			Language lang = Language.GetLanguage();
			this.Text = lang.GetText("TXT_SCR_NAME_5", false);
			label0a.Text = lang.GetText("TXT_PAR_BOILER_TEMPERATURE", true);
			label1.Text = lang.GetText("TXT_PAR_BOILER_TEMP_SETPOINT_C", true);
			// The unit shown beside a label comes from the element, so labels and setpoint tables
			// switch together when the unit is Fahrenheit.
			this.AddActualTemperatureUnit(label1, temperature1.Unit);
			label2.Text = lang.GetText("TXT_PAR_BOILER_TEMP_QUALITY_SET_C", true);
			this.AddActualTemperatureUnit(label2, temperature2.Unit);
			label3.Text = lang.GetText("TXT_PAR_BOILER_TEMP2_ENABLED", true);
			label4.Text = lang.GetText("TXT_PAR_BOILER_TEMP2_SETPOINT_C", true);
			this.AddActualTemperatureUnit(label4, temperature4.Unit);
			label5.Text = lang.GetText("TXT_PAR_BOILER_TEMP2_QUALITY_SET_C", true);
			this.AddActualTemperatureUnit(label5, temperature5.Unit);
			label6a.Text = lang.GetText("TXT_PAR_BOILER_RELAY_STATE", true);
			label7a.Text = lang.GetText("TXT_PAR_WATER_LEVEL_NORMAL", true);
			label8a.Text = lang.GetText("TXT_PAR_DRY_BOIL_SAFETY", true);
			label9a.Text = lang.GetText("TXT_PAR_OVERBOIL_SAFETY", true);
			label10.Text = lang.GetText("TXT_PAR_WATER_FILTER_THROUGHPUT_ALARM", true);
			label11.Text = lang.GetText("TXT_PAR_WATER_FILTER_THROUGHPUT_LIMIT", true);
			this.AddActualVolumeUnit(label11, volume11.Unit);
			// Handlers are attached only after every element has been updated, so values written
			// into controls while loading raise none of them.
			this.numericUpDown1.ValueChanged +=new System.EventHandler(numericUpDown1_Changed);
			this.numericUpDown2.ValueChanged +=new System.EventHandler(numericUpDown2_Changed);
			// Filling the list before Update lets the element select the stored value's item.
			base.FillComboBox(comboBox3, domainList3);
			domainList3.Update();
			// The baseline for the restart warning is read before comboBox3's handler is attached.
			ParBoilerTemp2EnabledFirst = comboBox3.SelectedIndex;
			this.comboBox3.SelectedIndexChanged +=new System.EventHandler(comboBox3_Changed);
			this.comboBox3.KeyPress +=new System.Windows.Forms.KeyPressEventHandler(comboBox3_KeyPress);
			this.numericUpDown4.SelectedIndexChanged +=new System.EventHandler(numericUpDown4_Changed);
			this.numericUpDown4.KeyPress +=new System.Windows.Forms.KeyPressEventHandler(numericUpDown4_KeyPress);
			this.numericUpDown5.ValueChanged +=new System.EventHandler(numericUpDown5_Changed);
			base.FillComboBox(comboBox10, domainList10);
			domainList10.Update();
			this.comboBox10.SelectedIndexChanged +=new System.EventHandler(comboBox10_Changed);
			this.comboBox10.KeyPress +=new System.Windows.Forms.KeyPressEventHandler(comboBox10_KeyPress);
			this.numericUpDown11.ValueChanged +=new System.EventHandler(numericUpDown11_Changed);
			//<<<elementinit<<<
			this.platformInitialized = true;
			// The flag is set before InitScreenSize, so resizing from this point is no longer
			// skipped.
			InitScreenSize();
			return true;
		}

		/// <summary>
		/// After closing, the cleared flag lets a later PlatformInit rebuild everything, and
		/// resizing is skipped in the meantime.
		/// </summary>
		protected override void OnClosed(System.EventArgs e)
		{
			base.OnClosed(e);
			this.platformInitialized = false;
			// A new delegate to the same method removes the handler added in InitializeComponent,
			// because delegates compare by target and method.
			this.Resize -= new System.EventHandler(WaterSystemScreenResize);
		}
		//<<<methods<<<

		private int ParBoilerTemp2EnabledFirst = -1;

		/// <summary>
		/// The components container is disposed only on an explicit dispose, and base.Dispose
		/// always runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//>>>fields>>>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label0a;
		private System.Windows.Forms.Label label0b;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBox3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Despite its name, this is a ComboBox whose five items are added in PlatformInit
		/// according to the temperature unit.
		/// </summary>
		private System.Windows.Forms.ComboBox numericUpDown4;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// This control is disabled in InitializeComponent, so the user cannot edit it and its
		/// value is written by code, chiefly numericUpDown4_Changed.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDown5;
		private System.Windows.Forms.Label label6a;
		private System.Windows.Forms.Label label6b;
		private System.Windows.Forms.Label label7a;
		private System.Windows.Forms.Label label7b;
		private System.Windows.Forms.Label label8a;
		private System.Windows.Forms.Label label8b;
		private System.Windows.Forms.Label label9a;
		private System.Windows.Forms.Label label9b;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ComboBox comboBox10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown numericUpDown11;
		//<<<fields<<<

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			//>>>form_init>>>
			this.label0a = new System.Windows.Forms.Label();
			this.label0b = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.numericUpDown4 = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
			this.label6a = new System.Windows.Forms.Label();
			this.label6b = new System.Windows.Forms.Label();
			this.label7a = new System.Windows.Forms.Label();
			this.label7b = new System.Windows.Forms.Label();
			this.label8a = new System.Windows.Forms.Label();
			this.label8b = new System.Windows.Forms.Label();
			this.label9a = new System.Windows.Forms.Label();
			this.label9b = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
			this.numericUpDown1.BeginInit();
			this.numericUpDown2.BeginInit();
			this.numericUpDown5.BeginInit();
			this.numericUpDown11.BeginInit();
			this.SuspendLayout();
			// 
			// label0a
			// 
			this.label0a.Location = new System.Drawing.Point(10, 5);
			this.label0a.Name = "label0a";
			this.label0a.Size = new System.Drawing.Size(75, 15);
			this.label0a.TabIndex = 0;
			this.label0a.Text = "label";
			// 
			// label0b
			// 
			this.label0b.Location = new System.Drawing.Point(95, 5);
			this.label0b.Name = "label0b";
			this.label0b.Size = new System.Drawing.Size(75, 15);
			this.label0b.TabIndex = 1;
			this.label0b.Text = "label";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 15);
			this.label1.TabIndex = 2;
			this.label1.Text = "label";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Location = new System.Drawing.Point(95, 32);
			this.numericUpDown1.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(75, 20);
			this.numericUpDown1.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 59);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 15);
			this.label2.TabIndex = 3;
			this.label2.Text = "label";
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new System.Drawing.Point(95, 59);
			this.numericUpDown2.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(75, 20);
			this.numericUpDown2.TabIndex = 2;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 86);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(75, 15);
			this.label3.TabIndex = 4;
			this.label3.Text = "label";
			// 
			// comboBox3
			// 
			this.comboBox3.Location = new System.Drawing.Point(95, 86);
			this.comboBox3.Name = "comboBox3";
			this.comboBox3.Size = new System.Drawing.Size(75, 21);
			this.comboBox3.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 113);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(75, 15);
			this.label4.TabIndex = 5;
			this.label4.Text = "label";
			// 
			// numericUpDown4
			// 
			this.numericUpDown4.Location = new System.Drawing.Point(95, 113);
			this.numericUpDown4.Name = "numericUpDown4";
			this.numericUpDown4.Size = new System.Drawing.Size(75, 17);
			this.numericUpDown4.TabIndex = 4;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(10, 140);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(75, 15);
			this.label5.TabIndex = 6;
			this.label5.Text = "label";
			this.numericUpDown5.Location = new System.Drawing.Point(95, 140);
			this.numericUpDown5.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDown5.Name = "numericUpDown5";
			this.numericUpDown5.Enabled = false;
			this.numericUpDown5.Size = new System.Drawing.Size(75, 20);
			this.numericUpDown5.TabIndex = 5;
			// 
			// label6a
			// 
			this.label6a.Location = new System.Drawing.Point(10, 167);
			this.label6a.Name = "label6a";
			this.label6a.Size = new System.Drawing.Size(75, 15);
			this.label6a.TabIndex = 7;
			this.label6a.Text = "label";
			// 
			// label6b
			// 
			this.label6b.Location = new System.Drawing.Point(95, 167);
			this.label6b.Name = "label6b";
			this.label6b.Size = new System.Drawing.Size(75, 15);
			this.label6b.TabIndex = 8;
			this.label6b.Text = "label";
			// 
			// label7a
			// 
			this.label7a.Location = new System.Drawing.Point(10, 194);
			this.label7a.Name = "label7a";
			this.label7a.Size = new System.Drawing.Size(75, 15);
			this.label7a.TabIndex = 9;
			this.label7a.Text = "label";
			// 
			// label7b
			// 
			this.label7b.Location = new System.Drawing.Point(95, 194);
			this.label7b.Name = "label7b";
			this.label7b.Size = new System.Drawing.Size(75, 15);
			this.label7b.TabIndex = 10;
			this.label7b.Text = "label";
			// 
			// label8a
			// 
			this.label8a.Location = new System.Drawing.Point(10, 221);
			this.label8a.Name = "label8a";
			this.label8a.Size = new System.Drawing.Size(75, 15);
			this.label8a.TabIndex = 11;
			this.label8a.Text = "label";
			// 
			// label8b
			// 
			this.label8b.Location = new System.Drawing.Point(95, 221);
			this.label8b.Name = "label8b";
			this.label8b.Size = new System.Drawing.Size(75, 15);
			this.label8b.TabIndex = 12;
			this.label8b.Text = "label";
			// 
			// label9a
			// 
			this.label9a.Location = new System.Drawing.Point(10, 248);
			this.label9a.Name = "label9a";
			this.label9a.Size = new System.Drawing.Size(75, 15);
			this.label9a.TabIndex = 13;
			this.label9a.Text = "label";
			// 
			// label9b
			// 
			this.label9b.Location = new System.Drawing.Point(95, 248);
			this.label9b.Name = "label9b";
			this.label9b.Size = new System.Drawing.Size(75, 15);
			this.label9b.TabIndex = 14;
			this.label9b.Text = "label";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(10, 275);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(75, 15);
			this.label10.TabIndex = 15;
			this.label10.Text = "label";
			// 
			// comboBox10
			// 
			this.comboBox10.Location = new System.Drawing.Point(95, 275);
			this.comboBox10.Name = "comboBox10";
			this.comboBox10.Size = new System.Drawing.Size(75, 21);
			this.comboBox10.TabIndex = 10;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(10, 302);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(75, 15);
			this.label11.TabIndex = 16;
			this.label11.Text = "label";
			// 
			// numericUpDown11
			// 
			this.numericUpDown11.Location = new System.Drawing.Point(95, 302);
			this.numericUpDown11.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDown11.Name = "numericUpDown11";
			this.numericUpDown11.Size = new System.Drawing.Size(75, 20);
			this.numericUpDown11.TabIndex = 11;
			// 
			// WaterSystemScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 365);
			this.Controls.Add(this.label0a);
			this.Controls.Add(this.label0b);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.numericUpDown2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.comboBox3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.numericUpDown4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.numericUpDown5);
			this.Controls.Add(this.label6a);
			this.Controls.Add(this.label6b);
			this.Controls.Add(this.label7a);
			this.Controls.Add(this.label7b);
			this.Controls.Add(this.label8a);
			this.Controls.Add(this.label8b);
			this.Controls.Add(this.label9a);
			this.Controls.Add(this.label9b);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.comboBox10);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.numericUpDown11);
			this.Name = "WaterSystemScreen";
			this.ShowInTaskbar = false;
			this.Text = "";
			this.Resize += new System.EventHandler(WaterSystemScreenResize);
			this.numericUpDown1.EndInit();
			this.numericUpDown2.EndInit();
			this.numericUpDown5.EndInit();
			this.numericUpDown11.EndInit();
			this.ResumeLayout(false);
			//<<<form_init<<<
		}
		#endregion
	}
}

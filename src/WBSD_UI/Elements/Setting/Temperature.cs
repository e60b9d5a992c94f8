using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WBSD_UI.Elements.Setting
{
    /// <summary>
    /// Represents a setting element with a temperature value.
    /// </summary>
    public class Temperature : SettingElement
    {
        /// <summary>
        /// The temperature unit used by the parameter.
        /// </summary>
        private TemperatureUnit unit;
        /// <summary>
        /// Holds a reference to the boiler quality set temperature.
        /// </summary>
        private static int BoilerTempQualitySet = 0;

        /// <summary>
        /// Constructs elements of type temperature.
        /// </summary>
        /// <param name="label">Setting label.</param>
        /// <param name="control">Setting control.</param>
        /// <param name="dependencies">Setting'control dependencies.</param>
        public Temperature(Label label, NumericUpDown control, Parameter[] dependencies)
            : base(label, control, dependencies)
        {
            // PAR_UNIT_TEMP equal to 1 selects degrees; any other value, including 0 or an
            // unexpected code, falls through to Fahrenheit.
            if (parameterStorage.Get(Modules.MCB, "PAR_UNIT_TEMP") == (int)TemperatureUnit.DEGREES)
                unit = TemperatureUnit.DEGREES;
            else
                unit = TemperatureUnit.FAHRENHEIT;
            
        }

        /// <summary>
        /// Gets or sets the temperature unit.
        /// </summary>
        public TemperatureUnit Unit
        {
            get
            {
                return unit;
            }
            set
            {
                unit = value;
            }
        }

        /// <summary>
        /// Checks the new value does not fall outside the parameters domain.
        /// </summary>
        /// <param name="value">New value.</param>
        protected override void DomainCheck(ref int value)
        {
            // Clamps the stored value, which is in hundredths of a degree, before the control
            // limits are derived from the same minimum and maximum.
            if (value > maximum)
                value = maximum;
            else if (value < minimum)
                value = minimum;

            if (control != null)
            {
                // The control shows whole units, so the hundredths limits are divided by 100
                // first; integer division drops any fraction, so a minimum of 1050 shows as 10.
                if (unit == TemperatureUnit.FAHRENHEIT)
                {
                    ((NumericUpDown)control).Minimum = Utils.Convert2Fahrenheit(minimum / 100);
                    ((NumericUpDown)control).Maximum = Utils.Convert2Fahrenheit(maximum / 100);
                }
                else
                {
                    ((NumericUpDown)control).Minimum = minimum / 100;
                    ((NumericUpDown)control).Maximum = maximum / 100;
                }
            }
            
            base.DomainCheck(ref value);
        }

        /// <summary>
        /// Sets the new value of the setting.
        /// </summary>
        /// <param name="value">New value.</param>
        public override void SetValue(int value)
        {
            // The control works in whole displayed units while parameters are stored in hundredths
            // of a degree Celsius, so 85 shown in degrees is stored as 8500.
            if (unit == TemperatureUnit.FAHRENHEIT)
                base.SetValue(100 * Utils.Convert2Degrees(value));
            else
                base.SetValue(value * 100);
        }

        /// <summary>
        /// Gets the control text.
        /// </summary>
        /// <returns>Control text.</returns>
        protected override string GetControlText()
        {
            // The stored value is in hundredths; in Fahrenheit it is truncated to whole degrees
            // before conversion, so 8550 is converted from 85.
            decimal value = GetElementParameterValue();
            if (unit == TemperatureUnit.FAHRENHEIT)
                value = Utils.Convert2Fahrenheit((int)value / 100);
            else
                value = value / 100;
            return value.ToString();
        }

        /// <summary>
        /// Requests the parameters to be saved to the MCB.
        /// </summary>
        /// <returns>True if the operation is successful, false otherwise.</returns>
        public override bool Save()
        {
            bool result;
            // Save applies extra rules only when the first element parameter is one of the boiler
            // setpoints; every other parameter saves directly.
            if (elementParameters[0].Name.Equals("PAR_BOILER_TEMP_SETPOINT_C"))
            {
                // The setpoint must stay at least 500 (5 degrees) above the last known quality set
                // temperature; otherwise nothing is written and the save fails.
                if ((BoilerTempQualitySet + 500) > elementParameters[0].Value)
                    return false;

                // The quality reset limit follows the setpoint at 100 below it, capped at maximum
                // + 100; with a setpoint of 9000 it becomes 8900.
                int dependant = elementParameters[0].Value - 100;
                if (dependant > (maximum + 100))
                    dependant = maximum + 100;

                // The dependent limit is written first, and the setpoint itself is saved only if
                // that write succeeded.
                result = parameterStorage.Set(Modules.MCB,
                    "PAR_BOILER_TEMP_QUALITY_RESET_C",
                    dependant, -1);

                if (result == true)
                    result = base.Save();
            }
            else if (elementParameters[0].Name.Equals("PAR_BOILER_TEMP_QUALITY_SET_C"))
            {

                // The quality set temperature is checked against the setpoint currently stored in
                // the MCB, not against any value still being edited.
                int high_limit = parameterStorage.Get(Modules.MCB, "PAR_BOILER_TEMP_SETPOINT_C") - 500;

                if (elementParameters[0].Value > high_limit)
                    return false;

                result = base.Save();
            }
            else if (elementParameters[0].Name.Equals("PAR_BOILER_TEMP2_SETPOINT_C"))
            {
                // Results of these three dependent writes are ignored; only the flushing offset
                // write decides whether the setpoint is saved.
                int dependant = elementParameters[0].Value - 100;
                if (dependant > (maximum + 100))
                    dependant = maximum + 100;
                parameterStorage.Set(Modules.MCB, "PAR_BOILER_TEMP2_QUALITY_RESET_C", dependant, -1);

                // With a setpoint of 7000 the too-high limit is 7400 and its reset is 7300, so the
                // reset always lies 100 below the limit.
                dependant = elementParameters[0].Value + 400;
                parameterStorage.Set(Modules.MCB, "PAR_BOILER_TEMP2_TOO_HIGH_FOR_DISPENSE", dependant, -1);

                dependant = elementParameters[0].Value + 300;
                parameterStorage.Set(Modules.MCB, "PAR_BOILER_TEMP2_TOO_HIGH_FOR_DISPENSE_RESET", dependant, -1);

                // The flushing offset shrinks as the setpoint rises: 8000 or more gives 400, 7500
                // to 7999 gives 700, 6700 to 7499 gives 1000, and anything lower gives 1300.
                if (elementParameters[0].Value >= 8000)
                    dependant = 400;
                else if (elementParameters[0].Value >= 7500)
                    dependant = 700;
                else if (elementParameters[0].Value >= 7100)
                    dependant = 1000;
                else if(elementParameters[0].Value >= 6700)
                    dependant = 1000;
                else
                    dependant = 1300;
                result = parameterStorage.Set(Modules.MCB, "PAR_TEMP_OFFSET_TO_STOP_FLUSHING", dependant, -1);

                if (result == true)
                    result = base.Save();
            }
            else
                result = base.Save();

            return result;
        }

        /// <summary>
        /// Returns notification of changes to the parameters values.
        /// </summary>
        /// <param name="parameters">The list of parameters that changed states.</param>
        public override void OnSettingChange(List<Parameter> parameters)
        {
            base.OnSettingChange(parameters);   // Accomplish the base behaviour.

            // For the quality set element, the boiler setpoint change fixes both the shared static
            // reference and this element's upper limit of setpoint minus 500.
            if (elementParameters[0].Name.Equals("PAR_BOILER_TEMP_QUALITY_SET_C"))
            {
                // Find Boiler temperature set point
                foreach (Parameter p in parameters)
                {
                    if (p.Name.Equals("PAR_BOILER_TEMP_SETPOINT_C"))
                    {
                        // The static field is shared by every Temperature instance, so this value
                        // is what a setpoint element checks against in Save.
                        BoilerTempQualitySet = elementParameters[0].Value;
                        maximum = p.Value - 500;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Updates all the element's properties.
        /// </summary>
        public override void Update()
        {
            base.Update();

            // The guard avoids indexing an element that has no parameters.
            if (elementParameters.Count > 0)
            {
                if (elementParameters[0].Name.Equals("PAR_BOILER_TEMP_QUALITY_SET_C"))
                {
                    BoilerTempQualitySet = elementParameters[0].Value;
                    // The maximum is refreshed from the stored setpoint so that DomainCheck limits
                    // the quality set to 500 below it.
                    maximum = parameterStorage.Get(Modules.MCB, "PAR_BOILER_TEMP_SETPOINT_C") - 500;
                }
            }
        }
    }
}

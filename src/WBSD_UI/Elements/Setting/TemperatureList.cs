using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WBSD_UI.Elements.Setting
{
    /// <summary>
    /// Represents a setting element with a temperature value.
    /// </summary>
    class TemperatureList : SettingElement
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
        public TemperatureList(Label label, ListBox control, Parameter[] dependencies) : base(label, control, dependencies)
        {
            // PAR_UNIT_TEMP equal to 1 selects degrees; any other value uses Fahrenheit.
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
            // Only the stored value is clamped; the list control's items are not changed.
            if (value > maximum)
                value = maximum;
            else if (value < minimum)
                value = minimum;

            base.DomainCheck(ref value);
        }

        /// <summary>
        /// Sets the new value of the setting.
        /// </summary>
        /// <param name="value">New value.</param>
        public override void SetValue(int value)
        {
            // The input is in whole displayed units and is stored as hundredths of a degree
            // Celsius.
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
            decimal value = GetElementParameterValue();
            // In Fahrenheit the value is truncated to whole degrees Celsius before conversion.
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
            // setpoints.
            if (elementParameters[0].Name.Equals("PAR_BOILER_TEMP_SETPOINT_C"))
            {
                // This class keeps its own static quality set reference, separate from the other
                // temperature classes.
                if ((BoilerTempQualitySet + 500) > elementParameters[0].Value)
                    return false;

                // The quality reset limit is 100 below the setpoint, capped at maximum + 100.
                int dependant = elementParameters[0].Value - 100;
                if (dependant > (maximum + 100))
                    dependant = maximum + 100;

                result = parameterStorage.Set(Modules.MCB,
                    "PAR_BOILER_TEMP_QUALITY_RESET_C",
                    dependant, -1);

                if (result == true)
                    result = base.Save();
            }
            else if (elementParameters[0].Name.Equals("PAR_BOILER_TEMP_QUALITY_SET_C"))
            {

                // The check uses the setpoint stored in the MCB.
                int high_limit = parameterStorage.Get(Modules.MCB, "PAR_BOILER_TEMP_SETPOINT_C") - 500;

                if (elementParameters[0].Value > high_limit)
                    return false;

                result = base.Save();
            }
            else if (elementParameters[0].Name.Equals("PAR_BOILER_TEMP2_SETPOINT_C"))
            {
                // Results of these three dependent writes are ignored; only the flushing offset
                // write decides the outcome.
                int dependant = elementParameters[0].Value - 100;
                if (dependant > (maximum + 100))
                    dependant = maximum + 100;
                parameterStorage.Set(Modules.MCB, "PAR_BOILER_TEMP2_QUALITY_RESET_C", dependant, -1);

                dependant = elementParameters[0].Value + 400;
                parameterStorage.Set(Modules.MCB, "PAR_BOILER_TEMP2_TOO_HIGH_FOR_DISPENSE", dependant, -1);

                dependant = elementParameters[0].Value + 300;
                parameterStorage.Set(Modules.MCB, "PAR_BOILER_TEMP2_TOO_HIGH_FOR_DISPENSE_RESET", dependant, -1);

                // 8000 or more gives 400, 7500 to 7999 gives 700, 6700 to 7499 gives 1000, and
                // lower setpoints give 1300.
                if (elementParameters[0].Value >= 8000)
                    dependant = 400;
                else if (elementParameters[0].Value >= 7500)
                    dependant = 700;
                else if (elementParameters[0].Value >= 7100)
                    dependant = 1000;
                else if (elementParameters[0].Value >= 6700)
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
            base.OnSettingChange(parameters);

            if (elementParameters[0].Name.Equals("PAR_BOILER_TEMP_QUALITY_SET_C"))
            {
                // Find Boiler temperature set point
                foreach (Parameter p in parameters)
                {
                    if (p.Name.Equals("PAR_BOILER_TEMP_SETPOINT_C"))
                    {
                        // Records the quality set and limits this element to 500 below the new
                        // setpoint.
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

            if (elementParameters.Count > 0)
            {
                if (elementParameters[0].Name.Equals("PAR_BOILER_TEMP_QUALITY_SET_C"))
                {
                    BoilerTempQualitySet = elementParameters[0].Value;
                    // The maximum tracks the stored setpoint minus 500.
                    maximum = parameterStorage.Get(Modules.MCB, "PAR_BOILER_TEMP_SETPOINT_C") - 500;
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;

namespace WBSD_UI.Elements.Setting
{
    /// <summary>
    /// Represents a setting element with a time value.
    /// </summary>
    public class Time : SettingElement
    {
        /// <summary>
        /// Saves the time format used by the screen.
        /// </summary>
        private TimeFormat format;
        /// <summary>
        /// Lower parameter value domain range for hour.
        /// </summary>
        private int minimumHour;
        /// <summary>
        /// Upper parameter value domain range for hour.
        /// </summary>
        private int maximumHour;
        /// <summary>
        /// Lower parameter value domain range for minute.
        /// </summary>
        private int minimumMinute;
        /// <summary>
        /// Upper parameter value domain range for minute.
        /// </summary>
        private int maximumMinute;
        /// <summary>
        /// True if the user has been warned of the lack of 12h format support 
        /// by the current culture, false otherwise.
        /// </summary>
        private static bool displayedFormatWarning = false;
        /// <summary>
        /// Represents a method for performing updates on the ui.
        /// </summary>
        /// <param name="values">Hour and minute.</param>
        protected delegate void ControlSetValuesCb(int[] values);

        /// <summary>
        /// Constructs a element of type Time.
        /// </summary>
        /// <param name="label">Setting label.</param>
        /// <param name="control">Setting control.</param>
        /// <param name="dependencies">Setting'control dependencies.</param>
        public Time(Label label, DateTimePicker control, params Parameter[] dependencies)
            : base(label, control, dependencies)
        {
            // PAR_TIME_FORMAT equal to 1 selects 12-hour display; any other value uses 24-hour.
            if (parameterStorage.Get(Modules.MCB, "PAR_TIME_FORMAT") == (int)TimeFormat.FORMAT_12H)  // 12hour format
            {
                // The warning is shown before the 12-hour format is applied, and at most once per
                // process because its flag is static.
                displayAmPmWarning();
                format = TimeFormat.FORMAT_12H;
                control.CustomFormat = "hh:mm tt";
            }
            else
            {
                format = TimeFormat.FORMAT_24H;
                control.CustomFormat = "HH:mm";
            }
        }

        /// <summary>
        /// Gets or sets the time format used by the screen.
        /// </summary>
        public TimeFormat Format
        {
            get
            {
                return format;
            }
            set
            {
                format = value;
            }
        }

        /// <summary>
        /// Sets the parameter value domain.
        /// </summary>
        /// <param name="minimum">Minimum value for hour and minute.</param>
        /// <param name="maximum">Maximum value for hour and minute.</param>
        public void SetDomain(int[] minimum, int[] maximum)
        {
            // Index 0 holds the hour and index 1 the minute, in every array this class uses.
            minimumHour = minimum[0];
            maximumHour = maximum[0];

            minimumMinute = minimum[1];
            maximumMinute = maximum[1];
        }

        /// <summary>
        /// Checks the new value does not fall outside the parameters domain.
        /// </summary>
        /// <param name="values">New values for hour and minute.</param>
        private void DomainCheck(ref int[] values)
        {
            // Hour and minute are clamped independently, so a limit such as 8:30 applies as
            // separate hour and minute bounds rather than as one time of day.
            if (values[0] < minimumHour)
                values[0] = minimumHour;
            else if (values[0] > maximumHour)
                values[0] = maximumHour;

            if (values[1] < minimumMinute)
                values[1] = minimumMinute;
            else if (values[1] > maximumMinute)
                values[1] = maximumMinute;
        }

        /// <summary>
        /// Sets the values of hour and minute of the setting.
        /// </summary>
        /// <param name="values">New values for hour and minute.</param>
        public void SetValue(int[] values)
        {
            // The array is clamped in place, so the caller's array is also modified.
            DomainCheck(ref values);

            // Marking the element as changed stops ControlSetValues from overwriting what the user
            // entered.
            elementParameters[0].Value = values[0];
            elementParameters[1].Value = values[1];
            parameterChanged = true;
        }

        /// <summary>
        /// Requests the parameters to be saved to the MCB.
        /// </summary>
        /// <returns>True if the operation is successful, false otherwise.</returns>
        public override bool Save()
        {
            bool result;

            // The hour is written first and the minute only if that succeeds, so a failure can
            // still leave a new hour alongside the old minute.
            result = parameterStorage.Set(
                elementParameters[0].Module,
                elementParameters[0].Name,
                elementParameters[0].Value, -1);
            if (result == true)
            {
                result = parameterStorage.Set(
                    elementParameters[1].Module,
                    elementParameters[1].Name,
                    elementParameters[1].Value, -1);
            }
            return result;
        }

        /// <summary>
        /// Returns notification of changes to the parameters values.
        /// </summary>
        /// <param name="parameters">The list of parameters that changed states.</param>
        public override void OnSettingChange(List<Parameter> parameters)
        {
            // The time format is applied before the base handling runs.
            foreach (Parameter p in parameters)
            {
                // Get the time format used.
                if (p.Name.Equals("PAR_TIME_FORMAT"))
                {
                    if (p.Value == (int)TimeFormat.FORMAT_12H)
                    {
                        displayAmPmWarning();
                        format = TimeFormat.FORMAT_12H;
                        ((DateTimePicker)control).CustomFormat = "hh:mm tt";
                    }
                    else
                    {
                        format = TimeFormat.FORMAT_24H;
                        ((DateTimePicker)control).CustomFormat = "HH:mm";
                    }
                }
            }
            base.OnSettingChange(parameters);
        }

        /// <summary>
        /// Updates all the element's properties.
        /// </summary>
        public override void Update()
        {
            // Unsupported dispenser types are left untouched, including their enabled state.
            if (IsDispenserSupported(Utils.GetDispenserType()) == true)
            {
                int[] values = new int[2];

                values[0] = parameterStorage.Get(elementParameters[0].Module, elementParameters[0].Name);
                values[1] = parameterStorage.Get(elementParameters[1].Module, elementParameters[1].Name);
                DomainCheck(ref values);

                // Update the control.
                if (control.InvokeRequired == true)
                {
                    // Worker-thread updates are marshalled to the UI thread with BeginInvoke,
                    // which does not wait for completion.
                    ControlSetValuesCb cssv_cb = new ControlSetValuesCb(ControlSetValues);
                    control.BeginInvoke(cssv_cb, new object[] { values });
                }
                else
                    ControlSetValues(values);

                // Update control's/label's state.
                bool ctrlEnable = IsEnabled();

                if (control.InvokeRequired == true)
                {
                    ControlEnableCb ctrl_cb = new ControlEnableCb(ControlEnable);
                    control.BeginInvoke(ctrl_cb, new object[] { ctrlEnable });

                    LabelEnableCb lbl_cb = new LabelEnableCb(LabelEnable);
                    label.BeginInvoke(lbl_cb, new object[] { ctrlEnable });
                }
                else
                {
                    LabelEnable(ctrlEnable);
                    ControlEnable(ctrlEnable);
                }
            }
        }

        /// <summary>
        /// Returns notification of changes to a parameter value.
        /// </summary>
        /// <param name="p">The parameter that changed its value.</param>
        public override void OnParameterChange(Parameter p)
        {
            // Check if the parameter belongs to any element parameters.
            foreach (Parameter ep in elementParameters)
            {
                if (ep.Id == p.Id)
                    Update();
            }
        }

        /// <summary>
        /// Uses a method running inside the window's thread to set the
        /// value of the corresponding control.
        /// </summary>
        /// <param name="values">New values for hour and minute.</param>
        private void ControlSetValues(int[] values)
        {
            // Values read from storage are not pushed while the user is editing or holds an
            // unsaved change.
            if ((control.Focused == false) && (parameterChanged == false))
            {
                ((DateTimePicker)control).Value = new DateTime(2008, 9, 25, values[0], values[1], 0);
                elementParameters[0].Value = values[0];
                elementParameters[1].Value = values[1];
                parameterChanged = false;
            }
        }

        /// <summary>
        /// Dumb method.
        /// </summary>
        /// <param name="value">Value</param>
        protected override void ControlSetValue(string value)
        {
        }

        /// <summary>
        /// Warns the user if the current culture does not
        /// support the 12 hour format.
        /// </summary>
        private void displayAmPmWarning()
        {
            if (displayedFormatWarning == false)
            {
                // An empty AM designator means the current culture cannot display "tt", so the
                // user is warned.
                if (DateTimeFormatInfo.CurrentInfo.AMDesignator.Length == 0)
                {
                    Language language = Language.GetLanguage();
                    string msg = language.GetText("TXT_UI_MESSAGE_34", false);
                    if (msg != null && msg.Length >= 0)
                        MessageBox.Show(
                            msg,
                            language.GetText("TXT_UI_MESSAGE_01", false),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1);
                    // The flag is set only when the culture lacks AM/PM support, so cultures that
                    // support it are checked again each time.
                    displayedFormatWarning = true;
                }
            }
        }
    }
}

/*
 * Edits a date that is held as three integer parameters (year, month and day) and shown in a
 * DateTimePicker. SetDomain sets inclusive bounds for each field, and DomainCheck applies them
 * before values are stored by SetValue or shown by Update. Save writes the three parameters to
 * storage in order. Update reads them back from storage and pushes them to the picker on the UI
 * thread. The picker is only overwritten when the user is not focused on it and has no pending
 * edit.
 */
using System;
using System.Windows.Forms;

namespace WBSD_UI.Elements.Setting
{
    #region Date

    public class Date : SettingElement
    {
        /// <summary>
        /// Inclusive per-field bounds. SetDomain must run before SetValue or Update, because unset
        /// bounds default to zero and DomainCheck would then clamp every field to zero.
        /// </summary>
        private Int32 minimumYear;
        private Int32 maximumYear;
        private Int32 minimumMonth;
        private Int32 maximumMonth;
        private Int32 minimumDay;
        private Int32 maximumDay;

        public Date(Label label, DateTimePicker control, params Parameter[] dependencies) :
            base(label, control, dependencies)
        { 
        }

        /// <summary>
        /// Index 0 is year, 1 is month and 2 is day. Both arrays need at least three elements.
        /// </summary>
        public void SetDomain(int[] minimum, int[] maximum)
        {
            minimumYear = minimum[0];
            maximumYear = maximum[0];
            minimumMonth = minimum[1];
            maximumMonth = maximum[1];
            minimumDay = minimum[2];
            maximumDay = maximum[2];
        }

        /// <summary>
        /// Clamps each field into its own range by modifying the array elements in place. For
        /// example, with bounds year 2000–2099, month 1–12 and day 1–31, the input {1999, 13, 15}
        /// becomes {2000, 12, 15}. The fields are not checked against each other.
        /// </summary>
        private void DomainCheck(ref int[] values)
        {
            if (values[0] < minimumYear)
            {
                values[0] = minimumYear;
            }
            else
            {
                if (values[0] > maximumYear)
                {
                    values[0] = maximumYear;
                }
            }
            if (values[1] < minimumMonth)
            {
                values[1] = minimumMonth;
            }
            else
            {
                if (values[1] > maximumMonth)
                {
                    values[1] = maximumMonth;
                }
            }
            if (values[2] < minimumDay)
            {
                values[2] = minimumDay;
            }
            else
            {
                if (values[2] > maximumDay)
                {
                    values[2] =  maximumDay;
                }
            }
        }

        /// <summary>
        /// Changes only the in-memory parameters, and Save persists them. Setting the flag also
        /// stops ControlSetValues from overwriting the picker during later Updates.
        /// </summary>
        public void SetValue(int[] values)
        {
            DomainCheck(ref values);
            elementParameters[0].Value = values[0];
            elementParameters[1].Value = values[1];
            elementParameters[2].Value = values[2];
            parameterChanged = true;
        }

        /// <summary>
        /// Writes year, then month, then day. Each write runs only if the previous one succeeded,
        /// so a failure leaves the later fields unwritten.
        /// </summary>
        public override bool Save()
        {
            bool res = parameterStorage.Set(
                elementParameters[0].Module,
                elementParameters[0].Name,
                elementParameters[0].Value);
            
            if (res)
            {
                res = parameterStorage.Set(
                elementParameters[1].Module,
                elementParameters[1].Name,
                elementParameters[1].Value);
            }
            if (res)
            {
                res = parameterStorage.Set(
                elementParameters[2].Module,
                elementParameters[2].Name,
                elementParameters[2].Value);
            }

            return res;
        }

        /// <summary>
        /// Lets Update post the three-value refresh onto the control's UI thread.
        /// </summary>
        protected delegate void ControlSetValuesCb(int[] values);

        /// <summary>
        /// Does nothing for an unsupported dispenser type. Otherwise it reads the stored fields,
        /// clamps them, shows them, and then sets the enabled state of the label and control.
        /// </summary>
        public override void Update()
        {
            if (!IsDispenserSupported(Utils.GetDispenserType()))
            {
                return;
            }
            int[] elementParameterValues = new int[3];
            elementParameterValues[0] = parameterStorage.Get(elementParameters[0].Module, elementParameters[0].Name);
            elementParameterValues[1] = parameterStorage.Get(elementParameters[1].Module, elementParameters[1].Name);
            elementParameterValues[2] = parameterStorage.Get(elementParameters[2].Module, elementParameters[2].Name);
            DomainCheck(ref elementParameterValues);
            
            // BeginInvoke queues the call asynchronously, so the picker may change after Update
            // has returned.
            if (control.InvokeRequired)
            {
                ControlSetValuesCb d = new ControlSetValuesCb(ControlSetValues);
                control.BeginInvoke(d, new object[] { elementParameterValues });
            }
            else
            {
                ControlSetValues(elementParameterValues);
            }

            bool enabled = IsEnabled();
            if (control.InvokeRequired)
            {
                ControlEnableCb d = new ControlEnableCb(ControlEnable);
                control.BeginInvoke(d, new object[] { enabled });
                LabelEnableCb d1 = new LabelEnableCb(LabelEnable);
                label.BeginInvoke(d1, new object[] { enabled });
            }
            else
            {
                LabelEnable(enabled);
                ControlEnable(enabled);
            }
        }

        /// <summary>
        /// Skipped while the user has focus on the picker or an unsaved edit is pending, so a
        /// background refresh cannot replace their input. When it does run, the in-memory
        /// parameters are resynced to the shown date.
        /// </summary>
        private void ControlSetValues(int[] values)
        {
            if (!control.Focused && parameterChanged == false)
            {
                ((DateTimePicker)control).Value = new DateTime(values[0], values[1], values[2]);
                elementParameters[0].Value = values[0];
                elementParameters[1].Value = values[1];
                elementParameters[2].Value = values[2];
            }
        }

        /// <summary>
        /// Left empty because the date is shown through ControlSetValues rather than through the
        /// single-string path of the base class.
        /// </summary>
        protected override void ControlSetValue(string value)
        {

        }

    }

    #endregion
}

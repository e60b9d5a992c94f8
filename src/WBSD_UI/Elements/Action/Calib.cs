using System;
using System.Windows.Forms;

namespace WBSD_UI.Elements.Action
{
    /// <summary>
    /// Represents an action element used for calibration.
    /// </summary>
    public class Calib : TriggerElement
    {
        private Label settingLabel;     // Setting label.
        private NumericUpDown settingControl;    // Setting control.

        /// <summary>
        /// Constructs action elements of type calibration.
        /// </summary>
        /// <param name="settingLabel">Setting label.</param>
        /// <param name="settingControl">Setting control.</param>
        /// <param name="triggerLabel">Action label.</param>
        /// <param name="triggerControl">Action control.</param>
        /// <param name="dependencies">Action'control dependencies.</param>
        public Calib(Label settingLabel, NumericUpDown settingControl, Label triggerLabel, Button triggerControl, params Parameter[] dependencies)
            : base(triggerLabel, triggerControl, dependencies)
        {
            this.settingLabel = settingLabel;
            this.settingControl = settingControl;
        }

        /// <summary>
        /// Gets or sets the value that will be send.
        /// </summary>
        /// <param name="value">New value.</param>
        public void SetValue(int value)
        {
            // The control shows whole units while the parameter is stored in tenths, so 5 becomes
            // 50.
            enableValue = value * 10;
        }

        /// <summary>
        /// Preset the values and state of all GUI elements.
        /// </summary>
        public override void Preset()
        {
            enableValue = parameterStorage.Get(elementParameters[0].Module, elementParameters[0].Name);
            // Integer division drops the tenths digit when the stored value is shown.
            settingControl.Value = enableValue / 10;
            PresetButtonState();
            bool ctrlEnable = IsEnabled();
            LabelEnable(ctrlEnable);
            ControlEnable(ctrlEnable);
        }

        /// <summary>
        /// Performs the required actions associated with a button press.
        /// </summary>
        public override void Action()
        {
            // The value is written only when the button is pressed, not when the setting changes.
            parameterStorage.Set(elementParameters[0].Module, elementParameters[0].Name, enableValue, -1);
        }

        /// <summary>
        /// Enable or disable action and setting controls.
        /// </summary>
        /// <param name="enable">True to enable, false otherwise.</param>
        protected override void ControlEnable(bool enable)
        {
            base.ControlEnable(enable);
            if (settingControl != null)
                settingControl.Enabled = enable;
        }

        /// <summary>
        /// Enable or disable action and setting labels.
        /// </summary>
        /// <param name="enable">True to enable, false otherwise.</param>
        protected override void LabelEnable(bool enable)
        {
            base.LabelEnable(enable);
            if (settingLabel != null)
                settingLabel.Enabled = enable;
        }
    }
}

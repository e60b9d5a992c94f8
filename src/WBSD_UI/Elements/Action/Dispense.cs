using System;
using System.Windows.Forms;

namespace WBSD_UI.Elements.Action
{
    /// <summary>
    /// Represents an action element used for dispensing.
    /// </summary>
    public class Dispense : TriggerElement
    {
        private Label settingLabel;  // Setting label.
        private ComboBox settingControl; // Setting control.

        public Dispense(Label settingLabel, ComboBox settingControl, Button triggerControl, Parameter[] dependencies)
            : base(settingLabel, triggerControl, dependencies)
        {
            this.settingLabel = settingLabel;
            this.settingControl = settingControl;
        }

        /// <summary>
        /// Gets or sets the value that will be send.
        /// </summary>
        /// <param name="index">Index of the selected domain item.</param>
        public void SetValue(int index)
        {
            // An index of -1 or an empty domain list leaves the pending value unchanged.
            if (domainItems.Count != 0 && index != -1)
                enableValue = domainItems[index].ItemValue;
        }

        /// <summary>
        /// Performs the required actions associated with a button press.
        /// </summary>
        public override void Action()
        {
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

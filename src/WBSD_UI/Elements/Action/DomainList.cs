using System;
using System.Windows.Forms;

namespace WBSD_UI.Elements.Action
{
    /// <summary>
    /// Represents an action element that holds a list of domain translations.
    /// </summary>
    public class DomainList : TriggerElement
    {
        private Label settingLabel;  // Setting label.
        private ComboBox settingControl; // Setting control.

        /// <summary>
        /// Constructs action elements of type list.
        /// </summary>
        /// <param name="settingLabel">Setting label.</param>
        /// <param name="settingControl">Setting control.</param>
        /// <param name="triggerLabel">Action label.</param>
        /// <param name="triggerControl">Action control.</param>
        /// <param name="dependencies">Action'control dependencies.</param>
        public DomainList(Label settingLabel, ComboBox settingControl, Label triggerLabel, Button triggerControl, Parameter[] dependencies)
            : base(triggerLabel, triggerControl, dependencies)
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

using System;
using System.Windows.Forms;

namespace WBSD_UI.Elements.Action
{
    /// <summary>
    /// Represents an action element that consists of a toggle button whose behaviour
    /// extends beyond the control of its activation/deactivation.
    /// </summary>
    public class Reset : TriggerElement
    {
        /// <summary>
        /// Constructs action elements of type reset statistics.
        /// </summary>
        /// <param name="label">Action label.</param>
        /// <param name="control">Action control.</param>
        /// <param name="dependencies">Action'control dependencies.</param>
        public Reset(Label label, Button control, params Parameter[] dependencies)
            : base(label, control, dependencies)
        {
        }

        /// <summary>
        /// Preset the values and state of all GUI elements.
        /// </summary>
        public override void Preset()
        {
            // Opening the screen writes the safe value to the parameter, so any pending reset
            // request is cleared.
            state = TriggerState.INACTIVE;
            control.Text = Language.GetLanguage().GetText("TXT_BUTTON_RESET", true);

            parameterStorage.Set(elementParameters[0].Module, elementParameters[0].Name, safeValue, -1);
            bool ctrlEnable = IsEnabled();
            LabelEnable(ctrlEnable);
            ControlEnable(ctrlEnable);
        }
    }
}

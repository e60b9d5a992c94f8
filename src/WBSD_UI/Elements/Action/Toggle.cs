using System;
using System.Windows.Forms;
using System.Drawing;

namespace WBSD_UI.Elements.Action
{
    /// <summary>
    /// Represents an action element that consists of a toggle button.
    /// </summary>
    public class Toggle : TriggerElement
    {
        /// <summary>
        /// Constructs action elements of type toggle.
        /// </summary>
        /// <param name="label">Action label.</param>
        /// <param name="control">Action control.</param>
        /// <param name="dependencies">Action'control dependencies.</param>
        public Toggle(Label label, Button control, Parameter[] dependencies)
            : base(label, control, dependencies)
        {
        }

        /// <summary>
        /// Preset the values and state of all GUI elements.
        /// </summary>
        public override void Preset()
        {
            // Only an exact match with SafeValue shows the button as inactive; any other stored
            // value shows it as active in red.
            if (parameterStorage.Get(elementParameters[0].Module, elementParameters[0].Name) == SafeValue)
            {
                state = TriggerState.INACTIVE;
                control.Text = Language.GetLanguage().GetText("TXT_BUTTON_ACTIVATE", true);
                control.BackColor = SystemColors.Control;
            }
            else
            {
                state = TriggerState.ACTIVE;
                control.Text = Language.GetLanguage().GetText("TXT_BUTTON_DEACTIVATE", true);
                control.BackColor = Color.Red;
            }
            bool ctrlEnable = IsEnabled();
            LabelEnable(ctrlEnable);
            ControlEnable(ctrlEnable);
        }
    }
}

using System;
using System.Windows.Forms;

namespace WBSD_UI.Elements.Action
{
    /// <summary>
    /// Represents an action element that consists of a button with a push behaviour
    /// that sends two parameters.
    /// </summary>
    public class Transfer : TriggerElement
    {
        /// <summary>
        /// Constructs action elements of type transfer.
        /// </summary>
        /// <param name="label">Action label.</param>
        /// <param name="control">Action control.</param>
        /// <param name="dependencies">Action'control dependencies.</param>
        public Transfer(Label label, PushButton control, Parameter[] dependencies)
            : base(label, control, dependencies)
        {
        }

        /// <summary>
        /// Performs the required actions associated with a button press.
        /// </summary>
        public override void Action()
        {
            // Alternate presses either perform the transfer or only re-arm the button.
            if (state == TriggerState.INACTIVE)
            {
                // Both counters are added, the first receives the sum and the second is cleared;
                // the two writes are separate and neither result is checked.
                int value1 = parameterStorage.Get(elementParameters[0].Module, elementParameters[0].Name, true, true);
                int value2 = parameterStorage.Get(elementParameters[1].Module, elementParameters[1].Name, true, true);
                value1 += value2;
                value2 = 0;
                state = TriggerState.ACTIVE;
                parameterStorage.Set(elementParameters[0].Module, elementParameters[0].Name, value1, -1);
                parameterStorage.Set(elementParameters[1].Module, elementParameters[1].Name, value2, -1);
            }
            else
                state = TriggerState.INACTIVE;
        }
    }
}

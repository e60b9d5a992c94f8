using System;
using System.Windows.Forms;

namespace WBSD_UI.Elements.Action
{
    /// <summary>
    /// Represents an action element that consists of a button with a push behaviour.
    /// </summary>
    public class Push : TriggerElement
    {
        /// <summary>
        /// Constructs action elements of type push.
        /// </summary>
        /// <param name="label">Action label.</param>
        /// <param name="control">Action control.</param>
        /// <param name="dependencies">Action'control dependencies.</param>
        public Push(Label label, PushButton control, params Parameter[] dependencies)
            : base(label, control, dependencies)
        {
        }
    }
}

using System;

namespace WBSD_UI.Elements.Action
{
    /// <summary>
    /// Represents an action element that consists of a toggle button 
    /// whose behaviour extends beyond the control of its activation/deactivation.
    /// </summary>
    public class OnDisplay : TriggerElement
    {
        /// <summary>
        /// Constructs action elements of type on-display state.
        /// </summary>
        /// <param name="dependencies">Action'control dependencies.</param>
        public OnDisplay(params Parameter[] dependencies)
            : base(null, null, dependencies)
        {
        }

        /// <summary>
        /// Returns notification of changes to a parameter value.
        /// </summary>
        /// <param name="p">The parameter that changed its value.</param>
        public override void OnParameterChange(Parameter p)
        {
            // Just ignore, to avoid any unnecessary updates.
        }
    }
}

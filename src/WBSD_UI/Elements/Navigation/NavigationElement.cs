using System.Collections.Generic;
using System.Windows.Forms;

namespace WBSD_UI.Elements.Navigation
{
    /// <summary>
    /// Represents a navigation element.
    /// </summary>
    public class NavigationElement : Element
    {
        /// <summary>
        /// Constructs elements of type navigation.
        /// </summary>
        /// <param name="control">Navigation control.</param>
        /// <param name="dependencies">Navigation'control dependencies.</param>
        public NavigationElement(Button control, params Parameter[] dependencies)
            : base(null, control, dependencies)
        {
        }

        /// <summary>
        /// Updates all the element's properties.
        /// </summary>
        public override void Update()
        {
            // Update control's/label's state.
            bool ctrlEnable = IsEnabled();

            // Navigation elements have no label, so only the button's enabled state is updated.
            if (control.InvokeRequired == true)
            {
                ControlEnableCb ctrl_cb = new ControlEnableCb(ControlEnable);
                control.BeginInvoke(ctrl_cb, new object[] { ctrlEnable });
            }
            else
                ControlEnable(ctrlEnable);
        }

        /// <summary>
        /// Returns notification of changes to the parameters values.
        /// </summary>
        /// <param name="parameters">The list of parameters that changed states.</param>
        public virtual void OnSettingChange(List<Parameter> parameters)
        {
            // Check if the dispenser supports this element.
            if (IsDispenserSupported(Utils.GetDispenserType()) == false)
                return;

            // Check if the element has any dependencies.
            if (dependencies == null)
                return;

            // The button is enabled only if every dependency matches its required value.
            bool enableBtn = true;
            foreach (Parameter d in dependencies)
            {
                bool found = false;
                foreach (Parameter p in parameters)
                {
                    // A dependency is matched by module and id together, since ids alone may
                    // repeat across modules.
                    if ((d.Module == p.Module) && (d.Id == p.Id))
                    {
                        found = true;
                        if (d.Value != p.Value)
                        {
                            enableBtn = false;
                            break;
                        }
                        break;
                    }
                }

                // Dependencies missing from the change list are compared with the stored value
                // instead.
                if ((found == false) &&
                    (d.Value != parameterStorage.Get(d.Module, d.Name)))
                    enableBtn = false;

                if (enableBtn == false)
                    break;
            }

            // The call is marshalled to the UI thread with BeginInvoke when required.
            if (control.InvokeRequired == true)
            {
                ControlEnableCb ctrl_cb = new ControlEnableCb(ControlEnable);
                control.BeginInvoke(ctrl_cb, new object[] { enableBtn });
            }
            else
                ControlEnable(enableBtn);
        }

        /// <summary>
        /// Returns notification of changes to a parameter value.
        /// </summary>
        /// <param name="p">The parameter that changed its value.</param>
        public override void OnParameterChange(Parameter p)
        {
            // A change to the element's own parameter triggers a full Update, which skips the
            // dispenser and dependency checks below.
            if (elementParameters.Exists(delegate(Parameter e) { return ((e.Module == p.Module) && (e.Id == p.Id)); }))
            {
                Update();
                return;
            }

            // Check if the dispenser supports this element.
            if (IsDispenserSupported(Utils.GetDispenserType()) == false)
                return;

            // Check if the element has any dependencies.
            if (dependencies == null)
                return;

            // Update control's/label's state.
            bool ctrlEnable = IsEnabled();

            if (control.InvokeRequired == true)
            {
                ControlEnableCb ctrl_cb = new ControlEnableCb(ControlEnable);
                control.BeginInvoke(ctrl_cb, new object[] { ctrlEnable });
            }
            else
                ControlEnable(ctrlEnable);
        }
    }
}

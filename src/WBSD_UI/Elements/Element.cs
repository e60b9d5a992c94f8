/*
 * Binds a label and an input control to stored parameters and keeps them in step with the
 * parameter storage. A new element gets empty text and its enabled state at once. ListenTo then
 * names the parameters it shows, and the first one carries the element's value. On a parameter
 * change, OnParameterChange either runs a full Update for a listened parameter (read from storage,
 * clamp, write back, render text) or only re-evaluates the enabled state. An element is enabled
 * when the current dispenser type is supported and each dependency's value equals the stored
 * value. Subclasses change how values are read, scaled and shown.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace WBSD_UI.Elements
{
	public class Element
	{
        /// <summary>
        /// Lets Update queue itself onto the control's UI thread through BeginInvoke.
        /// </summary>
        public delegate void UpdateCb();
        protected delegate void ControlEnableCb(bool enable);
        protected delegate void ControlSetValueCb(string value);
        protected delegate void LabelEnableCb(bool enable);

        protected ParameterStorage parameterStorage;                // pamięć paramerów
        protected List<Parameter> elementParameters;                // parametry elementu
        protected List<DispenserType> supportedDispensers;       // dispensery dla których element jest dostępny
        /// <summary>
        /// Each entry carries a required value that must match storage for the element to be
        /// enabled. Null is allowed and IsEnabled() treats it as no dependencies.
        /// </summary>
        protected Parameter[] dependencies;                         // zależności elementu

        protected List<DomainItem> domainItems;

        /// <summary>
        /// Both stay 0 until SetDomain is called, and DomainCheck uses them only when domainItems
        /// is empty.
        /// </summary>
        protected int minimum;
        protected int maximum; // używane w sytuacji, gdy nie jest zdefiniowany zestaw wartości na liście

        protected Label label;
        protected Control control;

        ///////////////////////////////////////////////////////////////////////
        public Element(Label label, Control control, Parameter[] dependencies)
        {
            parameterStorage = ParameterStorage.GetParameterStorage();
            elementParameters = new List<Parameter>();
            supportedDispensers = new List<DispenserType>();
            this.dependencies = dependencies;
            this.domainItems = new List<DomainItem>();
            this.control = control;
            this.label = label;

            // IsEnabled is virtual and runs here before a subclass constructor body, so an
            // override cannot rely on fields that the subclass sets. No parameters are listened to
            // yet, so the control gets empty text rather than a value.
            bool enable = IsEnabled();

            ControlSetValue(string.Empty);
            ControlEnable(enable);
            LabelEnable(enable);
        }
        ///////////////////////////////////////////////////////////////////////
        public List<Parameter> ElementParameters
        {
            get { return elementParameters; }
        }
        ///////////////////////////////////////////////////////////////////////
        public void ListenTo(params Parameter[] parameters)
        {
            // Each parameter is passed to Invalidate and appended in call order, and duplicates
            // are not filtered. The first parameter ever added becomes the element's value for
            // GetElementParameterValue and SetElementParameterValue.
            for (int p = 0; p < parameters.Length; p++)
            {
                parameterStorage.Invalidate(parameters[p]);
                elementParameters.Add(parameters[p]);
            }
        }
        ///////////////////////////////////////////////////////////////////////
        public void AddDispenserType(params DispenserType[] dispenserTypes)
        {
            for (int t = 0; t < dispenserTypes.Length; t++)
            {
                // A type already in the list is skipped, so repeated calls add no duplicates.
                if (supportedDispensers.Exists(
                     delegate(DispenserType type)
                     {
                         return type == dispenserTypes[t];
                     }) == false)
                {
                    supportedDispensers.Add(dispenserTypes[t]);
                }
            }
        }
        ///////////////////////////////////////////////////////////////////////
        public bool IsDispenserSupported(DispenserType type)
        {
            // An empty list means the element is offered on every dispenser type.
            if (supportedDispensers.Count == 0) 
                return true;

            return supportedDispensers.Exists(
                    delegate(DispenserType t)
                    {
                        return t == type;
                    });
        }
        ///////////////////////////////////////////////////////////////////////
        protected bool IsEnabled(Parameter p)
        {            
            // Works like IsEnabled(), but the dependency that matches p by Module and Id is
            // checked against p's own value instead of storage. This lets a caller test a change
            // before it is stored. Other dependencies are looked up by name, and the dispenser
            // type is not checked.
            foreach(Parameter par in dependencies)
            {
                if (par.Module == p.Module && par.Id == p.Id)
                {
                    if (par.Value != p.Value)
                        return false;
                }
                else
                {
                    if (par.Value != parameterStorage.Get(par.Module, par.Name)) return false;
                }
            }            
            return true;
        }
        ///////////////////////////////////////////////////////////////////////
        protected virtual bool IsEnabled()
        {
            if (IsDispenserSupported(Utils.GetDispenserType()) == false)
                return false;

            // One dependency whose value differs from storage (same module and name) disables the
            // element.
            if (dependencies != null)
            {
                foreach (Parameter p in dependencies)
                {
                    if (p.Value != parameterStorage.Get(p.Module, p.Name)) return false;
                }
            }
            return true;
        }
        ///////////////////////////////////////////////////////////////////////
        public List<DomainItem> DomainItems
        {
            get { return domainItems; }
        }
        ///////////////////////////////////////////////////////////////////////
        public void AddDomainItem(DomainItem item)
        {
            domainItems.Add(item);
        }
        ///////////////////////////////////////////////////////////////////////
        public virtual void SetDomain(int minimum, int maximum)
        {
            this.minimum = minimum;
            this.maximum = maximum;
        }
        ///////////////////////////////////////////////////////////////////////
        protected virtual void DomainCheck(ref int value)
        {
            // Clamping applies only when there are no domain items. For example, after
            // SetDomain(5, 50) a value of 3 becomes 5 and 80 becomes 50. With domain items the
            // value passes unchanged, and GetControlText reports values that match no item.
            if (domainItems.Count == 0)
            {
                if (value < minimum) value = minimum;
                else if (value > maximum) value = maximum;
            }
        }
        ///////////////////////////////////////////////////////////////////////
        public virtual void Update()
        {
            // Off the UI thread the call is queued with BeginInvoke and returns at once; the
            // queued call then repeats the whole update on the control's thread.
            if (control.InvokeRequired)
            {
                UpdateCb d = new UpdateCb(this.Update);
                control.BeginInvoke(d);
                return;
            }

            bool enable = IsEnabled();
            LabelEnable(enable);
            ControlEnable(enable);

            // A disabled element keeps whatever text it showed before.
            if (enable == false) return;

            // The clamped value is written to the first parameter object. GetControlText then
            // reads storage again to build the text.
            int value = GetElementParameterValue();
            DomainCheck(ref value);
            SetElementParameterValue(value);            
            //////////////////////
            ControlSetValue(GetControlText());
        }
        ///////////////////////////////////////////////////////////////////////
        public virtual void OnParameterChange(Parameter p)
        {
            // A change to a listened parameter, matched by Module and Id, triggers a full Update.
            // Any other change can at most change the enabled state.
            if (elementParameters.Exists(delegate(Parameter e)
            {
                return (e.Module == p.Module) && (e.Id == p.Id);
            }))
            {
                Update();
            }
            else
            {
                if (IsDispenserSupported(Utils.GetDispenserType()) == true)
                {
                    // An element built with null dependencies ignores other parameters here.
                    // StateElement's empty array still passes this test, so its enabled state is
                    // re-evaluated.
                    if(dependencies != null)
                    {
                        bool enable = IsEnabled();
                        // Label and control are updated by separate BeginInvoke calls, each queued
                        // on its own control's thread.
                        if (control.InvokeRequired)
                        {
                            ControlEnableCb d = new ControlEnableCb(this.ControlEnable);
                            control.BeginInvoke(d, enable);

                            LabelEnableCb dL = new LabelEnableCb(this.LabelEnable);
                            label.BeginInvoke(dL, enable);
                            return;
                        }
                        else
                        {
                            LabelEnable(enable);
                            ControlEnable(enable);
                        }
                    }
                }
            }
        }
        ///////////////////////////////////////////////////////////////////////
        public virtual int GetElementParameterValue()
        {
            // Every listened parameter's Value is refreshed from storage by module and name, not
            // only the first. At least one ListenTo call is needed, because on an empty list the
            // [0] index throws ArgumentOutOfRangeException.
            foreach (Parameter p in elementParameters)
            {
                p.Value = parameterStorage.Get(p.Module, p.Name);
            }
            return elementParameters[0].Value;                      // wartość elementu jest wartością pierwszego parametru
        }
        ///////////////////////////////////////////////////////////////////////
        protected virtual void SetElementParameterValue(int value)  // ustawienie pierwszej wartości na liście
        {
            elementParameters[0].Value = value;
        }
        ///////////////////////////////////////////////////////////////////////
        protected virtual string GetControlText()
        {
            // Without domain items the number is clamped the same way as in Update before it is
            // shown.
            if (domainItems.Count == 0)
            {
                int value = GetElementParameterValue();
                DomainCheck(ref value);
                return value.ToString();
            }
            else
            {
                // The current value must equal an item's ItemValue, and storage is read again for
                // each comparison. For example, with items valued 0 and 1, a value of 1 shows the
                // translated name of the second item. A value of 2 matches neither and falls
                // through to the TXT_OUT_OF_RANGE text.
                for (int d = 0; d < domainItems.Count; d++)
                {
                    if (domainItems[d].ItemValue == GetElementParameterValue())
                    {
                        return Language.GetLanguage().GetText(domainItems[d].ToString(), false);
                    }
                }
            }            

            return Language.GetLanguage().GetText("TXT_OUT_OF_RANGE", false);
        }     
        ///////////////////////////////////////////////////////////////////////
        protected virtual void ControlSetValue(string value)
        {
            if (control != null)
            {
                control.Text = value;
                // .NET takes a NumericUpDown's value from the text set here; Mono does not, so it
                // is set as .NET does it, within the control's limits.
                NumericUpDown upDown = control as NumericUpDown;
                decimal number;
                // Text that does not parse as a number, such as a translated domain name, leaves
                // Value as it was. For example, with Minimum 0 and Maximum 10, the text "15" sets
                // Value to 10.
                if (upDown != null && decimal.TryParse(value, out number))
                {
                    upDown.Value = System.Math.Max(upDown.Minimum, System.Math.Min(upDown.Maximum, number));
                }
            }
        }
        ///////////////////////////////////////////////////////////////////////
        protected virtual void ControlEnable(bool enable)
        {
            if (control != null)
            {
                control.Enabled = enable;
            }
        }

        ///////////////////////////////////////////////////////////////////////
        protected virtual void LabelEnable(bool enable)
        {
            if (label != null)
            {
                label.Enabled = enable;
            }
        }
    }
}

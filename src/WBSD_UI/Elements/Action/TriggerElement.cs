/*
 * Drives one parameter between a safe value and an enable value from a toggle button, and enables
 * the button and its label only when the dependencies allow it. Preset forces INACTIVE, restores
 * the button look and, if enabled, writes safeValue; Action then flips the state and writes
 * enableValue or safeValue. Only elementParameters[0] is ever written. OnParameterChange and
 * OnSettingChange only recompute enablement, the latter against a supplied parameter list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using WBSD_UI.Elements;

namespace WBSD_UI.Elements.Action
{
    public class TriggerElement : Element
    {
        /// <summary>
        /// Written by Preset, and by Action when returning to INACTIVE.
        /// </summary>
        protected int safeValue;
        /// <summary>
        /// Written by Action when going from INACTIVE to ACTIVE.
        /// </summary>
        protected int enableValue;

        /// <summary>
        /// Set explicitly in both constructors because the enum's zero value is ACTIVE.
        /// </summary>
        protected TriggerState state;

        public TriggerElement(Label label, Button control, Parameter[] dependencies) : base(label, control, dependencies)
        {
            state = TriggerState.INACTIVE;            
        }

        public TriggerElement(Label label, Control control, Parameter[] dependencies) : base(label, control, dependencies)
        {
            state = TriggerState.INACTIVE;
        }


        public int SafeValue { get { return safeValue; } set { safeValue = value; } }
        public int EnableValue { get { return enableValue; } set { enableValue = value; } }
        public TriggerState State { get { return state; } set { state = value; } }


        /// <summary>
        /// Resets to INACTIVE so the next Action writes enableValue; the write is skipped unless
        /// IsEnabled holds, which also needs ONLINE mode.
        /// </summary>
        public virtual void Preset()
        {
            state = TriggerState.INACTIVE;
            PresetButtonState();

            int value = safeValue;
            bool enabled = IsEnabled();

            if (enabled)
            {
                parameterStorage.Set(elementParameters[0].Module, elementParameters[0].Name, value, -1);

            }

            LabelEnable(enabled);
            ControlEnable(enabled);            
        }

        /// <summary>
        /// Each call flips the state, e.g. INACTIVE becomes ACTIVE and writes enableValue; no
        /// enablement check is made here.
        /// </summary>
        public virtual void Action()
        {
            int value;

            if (state == TriggerState.INACTIVE)
            {
                state = TriggerState.ACTIVE;
                value = enableValue;
            }
            else
            {
                state = TriggerState.INACTIVE;
                value = safeValue;
            }

            parameterStorage.Set(elementParameters[0].Module, elementParameters[0].Name, value, -1);
        }

        public override void OnParameterChange(Parameter p)
        {
            // Unsupported dispenser types or null dependencies leave the enabled state unchanged.
            if (IsDispenserSupported(Utils.GetDispenserType()) && dependencies != null )
            {
                bool enabled = Utils.AppMode() == AppMode.ONLINE && IsEnabled(p);

                // Off the UI thread, both updates are queued with BeginInvoke instead of touching
                // the controls directly.
                if (control != null && control.InvokeRequired)
                {
                    ControlEnableCb cb = new ControlEnableCb(ControlEnable);
                    control.BeginInvoke(cb, new object[] { enabled });

                    LabelEnableCb label_cb = new LabelEnableCb(LabelEnable);
                    label.BeginInvoke(label_cb, new object[] { enabled });
                }
                else
                {
                    LabelEnable(enabled);
                    ControlEnable(enabled);
                }
            }
        }

        /// <summary>
        /// Enabled only if every dependency matches: a list entry with equal Module and Id takes
        /// precedence, else the stored value looked up by Module and Name is used. E.g. dependency
        /// X=1 with X=0 in the list disables even if storage holds 1. An empty dependency array
        /// stays enabled.
        /// </summary>
        public virtual void OnSettingChange(List<Parameter> parameters)
        {
            if (!IsDispenserSupported(Utils.GetDispenserType()) || dependencies == null)
            {
                return;
            }

            bool enabled = true;

            foreach (Parameter d in dependencies)
            {
                bool found = false;

                foreach (Parameter p in parameters)
                {
                    if (d.Module == p.Module && d.Id == p.Id)
                    {
                        found = true;
                        if (d.Value != p.Value)
                        {
                            enabled = false;
                        }
                        break;
                    }
                }

                if (!found && d.Value != parameterStorage.Get(d.Module, d.Name))
                {
                    enabled = false;
                }

                if (!enabled)
                {
                    break;
                }
            }

            LabelEnable(enabled);
            ControlEnable(enabled);
        }

        /// <summary>
        /// Outside ONLINE mode the base checks are not consulted.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (Utils.AppMode() != AppMode.ONLINE)
            {
                return false;
            }

            return base.IsEnabled();
        }

        /// <summary>
        /// A non-null control must be a Button, or the cast throws InvalidCastException.
        /// </summary>
        protected void PresetButtonState()
        {
            if (control != null)
            {
                ((Button)control).FlatStyle = FlatStyle.System;
                control.BackColor = SystemColors.Control;
                control.Text = Language.GetLanguage().GetText("TXT_BUTTON_ACTIVATE", true);
            }
        }
    }
}

/*
 * Pairs a Parameter with a text key, a group name and the dispenser types it applies to, and turns
 * its value into display text. The value is shown through the matching domain item when any were
 * added. Otherwise it is shown as a number, except for the two-part phone numbers, which are
 * joined from the MCB parameter storage.
 */
using System;
using System.Collections.Generic;
using WBSD_UI.Elements;
using EVVOVIA;

namespace WBSD_UI
{
    public class SelectiveParameter
    {
        private Parameter parameter;
        private String parameterText;
        private String parameterGroup;
        /// <summary>
        /// Enumerated choices for the value; when the list is empty, the value is shown directly.
        /// </summary>
        private List<DomainItem> domainItemList = new List<DomainItem>();
        private DispenserTypes dispenserTypes;

        public SelectiveParameter(Parameter p, String pt, String pg, DispenserTypes dt)
        {
            this.parameter = p;
            this.parameterText = pt;
            this.parameterGroup = pg;
            this.dispenserTypes = dt;
        }

        public void AddDomainItem(DomainItem domainItem)
        {
            domainItemList.Add(domainItem);
        }

        public String ParameterText
        {
            // The text key is translated on every read, so the current language always applies.
            get { return Language.GetLanguage().GetText(parameterText, true); }
        }

        public String ParameterValueString
        {
            get 
            {
                // A value that matches no item shows the out-of-range text instead of the raw
                // number.
                if (domainItemList.Count > 0)
                {
                    DomainItem domainItem = domainItemList.Find(delegate(DomainItem di)
                    { return di.ItemValue == parameter.Value; }
                    );

                    if (domainItem == null)
                        return Language.GetLanguage().GetText("TXT_VALUE_OUT_OF_RANGE", true);
                    else
                        return domainItem.ToString();
                }
                else
                {
                    // Phone numbers span two BCD-coded parameters. The first part shows both
                    // halves joined, reading the second half from MCB storage regardless of this
                    // parameter's module, while the second part shows only a dash.
                    if (parameter.Name.StartsWith(Parameters.PAR_PHONENR_OPERATOR1))
                    {
                        ParameterStorage parameterStorage = ParameterStorage.GetParameterStorage();
                        return Utils.Bcd2Ascii((uint)parameter.Value) + Utils.Bcd2Ascii((uint)parameterStorage.Get(Modules.MCB, Parameters.PAR_PHONENR_OPERATOR2));
                    }
                    else if (parameter.Name.StartsWith(Parameters.PAR_PHONENR_OPERATOR2))
                    {
                        return "-";
                    }
                    else if (parameter.Name.StartsWith(Parameters.PAR_PHONENR_SERVICE1))
                    {
                        ParameterStorage parameterStorage = ParameterStorage.GetParameterStorage();
                        return Utils.Bcd2Ascii((uint)parameter.Value) + Utils.Bcd2Ascii((uint)parameterStorage.Get(Modules.MCB, Parameters.PAR_PHONENR_SERVICE2));
                    }
                    else if (parameter.Name.StartsWith(Parameters.PAR_PHONENR_SERVICE2))
                    {
                        return "-";
                    }
                    else
		            {
			            return parameter.Value.ToString();
		            }
                }
            }
        }

        public String ParameterGroup
        {
            get { return parameterGroup; }
        }

        public Int32 ParameterId
        {
            get { return parameter.Id; }
        }

        public Int32 ParameterValue
        {
            get { return parameter.Value; }
        }

        public Modules ParameterModule
        {
            get { return parameter.Module; }
        }

        /// <summary>
        /// Checks against the type the running dispenser reports, evaluated on each call.
        /// </summary>
        public Boolean IsSupported()
        {
            return dispenserTypes.IsSupported(Utils.GetDispenserType());
        }
    }
}

/*
 * Shows a temperature stored in hundredths as whole degrees with a °C or °F suffix. The unit is
 * read from PAR_UNIT_TEMP when the element is created and can be changed later through Unit.
 * Reading divides by 100 and writing multiplies by 100.
 */
using System.Windows.Forms;

using WBSD_UI;

namespace WBSD_UI.Elements.State
{
    //////////////////////////////////////////////////////////////////////////
    // Element s teplotou.
    // Funkcia GetControlText vracia teplotu v nastavenej jednotke
    public class Temperature : StateElement
    {
        private TemperatureUnit unit;
        ///////////////////////////////////////////////////////////////////////
        // Konstruktor. Nastavi jednotku teploty
        public Temperature(Label label, Label control)
            : base(label, control)
        {
            // Any value other than DEGREES selects Fahrenheit.
            if (parameterStorage.Get(Modules.MCB, "PAR_UNIT_TEMP") == (int)TemperatureUnit.DEGREES)
                unit = TemperatureUnit.DEGREES;
            else
                unit = TemperatureUnit.FAHRENHEIT;
        }
        ///////////////////////////////////////////////////////////////////////
        // properties

        public TemperatureUnit Unit
        {
            get { return unit; }
            set { unit = value; }
        }
        ///////////////////////////////////////////////////////////////////////
        // Pridava jednotku
        private string AddUnit(string text)
        {
            if (unit == TemperatureUnit.DEGREES)
                text += " °C";
            else
                text += " °F";

            return text;
        }
        ///////////////////////////////////////////////////////////////////////
        // Ziskanie hodnoty parametra
        public override int GetElementParameterValue()
        {
            // Integer division truncates toward zero, so 2375 gives 23 and -250 gives -2.
            elementParameters[0].Value = parameterStorage.Get(elementParameters[0].Module, elementParameters[0].Name);
            return elementParameters[0].Value / 100; //Hodnota je v stokrat
        }
            
        ///////////////////////////////////////////////////////////////////////
        // Nastavi pozadovanu hodnotu na prislusny parametr
        protected override void SetElementParameterValue(int value)
        {
            // Whole degrees are written back as hundredths, so 23 becomes 2300 and any fraction
            // read earlier is not restored.
            elementParameters[0].Value = value * 100;
        }
        ///////////////////////////////////////////////////////////////////////
        // Vrati text elementu pre kontroly
        protected override string GetControlText()
        {
            string str;
            if (unit == TemperatureUnit.DEGREES)
            {
                str = this.GetElementParameterValue().ToString() + " °C";
            }
            else
            {                                                           
                // Utils.Convert2Fahrenheit receives the whole-degree value, which has already been
                // truncated.
                str = "" + Utils.Convert2Fahrenheit(this.GetElementParameterValue()) + " °F";
            }
            return str;
        }
    }
}

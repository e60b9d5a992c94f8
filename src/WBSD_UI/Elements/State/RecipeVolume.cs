/*
 * Shows the volume stored for the recipe selected in a parameter. elementParameters[0] gives the
 * recipe id, and elementParameters[1] gives the base id of a run of volume parameters, one per
 * recipe id. ListenTo must therefore supply both, in that order. The unit setting is read once,
 * when the element is created.
 */
using System.Windows.Forms;

using WBSD_UI;

namespace WBSD_UI.Elements.State
{
    public class RecipeVolume : StateElement
    {
        private VolumeUnit unit;         // jednotka volume

        public RecipeVolume (Label label, Label control)
            : base (label, control)
        {
            // Any value other than LITRES selects GALLONS.
            if (parameterStorage.Get(Modules.MCB, "PAR_UNIT_VOLUME") == (int)VolumeUnit.LITRES)
                unit = VolumeUnit.LITRES;
            else
                unit = VolumeUnit.GALLONS;

        }

        ///////////////////////////////////////////////////////////////////////////
        // Ziskanie hodnoty elementu zo spravnych parametrov. Tu par. vol. a hodn. sa nastavuje podla Ingr1vol
        public override int GetElementParameterValue()
        {
            // The volume parameter id is the base id plus the recipe id; for example, base 400
            // with recipe 5 reads id 405. A recipe id of 0 or less returns 0 and sets
            // elementParameters[1] to 0.
            int recipeId = parameterStorage.Get(elementParameters[0].Module, elementParameters[0].Id, true);
            if (recipeId > 0)
            {
                DomainCheck(ref recipeId);
                elementParameters[1].Value = parameterStorage.Get(elementParameters[1].Module, elementParameters[1].Id+recipeId, true);

                // In litre mode the stored value is divided by 10, so 1235 gives 123. Otherwise it
                // is returned unscaled.
                if(unit == VolumeUnit.LITRES)
                    return elementParameters[1].Value / 10;
                else
                    return elementParameters[1].Value;
            }

            elementParameters[1].Value = 0;
            return 0;
        }
        ///////////////////////////////////////////////////////////////////////////
        // Nastavenie hodnoty parametra pre dany element
        protected override void SetElementParameterValue(int value)
        {
            if (unit == VolumeUnit.LITRES)                              // hodnota v ml
                elementParameters[1].Value = value * 10;
            else                                                        // hodnota v 10 x oz
                elementParameters[1].Value = value;
        }

        ///////////////////////////////////////////////////////////////////////////
        // Tato metoda nebude implementovana
        protected override void DomainCheck(ref int value)
        {
        }
        ///////////////////////////////////////////////////////////////////////////
        // Ziskanie textu elementu
        protected override string GetControlText()
        {
            string str;
            if (unit == VolumeUnit.LITRES)
            {
                str = this.GetElementParameterValue().ToString() + " ml";
            }
            else
            {                                                           // ignorovanie desatinej casti
                // For example, a Convert2oz result of 87 is shown as "8 oz".
                str = "" + (Utils.Convert2oz(this.GetElementParameterValue())/10) + " oz";
            }
            return str;
        }
    }
}

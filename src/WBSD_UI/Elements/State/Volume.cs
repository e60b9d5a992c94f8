/*
 * Shows a stored volume in ml or ounces, with the unit chosen from PAR_UNIT_VOLUME when the
 * element is created. In litre mode the value is divided by 10 on reading and multiplied by 10 on
 * writing. Otherwise it is used as stored and converted to ounces only for display.
 */
using System.Windows.Forms;


namespace WBSD_UI.Elements.State
{
    //////////////////////////////////////////////////////////////////////////
    // Element s objemom
    public class Volume : StateElement
    {
        private VolumeUnit unit;		// jednotka volume

        ///////////////////////////////////////////////////////////////////////
        // Konstruktor. Nastavi jednotku objemu
        public Volume(Label label, Label control)
            :base(label, control)
        {
            if (parameterStorage.Get(Modules.MCB, "PAR_UNIT_VOLUME") == (int)VolumeUnit.LITRES)
                unit = VolumeUnit.LITRES;
            else
                unit = VolumeUnit.GALLONS;
        }
        ///////////////////////////////////////////////////////////////////////
        public override int GetElementParameterValue()
        {
            elementParameters[0].Value = parameterStorage.Get(elementParameters[0].Module,elementParameters[0].Name);

            // For example, a stored 2505 reads as 250 in litre mode, with the remainder dropped.
            if (unit == VolumeUnit.LITRES)			// hodnota v ml
                return elementParameters[0].Value / 10;
            else									// hodnota v 10 x oz
                return elementParameters[0].Value;
        }
        ///////////////////////////////////////////////////////////////////////
		protected override void SetElementParameterValue(int value)
        {
            if (unit == VolumeUnit.LITRES)							// hodnota v ml
                elementParameters[0].Value = value * 10;
            else													// hodnota v 10 x oz
                elementParameters[0].Value = value;
        }
        ///////////////////////////////////////////////////////////////////////
		protected override string GetControlText()
		{
			// Ounces keep one decimal, formatted with the current culture, so a Convert2oz result
			// of 85 shows as 8.5 oz. Millilitres are shown as a whole number.
			if (unit == VolumeUnit.LITRES)
				return this.GetElementParameterValue() + " ml";
			else
				return ((decimal)Utils.Convert2oz(this.GetElementParameterValue()) / 10).ToString() + " oz";
		}
    }
}

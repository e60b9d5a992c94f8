namespace WBSD_UI
{
    public static class CoffeeMaker
    {
        /// <summary>
        /// PAR_BTNxx_FOAMINO_ACTION: what the button does with the foamer or MMP.
        /// </summary>
        public enum UseAction
        {
            NOTHING_IN_HOPPER = 0,
            PREPARATE,
            MMP_DISPENSE
        }

        /// <summary>
        /// PAR_BTNxx_OUTLET_ID of a button on the iced coffee outlet, after the outlets of
        /// Elements.OutletId.
        /// </summary>
        public enum OutletIngredientConnections
        {
            ICED_COFFEE = 5
        }
    }
}

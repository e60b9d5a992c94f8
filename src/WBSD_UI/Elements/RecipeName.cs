namespace WBSD_UI.Elements
{
    public enum RecipeName
    {
        NONE = 0,
        HOT_WATER,
        HOTMILK,
        CAPPUCCINO_FAST,
        DECAF_CAPPUCCINO_FAST,
        COFFEE,
        DECAF_COFFEE,
        TEA,
        ESPRESSO,
        DECAF_ESPRESSO,
        CAFECREME,
        DECAF_CAFECREME,
        CHOCOLATE,
        CAPPUCCINO,
        DECAF_CAPPUCCINO,
        CAFEAULAIT,
        DECAF_CAFEAULAIT,
        LATTEMACCHIATO,
        DECAF_LATTEMACCHIATO,
        CORTADO,
        DECAF_CORTADO,
        /// <summary>
        /// Explicit 22 leaves 21 unused; DECAF_CAFE_MILK follows as 23.
        /// </summary>
        CAFE_MILK = 22,
        DECAF_CAFE_MILK,

        /// <summary>
        /// Restarts at 30: FAST_HOTMILK 30 through FOAMED_MILK 33, leaving 34 unused.
        /// </summary>
        FAST_HOTMILK = 30,
        COLD_WATER,
        FAST_CAFEAULAIT,
        FOAMED_MILK,
        /// <summary>
        /// Each iced value is its hot counterpart plus 30, e.g. ICED_COFFEE 35 is COFFEE 5 plus 30
        /// and ICED_DECAF_CORTADO 50 is DECAF_CORTADO 20 plus 30.
        /// </summary>
        ICED_COFFEE = 35,
        ICED_DECAF_COFFEE,
        ICED_TEA,
        ICED_ESPRESSO,
        ICED_DECAF_ESPRESSO,
        ICED_CAFECREME,

        ICED_DECAF_CAFECREME,
        ICED_CHOCOLATE,
        ICED_CAPPUCCINO,
        ICED_DECAF_CAPPUCCINO,
        ICED_CAFEAULAIT,
        ICED_DECAF_CAFEAULAIT,
        ICED_LATTEMACCHIATO,
        ICED_DECAF_LATTEMACCHIATO,
        ICED_CORTADO,
        ICED_DECAF_CORTADO,

        /// <summary>
        /// Frappe values run from 61 to 64.
        /// </summary>
        COFFEE_FRAPPE = 61,
        DECAF_COFFEE_FRAPPE,
        CHOCOLATE_FRAPPE,
        TEA_FRAPPE
    }
}

namespace WBSD_UI.Screens
{
    public enum ScreenId
    {
        NONE = 0,

        DISPENSER_PROFILE,
        DISPENSER_SOFTWARE,
        UIB_BUTTONS,
        PIB_BUTTON_STATE,
        BOILER,
        SELECTIVE_PARAMETERS,
        CUP_SENSOR_CALIBRATION,
        AUDIT_TEMPLATE_DOWNLOAD,
        FRESH_MILK_SCREEN,
        /// <summary>
        /// The members ending in _SCREEN, values 10 to 18, are distinct from the similarly named
        /// members further down.
        /// </summary>
        MMP_SYSTEM_PARAMETERS_SCREEN,
        MMP_RECIPE_PARAMETERS_SCREEN,
        MMP_TEST_FUNC_SCREEN,
        MMP_ERRORS_SCREEN,
        MMP_CALIBRATION_SCREEN,
        MMP_SAVE_RESTORE_SCREEN,
        MMP_FW_UPGRADE_SCREEN,
        MMP_RESET_DEFAULTS_SCREEN,
        MMP_DESCALING_SCREEN,
        COUNTERS,
        DRINK_SETTINGS,
        TIME_AND_EVENTS,
        CLEANING_MOMENT,
        ECO_MOMENT,
        WATER_SYSTEM,
        GENERAL_SETTINGS,
        /// <summary>
        /// Values 26 to 31; e.g. MMP_TEST_FUNC is 27 while MMP_TEST_FUNC_SCREEN is 12.
        /// </summary>
        MMP_RECIPE_TABLE,
        MMP_TEST_FUNC,
        MMP_ERRORS,
        MMP_CALIBRATION,
        MMP_SAVE_RESTORE,
        MMP_FW_UPGRADE,
        OPERATOR_ACCESS,
        DISPLAY_OPTIONS,
        PAYMENT,
        COIN_ACCEPTOR,
        CA_AUDIT,
        CA_COLLECT_CASHBOX,
        COIN_CHANGER,
        CC_AUDIT,
        CC_MANUAL_COINS,
        CC_DISPENSE_COINS,
        CC_COLLECT_CASHBOX,
        CARD_SYSTEM,
        CS_AUDIT,
        WAITER_SYSTEM,
        TESTING,
        INLET_OUTLET_VALVES,
        COOLING,
        MIXERS,
        B2_DOSER_SYSTEM,
        DISPLAY_OPTIONS_TEST,
        PAYMENT_TEST,
        VERSIONS,
        CALIBRATION

    }
}

namespace WBSD_UI
{
    /// <summary>
    /// NONE and EMULATOR are 0 and 1. Each C type equals the number in its name.
    /// </summary>
    public enum DispenserType
    {
        NONE = 0,
        EMULATOR,
        C100 = 100,
        C160 = 160,
        C300 = 300,
        C600 = 600,
        C700 = 700
    }
}

namespace EVVOVIA.Elements.Setting
{
    /// <summary>
    /// What feeds a BIB outlet (PAR_BIBx_OUTLETx_ID). NONE is 0, the value of an unset field.
    /// </summary>
    public enum FlavourSource
    {
        NONE = 0,
        HOPPER,
        MMP_COFFEE
    }
}

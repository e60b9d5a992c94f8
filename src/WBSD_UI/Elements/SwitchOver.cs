namespace WBSD_UI.Elements
{
    /// <summary>
    /// DISABLE is 0, the value of an unset field.
    /// </summary>
    public enum SwitchOver
    {
        DISABLE = 0,
        ENABLE
    }
}

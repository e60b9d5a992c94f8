namespace WBSD_UI.Elements
{
    /// <summary>
    /// DISABLED is 0, the value of an unset field.
    /// </summary>
    public enum HighFlow
    {
        DISABLED = 0,
        ENABLED
    }
}

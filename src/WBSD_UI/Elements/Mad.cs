namespace WBSD_UI.Elements
{
    /// <summary>
    /// NO is 0, the value of an unset field.
    /// </summary>
    public enum Mad
    {
        NO = 0,
        YES
    }
}

namespace WBSD_UI
{
    /// <summary>
    /// INVALID is 0, so an unset Status reads as INVALID.
    /// </summary>
    public enum Status
    {
        INVALID = 0,
        VALID
    }
}

namespace WBSD_UI.Elements
{
    /// <summary>
    /// Starts at 1, so an unset TimeFormat (0) matches no member.
    /// </summary>
    public enum TimeFormat
    {
        FORMAT_12H = 1,
        FORMAT_24H
    }
}

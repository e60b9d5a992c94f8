namespace WBSD_UI.Elements
{
    /// <summary>
    /// Starts at 1, so an unset PlatformId (0) matches no member.
    /// </summary>
    public enum PlatformId
    {
        INTERNATIONAL = 1,
        UNITED_STATES = 2
    }
}

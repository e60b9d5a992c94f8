namespace WBSD_UI.Elements
{
    /// <summary>
    /// Starts at 1, so an unset VolumeUnit (0) matches no member.
    /// </summary>
    public enum VolumeUnit
    {
        LITRES = 1,
        GALLONS
    }
}

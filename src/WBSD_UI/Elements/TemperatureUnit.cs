namespace WBSD_UI.Elements
{
    /// <summary>
    /// Starts at 1, so an unset TemperatureUnit (0) matches no member.
    /// </summary>
    public enum TemperatureUnit
    {
        DEGREES = 1,
        FAHRENHEIT
    }
}

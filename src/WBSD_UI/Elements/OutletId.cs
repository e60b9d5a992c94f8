namespace WBSD_UI.Elements
{
    /// <summary>
    /// NO_OUTLET is 0, the value of an unset field; the outlets run from 1 to 4.
    /// </summary>
    public enum OutletId
    {
        NO_OUTLET = 0,
        WATER_OUTLET,
        LEFT_OUTLET,
        MIDDLE_OUTLET,
        RIGHT_OUTLET
    }
}

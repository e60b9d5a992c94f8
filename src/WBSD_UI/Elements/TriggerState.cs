namespace WBSD_UI.Elements
{
    /// <summary>
    /// ACTIVE is 0, so an unset TriggerState reads as ACTIVE.
    /// </summary>
    public enum TriggerState
    {
        ACTIVE = 0,
        INACTIVE
    }
}

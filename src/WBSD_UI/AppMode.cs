namespace WBSD_UI
{
    /// <summary>
    /// TriggerElement enables only in ONLINE; every other mode disables it.
    /// </summary>
    public enum AppMode
    {
        NONE = 0,
        INIT,
        RUN,
        DETECT,
        OFFLINE,
        ONLINE,
        EMULATOR,
        GUI,
        EXIT
    }
}

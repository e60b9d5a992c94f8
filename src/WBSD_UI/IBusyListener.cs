namespace WBSD_UI
{
    /// <summary>
    /// Notifications that open and close a wait. Nothing here enforces that EndWaiting follows
    /// StartWaiting.
    /// </summary>
    interface IBusyListener
    {
        void StartWaiting();

        void EndWaiting();
    }
}

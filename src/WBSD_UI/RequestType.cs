namespace WBSD_UI
{
    /// <summary>
    /// Implicit numbering from 0 to 6, so any reordering changes the values.
    /// </summary>
    public enum RequestType
    {
        PARAMETER = 0,
        ERRORS,
        ACTIVE_ERRORS,
        FIRMWARE,
        LANGUAGE,
        TEMPLATE,
        CAN        
    }
}

namespace WBSD_UI
{
    /// <summary>
    /// Result of an MMP calibration command. MAV_NONE means no result yet.
    /// </summary>
    public enum ResultCode : uint
    {
        MAV_NONE = 0,
        MAV_COMMAND_ACCEPTED,
        MAV_COMMAND_FAILURE,
        MAV_INVALID_PARAMETERS,
        MAV_SEND_BUSY,
        MAV_CALIBRATION_FAILED
    }
}

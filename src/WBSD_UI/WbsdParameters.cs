namespace WBSD_UI
{
    /// <summary>
    /// Dispenser parameter ids that a board may not have. A reply with parameter id -1 to one of
    /// these is read as 0 and marks the feature as not available (Dispenser.ParameterResponseMessage).
    /// </summary>
    public enum WbsdParameters
    {
        /// <summary>Empty detection settings (PAR_WBSD_EMPTY_DET_AVAILABLE).</summary>
        PAR_ID_OFFSET_WBSD_41_1 = Constants.PAR_DISPENSING_EMPTY_DET_DIS,
        PAR_ID_OFFSET_WBSD_41_2 = Constants.PAR_EMPTY_DETECTION_TIMEOUT,
        /// <summary>Second boiler temperature (PAR_WBSD_TEMP2_AVAILABLE).</summary>
        PAR_ID_OFFS_TEMP_T2 = Constants.PAR_BOILER_TEMP2_POSSIBLE,
        PAR_ID_OFFS_TEMP1_T2_DELTA = Constants.PAR_BOILER_TEMP2_ENABLED,
        /// <summary>MMP system parameter (category 0) that only a reachable MMP answers.</summary>
        PAR_ID_OPTIONS_3 = 3
    }
}

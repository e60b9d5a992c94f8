namespace WBSD_UI
{
    /// <summary>
    /// Message ids of the dispenser protocol, sent big-endian after STX and PROTOCOL_ID. Where
    /// Constants names the same message, the id is taken from there. Parameter requests to the
    /// modules carry the module number in the top 4 bits, so MSG_DISP_* are 12-bit values.
    /// </summary>
    public static class DefMessageId
    {
        public const ushort MSG_WBSD_PAR_REQ = Constants.MCB_PAR_GET_MSG_ID;
        public const ushort MSG_WBSD_PAR_WRITE_REQ = Constants.MCB_PAR_SET_MSG_ID;
        public const ushort MSG_RESPONSE = Constants.MCB_PAR_RSP_MSG_ID;
        public const ushort MSG_DISP_PAR_REQ = Constants.ADD_ON_PAR_GET_MSG_ID;
        public const ushort MSG_DISP_PAR_WRITE_REQ = Constants.ADD_ON_PAR_SET_MSG_ID;
        public const ushort MSG_DISP_RESPONSE = Constants.ADD_ON_PAR_RSP_MSG_ID;

        public const ushort MSG_FW_DOWNLOAD_ST = Constants.MCB_FIRMWARE_START_ID;
        public const ushort MSG_FW_DATA_DOWNLOAD = Constants.MCB_FIRMWARE_DATA_ID;
        public const ushort MSG_FW_DOWNLOAD_RESULT = Constants.MCB_FIRMWARE_RESULT_ID;
        public const ushort MSG_APPLICATION_START = Constants.MCB_START_APPL_ID;
        public const ushort MSG_APPLICATION_RESULT = Constants.MCB_APPL_STARTED_ID;
        public const ushort MSG_LANGUAGE_START = Constants.MCB_LANGUAGE_START_ID;
        public const ushort MSG_LANGUAGE_DATA = Constants.MCB_LANGUAGE_DATA_ID;
        public const ushort MSG_LANGUAGE_RESULT = Constants.MCB_LANGUAGE_RESULT_ID;
        public const ushort MSG_TEMPLATE_START = Constants.MCB_TEMPLATE_START_ID;
        public const ushort MSG_TEMPLATE_DATA = Constants.MCB_TEMPLATE_DATA_ID;
        public const ushort MSG_TEMPLATE_RESULT = Constants.MCB_TEMPLATE_RESULT_ID;

        public const ushort MSG_ACTIVE_ERROR_REQ = Constants.MCB_ACTIVE_ERRORS_ID;
        public const ushort MSG_ACTIVE_ERROR_RESP1_MCB = Constants.MCB_E_ERRORS_1_ID;
        public const ushort MSG_ACTIVE_ERROR_RESP2_MCB = Constants.MCB_E_ERRORS_2_ID;
        public const ushort MSG_ACTIVE_ERROR_RESP1_MMP = Constants.MCB_E_ERRORS_1_ID_OLD;
        public const ushort MSG_ACTIVE_ERROR_RESP2_MMP = Constants.MCB_E_ERRORS_2_ID_OLD;
        public const ushort MSG_E_STATUS_1 = Constants.MCB_E_STATUS_MSG_ID;
        public const ushort MSG_LOG_ENTRY_REQ = Constants.MCB_REQ_ERROR_LOG_ID;
        public const ushort MSG_MCB_LOG_ENTRY = Constants.MCB_ERROR_LOG_ENTRY_ID;
        public const ushort MSG_MMP_ERROR_EVENT = Constants.MMP_ERROR_LOG_ENTRY_ID;

        /// <summary>
        /// MMP commands: the ids the screens post as CanId (MmpResetDefaults 52565, MmpDescaling,
        /// MmpCalibration, MmpTesting); the counter warning is the reply to the counter request.
        /// </summary>
        public const ushort MSG_MMP_REQUEST_DESCALE_COUNTER = Constants.MMP_REQUEST_DESCALE_COUNTER_ID;
        public const ushort MSG_MMP_AUTORESET_MODE = 0xCD55;
        public const ushort MSG_MMP_DESCALE_COUNTER_RESET = 0xCD57;
        public const ushort MSG_MMP_CALIBRATION_CMD = 0xCD60;
        public const ushort MSG_MMP_CALIBRATION_SETVALUE = 0xCD61;
        public const ushort MSG_MMP_TEST_REQUEST = 0xCD63;
        public const ushort MSG_MMP_DESCALE_COUNTER_WARNING = 0xCD72;

        /// <summary>
        /// Service messages and their responses (12-bit, the module in the top 4 bits), e.g. the
        /// UIB key report 0x1E11.
        /// </summary>
        public const ushort WBSD_MSG_ADD_KEYPAD_SERVICE = Constants.SERVICE_MESSAGE_ID;
        public const ushort WBSD_RESP_ADD_KEYPAD_SERVICE = Constants.SERVICE_RESPONSE_ID;
        public const ushort WBSD_MSG_ADD_KP_CONN_TEST = 0x0E12;
        public const ushort WBSD_RESP_ADD_KP_CONN_TEST = 0x0E13;
        public const ushort SAP_MSG_TO_SET_PERIOD_SERVICE = 0x0E14;
        public const ushort SAP_RESP_TO_SET_PERIOD_SERVICE = 0x0E15;
        public const ushort SAP_MSG_PAYMENT_MODE_SERVICE = 0x0E16;
        public const ushort SAP_RESP_PAYMENT_MODE_SERVICE = 0x0E17;
        public const ushort SAP_MSG_MDB_WBSD_SERVICE = 0x0E18;
        public const ushort SAP_RESP_MDB_WBSD_SERVICE = 0x0E19;
    }

    /// <summary>
    /// Number of bytes written for each request: the 4-byte header and the payload the request
    /// fills.
    /// </summary>
    public static class MessageLength
    {
        public const int MSG_PARAMETER_REQUEST = 8;
        public const int MSG_PARAMETER_WRITE = 12;
        public const int MSG_ACTIVE_ERROR_REQ = 4;
        public const int MSG_LOG_ENTRY_REQ = 9;
        public const int MSG_FW_DOWNLOAD_ST = 11;
        public const int MSG_APPLICATION_START = 5;
        public const int MSG_LANGUAGE_START = 12;
        public const int MSG_TEMPLATE_START = 9;
        public const int MSG_MMP_TEST_REQUEST = 8;
        public const int MSG_MMP_AUTORESET_MODE = 8;
        public const int MSG_MMP_CALIBRATION_CMD = 8;
        public const int MSG_MMP_CALIBRATION_SETVALUE = 8;
    }
}

namespace WBSD_UI
{
    public static class ParameterOperations
    {
        /// <summary>
        /// Ids of the version parameters shown on the versions screen. The MCB reports the
        /// versions of the other boards in its status range (from PAR_MCB_VOLATILE_BASE).
        /// </summary>
        public enum VERSIONS
        {
            PAR_PAYMENT_AVAILABLE = Constants.PAR_PAYMENT_AVAILABLE,
            PAR_MCB_VERSION = Constants.PAR_MCB_VERSION,
            PAR_UIB_VERSION = 200011,
            PAR_PIB_VERSION = 200012,
            PAR_CIB_VERSION = 200013,
            PAR_PLATFORM_VERSION = 200014,
            PAR_DISPENSER_FW_TYPE = Constants.PAR_DISPENSER_FW_TYPE,
            PAR_WBSD_APPLICATION_VERSION = Constants.PAR_WBSD_APPLICATION_VERSION,
            PAR_WBSD_ADAPTER_VERSION = Constants.PAR_WBSD_ADAPTER_VERSION
        }
    }
}

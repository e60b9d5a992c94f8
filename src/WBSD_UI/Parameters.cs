/*
 * String constants holding nine parameter names, so callers share one spelling. Each value equals
 * a name GenScreenParameters registers.
 */
namespace WBSD_UI
{
    /// <summary>
    /// Names of MCB parameters used by name from more than one place.
    /// </summary>
    public static class Parameters
    {
        public const string PAR_PAYMENT_AVAILABLE = "PAR_PAYMENT_AVAILABLE";
        public const string PAR_PLATFORM_VERSION = "PAR_PLATFORM_VERSION";
        public const string PAR_OLD_PLATFORM_VERSION = "PAR_OLD_PLATFORM_VERSION";
        public const string PAR_CUR_LANGUAGE = "PAR_CUR_LANGUAGE";
        /// <summary>
        /// GenScreenParameters registers this name under both MCB and PIB, with the same id.
        /// </summary>
        public const string PAR_FACTORY_RESET = "PAR_FACTORY_RESET";
        public const string PAR_PHONENR_OPERATOR1 = "PAR_PHONENR_OPERATOR1";
        public const string PAR_PHONENR_OPERATOR2 = "PAR_PHONENR_OPERATOR2";
        public const string PAR_PHONENR_SERVICE1 = "PAR_PHONENR_SERVICE1";
        public const string PAR_PHONENR_SERVICE2 = "PAR_PHONENR_SERVICE2";
    }
}

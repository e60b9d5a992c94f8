/*
 * Lists the application error codes, numbered from zero in declaration order, so PAR_ID_INVALID is
 * 0 and MOD_COMM_TIMEOUT is 13.
 */
namespace WBSD_UI
{
    public enum AppError
    {
        PAR_ID_INVALID = 0,
        PAR_NAME_INVALID,
        TRIG_VAL_INVALID,
        VALUE_NOT_FOUND,
        LABEL_NOT_FOUND,
        FILE_NOT_FOUND,
        ACTION_NOT_SUPPORTED,
        NO_COM_PORT,
        NO_PLATFORM_PACKAGE,
        NO_LANGUAGE_FILE,
        INVALID_DISPENSER_PROFILE,
        INVALID_LANGUAGE_FILE,
        MCB_COMM_TIMEOUT,
        MOD_COMM_TIMEOUT
    }
}

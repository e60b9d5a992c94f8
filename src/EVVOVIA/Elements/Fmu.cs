/*
 * Two-valued enum; NO is 0, so an unassigned Fmu field defaults to NO.
 */
namespace EVVOVIA.Elements
{
    public enum Fmu
    {
        NO = 0,
        YES = 1
    }
}

namespace WBSD_UI
{
    /// <summary>
    /// PAR_DISPENSER_FW_TYPE values, which depend on the dispenser type (see
    /// DispenserSoftwareScreen): C100 1 INT, 2 US, 3 C120; C300 1 INT STD, 2 US STD, 3 US CL;
    /// C600 1 milk coffee, 2 coffee coffee, 3 and 4 their LUX variants.
    /// </summary>
    public enum FW_Type
    {
        FW_UNECE_NO = 1,
        FW_US_NO = 2,
        FW_Low_Flow = 3,
        FW_300_INT_STD = 1,
        FW_300_US_STD = 2,
        FW_300_US_CL = 3,
        FW_NO_MC = 1,
        FW_CC = 2,
        FW_NO_MC_LUX = 3,
        FW_CC_LUX = 4
    }
}

namespace WBSD_UI
{
    /// <summary>
    /// Numbering is explicit with gaps: 5, 6, 9 and 11 have no member.
    /// </summary>
    public enum Modules
    {
        MCB = 0,
        UIB,
        PIB,
        FLAVORIT,
        FOAMINO,
        CSB = 7,
        CIB,
        WBSD = 10,
        MMP = 12
    }
}

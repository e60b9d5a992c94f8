namespace WBSD_UI.Elements
{
    public enum Ingredient
    {
        NONE = 0,
        COFFEE,
        DECAF,
        CHOCO,
        MILK,
        TEA,
        /// <summary>
        /// Equals 6, the number of members above it including NONE. New ingredients must go above
        /// it.
        /// </summary>
        NROF_INGREDIENTS        
    }
}

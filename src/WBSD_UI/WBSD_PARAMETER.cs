namespace WBSD_UI
{
    /// <summary>
    /// WBSD (PC side) parameters of the recipe chosen for a drink button.
    /// </summary>
    public enum WBSD_PARAMETER
    {
        RECIPE = Constants.PAR_RECIPE_HOT,
        RECIPE_COLD = Constants.PAR_RECIPE_COLD,
        RECIPE_AVAILABILITY = Constants.PAR_RECIPE_HOT_VALID,
        RECIPE_COLD_AVAILABILITY = Constants.PAR_RECIPE_COLD_VALID
    }
}

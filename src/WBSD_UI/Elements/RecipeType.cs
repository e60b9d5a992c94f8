namespace WBSD_UI.Elements
{
    /// <summary>
    /// Explicit 0 and 1; 0, the default, is RECIPE_HOT.
    /// </summary>
    public enum RecipeType
    {
        RECIPE_HOT = 0,
        RECIPE_COLD = 1
    }
}

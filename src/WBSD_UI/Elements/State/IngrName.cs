using System;
using System.Windows.Forms;

using WBSD_UI.Elements;


namespace WBSD_UI.Elements.State
{
    /// <summary>
    /// Shows the ingredient that the selected recipe uses in the slot named by the first parameter;
    /// the hot or cold recipe is picked by whether that name contains "COLD".
    /// </summary>
    public class IngrName : StateElement
    {
        private Ingredient CurIngredient;
        private int CurRecipeId;

        public IngrName (Label label, Label control, Parameter[] dependencies)
            :base(label, control, dependencies)
        {
        }
        //////////////////////////////////////////////////////////////////////
        public override void OnParameterChange(Parameter p)
        {
            // Ci je test ledu alebo teplej kavy
            int RecipeId = parameterStorage.Get(Modules.WBSD, (elementParameters[0].Name.Contains("COLD")) ? Constants.PAR_RECIPE_COLD : Constants.PAR_RECIPE_HOT, true);

            //Ak je nastaveny iny recept
            if (RecipeId != CurRecipeId)
            {
                //Ziskam nastaveny ingredient
                CurIngredient = RecipeConfig.GetRecipeConfig().GetRecipeIngredient(RecipeId, elementParameters[0].Name).Type;
                //Ulozim ho do premennej a Ulozim si ho aj ako posledny recept
                CurRecipeId = RecipeId;
                //Aktualizuj
                base.Update();
            }
            // Still runs the base handling, so changes to its own parameters update it again.
            base.OnParameterChange(p);

        }
        //////////////////////////////////////////////////////////////////////
        // Hodnota elementu je ingrediencia nastaveneho receptu
        public override int GetElementParameterValue()
        {
           // The value comes from the recipe, not from storage, so the base refresh of the stored
           // parameter is skipped.
           elementParameters[0].Value = (int)CurIngredient;
           return elementParameters[0].Value; //vratim ingredient
        }
        //////////////////////////////////////////////////////////////////////
        // Neobmedzuje rozsah hodnot
        protected override void DomainCheck(ref int value)
        {
        }
    }
}

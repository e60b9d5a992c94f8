/*
 * Provides a family of setting elements built on SettingElement. SettingElement holds a changed
 * flag: SetValue clamps with DomainCheck, stores the value in memory and sets the flag, and Save
 * writes the value to storage and clears the flag on success. Both OnSettingChange and IsEnabled
 * compare dependency parameters against expected values to enable or disable the label and
 * control, marshalling to the UI thread when needed. IngrPercentage and IngrStrength reload bounds
 * and defaults from the recipe configuration whenever the selected recipe changes, and
 * IngrPercentage keeps ingredient percentages summing to 100. Phone splits a 16-character text
 * into two converted integers. Recipe fills a combo box from the recipe configuration and keeps a
 * recipe-availability flag in WBSD storage in step with its state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using EVVOVIA;

namespace WBSD_UI.Elements.Setting
{
    #region Lists

    #region DomainList

    /// <summary>
    /// Combo box element whose selected index maps to an entry in domainItems.
    /// </summary>
    public class DomainList : SettingElement
    {

        public DomainList(Label label, ComboBox control, params Parameter[] dependencies) :
            base(label, control, dependencies)
        {

        }

        /// <summary>
        /// An index outside domainItems, including -1 for no selection, is ignored and leaves the
        /// flag unchanged. When a second parameter exists, the item value is written straight into
        /// WBSD storage by Id and then read back by Name, so elementParameters[1] reflects what
        /// storage holds.
        /// </summary>
        public override void SetValue(int index)
        {
            if (index >= 0 && index < domainItems.Count)
            {
                elementParameters[0].Value = domainItems[index].ItemValue;

                if (elementParameters.Count > 1)
                {
                    parameterStorage.Set(Modules.WBSD, elementParameters[1].Id, domainItems[index].ItemValue);
                    elementParameters[1].Value = parameterStorage.Get(Modules.WBSD, elementParameters[1].Name);
                }

                parameterChanged = true;
            }
        }

    }

    #endregion

    #region IngrPercentage

    /// <summary>
    /// Numeric control for one ingredient's share, in percent, of the selected recipe.
    /// </summary>
    public class IngrPercentage : SettingElement
    {
        /// <summary>
        /// Chosen once in the constructor from the MCB platform identification. It selects the US
        /// or the international default percentages when the recipe changes.
        /// </summary>
        PlatformId PlatformId;
        /// <summary>
        /// A value of -1 means no recipe has been seen yet. OnSettingChange uses this to tell its
        /// first call apart from a real recipe change.
        /// </summary>
        Int32 CurRecipeId = -1;

        public IngrPercentage(Label label, NumericUpDown control, Parameter[] dependencies) :
            base(label, control, dependencies)
        {
            if (parameterStorage.Get(Modules.MCB, "PAR_PLATFORM_IDENTIFICATION") == (Int32)PlatformId.UNITED_STATES)
            {
                PlatformId = PlatformId.UNITED_STATES;
            }
            else
            {
                PlatformId = PlatformId.INTERNATIONAL;
            }
        }

        /// <summary>
        /// Clamps to the current recipe ingredient's min/max percentage. The ingredient lookup runs
        /// first, but the clamp is skipped when CurRecipeId is 0.
        /// </summary>
        protected override void DomainCheck(ref int value)
        {
            RecipeConfig.RecipeIngredient CurrentRecipeIngredient = RecipeConfig.GetRecipeConfig().GetRecipeIngredient(CurRecipeId, elementParameters[0].Name);

            if (CurRecipeId != 0)
            {
                // Check min/max percentage of the current recipeIngredient
                if (value > CurrentRecipeIngredient.MaxPercentage)
                {
                    value = CurrentRecipeIngredient.MaxPercentage;
                }
                else if (value < CurrentRecipeIngredient.MinPercentage)
                {
                    value =  CurrentRecipeIngredient.MinPercentage;
                }
            }
        }

        /// <summary>
        /// Runs after any setting change. If the control is disabled, it only records the recipe.
        /// With no recipe, it stops. Otherwise it decides the enabled state from the ingredient
        /// count and sets the control bounds. On a recipe change it loads the default percentage
        /// and returns. In all other cases it recomputes the value so the percentages fit together,
        /// then clamps it.
        /// </summary>
        public override void OnSettingChange(List<Parameter> parameters)
        {
            base.OnSettingChange(parameters);
            bool fFoaminoOrMmpRecipe = false;
            // fCold selects the cold recipe parameter, and the _COLD names are carried into the
            // correction helpers.
            bool fCold = elementParameters[0].Name.Contains("COLD");
            int recipeId;

            // A disabled control only tracks the recipe id. When the control is later enabled with
            // the same recipe, that recipe is therefore not treated as a change, and the stored
            // percentage is not reset to the default.
            if (!control.Enabled)
            {
                recipeId = parameterStorage.Get(Modules.WBSD, fCold ? (Int32)WBSD_PARAMETER.RECIPE_COLD : (Int32)WBSD_PARAMETER.RECIPE, true);
                CurRecipeId = recipeId;
                return;
            }

            recipeId = parameterStorage.Get(Modules.WBSD, fCold ? (Int32)WBSD_PARAMETER.RECIPE_COLD : (Int32)WBSD_PARAMETER.RECIPE, true);
            // Recipe id 0 means no recipe is selected, so the control is left as it is.
            if (recipeId == 0)
            {
                return;
            }
            

            RecipeConfig.RecipeIngredient CurrentRecipeIngredient = RecipeConfig.GetRecipeConfig().GetRecipeIngredient(recipeId, elementParameters[0].Name);
            int iIngredientCount = RecipeConfig.GetRecipeConfig().GetRecipeIngredientCount(recipeId);
            // Any nonzero MCB value counts as MMP being available.
            bool fMmpAvailable = (parameterStorage.Get(Modules.MCB, "PAR_MMP_AVAILABLE") != 0);

            // check percentage usability
            switch (iIngredientCount)
            {
                // With zero or one ingredient, the control is disabled unless all of these hold:
                // the recipe is foamino/MMP, MMP is available, the dispenser is not C600, the
                // element is MAIN or SECOND, and the recipe id is one of the listed milk recipes.
                // In that case the control is enabled and fFoaminoOrMmpRecipe is set.
                case 0: // NONE only free water may be allowed
                case 1: // SINGLE can use only the main ingredient, we use 100 for this one
                    {
                        // check recipe for foamino use
                        if (RecipeConfig.GetRecipeConfig().GetRecipe(recipeId).IsFoaminoOrMmp
                            && fMmpAvailable
                            && Utils.GetDispenserType() != DispenserType.C600)  // MMP not available on C600
                        {
                            if (elementParameters[0].Name.Contains("PERC_MAIN") ||
                                elementParameters[0].Name.Contains("PERC_SECOND"))
                            {
                                // currently foamino or mmp recipe
                                if (recipeId == (int)RecipeName.CAPPUCCINO_FAST || recipeId == (int)RecipeName.DECAF_CAPPUCCINO_FAST ||
                                    recipeId == (int)RecipeName.CAPPUCCINO || recipeId == (int)RecipeName.DECAF_CAPPUCCINO ||
                                    recipeId == (int)RecipeName.CAFEAULAIT || recipeId == (int)RecipeName.DECAF_CAFEAULAIT ||
                                    recipeId == (int)RecipeName.CAFE_MILK || recipeId == (int)RecipeName.DECAF_CAFE_MILK ||
                                    recipeId == (int)RecipeName.ICED_CAPPUCCINO || recipeId == (int)RecipeName.ICED_DECAF_CAPPUCCINO ||
                                    recipeId == (int)RecipeName.ICED_CAFEAULAIT || recipeId == (int)RecipeName.ICED_DECAF_CAFEAULAIT)
                                {
                                    // can use MAIN / SECOND ingredient here and use foamino combination
                                    label.Enabled = true;
                                    control.Enabled = true;
                                    fFoaminoOrMmpRecipe = true;
                                    // Leaves the switch early, skipping the disabling lines below.
                                    break;
                                }
                            }
                        }

                        label.Enabled = false;
                        control.Enabled = false;

                        break;
                    }
                // With two ingredients, only the third-ingredient control is disabled.
                case 2: // DOUBLE has two ingredient percentages, THIRD ingredient is Always 100
                    {
                        // hide third ingredient 
                        if (elementParameters[0].Name.Contains("THIRD_INGR"))
                        {
                            // THIRD
                            label.Enabled = false;
                            control.Enabled = false;
                        }
                        else
                        {
                            // MAIN or SECOND
                            label.Enabled = true;
                            control.Enabled = true;
                        }
                        break;
                    }
                // All three controls are enabled. Counts above 3 match no case and leave the
                // enabled state unchanged.
                case 3: // FULL
                    {
                        label.Enabled = true;
                        control.Enabled = true;
                        break;
                    }
            }//ENDSWITCH

            // set defaults for selectable percentage for the recipe and ingredient
            ((NumericUpDown)control).Minimum = CurrentRecipeIngredient.MinPercentage;
            ((NumericUpDown)control).Maximum = CurrentRecipeIngredient.MaxPercentage;

            // Fix real percentage related to the current value
            int value = elementParameters[0].Value;

            // If percentage value is changed because of foamino or MMP influences we reset CorrectPercentage
            bool fFoaminoMmpInfluenceFound = false;

            // first check if foamino button is active
            if (fFoaminoOrMmpRecipe)
            {
                // check if MAIN or SECOND ingredient
                if (elementParameters[0].Name.Contains("PERC_MAIN_INGR"))
                {
                    // Contains also matches the _COLD names, so this MMP branch covers hot and
                    // cold. Indices 2 and 3 are SECOND and THIRD, as mapped by
                    // GetIngrPercentageString.
                    fFoaminoMmpInfluenceFound = true;
                    value = GetMmpCorrectedPercentage(parameters, iIngredientCount, elementParameters[0].Value, 2, 3, fCold);
                }
                else if (!fFoaminoMmpInfluenceFound &&
                         elementParameters[0].Name.Contains("PERC_SECOND_INGR"))
                {
                    // For SECOND, the other two ingredients are MAIN (1) and THIRD (3).
                    fFoaminoMmpInfluenceFound = true;
                    value = GetMmpCorrectedPercentage(parameters, iIngredientCount, elementParameters[0].Value, 1, 3, fCold);
                }
            }
            // Reached only with a nonzero recipeId. If the stored recipe differs from the last one
            // seen, the platform default percentage replaces both the parameter and the control
            // value. The method then returns, skipping the correction below.
            if (recipeId != 0 && CurRecipeId >= 0)
            {
                if (recipeId != CurRecipeId)
                {
                    RecipeConfig recipeConfig = RecipeConfig.GetRecipeConfig();

                    elementParameters[0].Value = PlatformId == PlatformId.UNITED_STATES ?
                        recipeConfig.GetRecipeIngredientDefPercentageUS(recipeId, elementParameters[0].Name) :
                        recipeConfig.GetRecipeIngredientDefPercentageInt(recipeId, elementParameters[0].Name);
                    ((NumericUpDown)control).Value = elementParameters[0].Value;

                    CurRecipeId = recipeId;

                    return;
                }
            }
            else if (CurRecipeId < 0)
            {
                // On the first call the recipe is only recorded, so the stored percentage is kept
                // rather than reset to the default.
                CurRecipeId = recipeId;
            }

            // check also in relation with other waters 
            if (!fFoaminoMmpInfluenceFound)
            {
                // EndsWith does not match names ending in _COLD, so cold elements fall through to
                // the _COLD branches below. THIRD is corrected only when the recipe has three
                // ingredients.
                if (elementParameters[0].Name.EndsWith("PERC_MAIN_INGR"))
                {
                    value = GetCorrectedPercentage(parameters, iIngredientCount, elementParameters[0].Value, 2, 3, false);
                }
                else if (elementParameters[0].Name.EndsWith("PERC_SECOND_INGR"))
                {
                    value = GetCorrectedPercentage(parameters, iIngredientCount, elementParameters[0].Value, 1, 3, false);
                }
                else if (elementParameters[0].Name.EndsWith("PERC_THIRD_INGR") &&
                    iIngredientCount == 3)
                {
                    value = GetCorrectedPercentage(parameters, iIngredientCount, elementParameters[0].Value, 1, 2, false);
                }
                else if (elementParameters[0].Name.EndsWith("PERC_MAIN_INGR_COLD"))
                {
                    value = GetCorrectedPercentage(parameters, iIngredientCount, elementParameters[0].Value, 2, 3, true);
                }
                else if (elementParameters[0].Name.EndsWith("PERC_SECOND_INGR_COLD"))
                {
                    value = GetCorrectedPercentage(parameters, iIngredientCount, elementParameters[0].Value, 1, 3, true);
                }
                else if (elementParameters[0].Name.EndsWith("PERC_THIRD_INGR_COLD") &&
                    iIngredientCount == 3)
                {
                    value = GetCorrectedPercentage(parameters, iIngredientCount, elementParameters[0].Value, 1, 2, true);
                }
            }
            // correct value if new percentage is changed but not related to foamino influences
            if (value != elementParameters[0].Value)
            {
                // The corrected value is clamped to the ingredient's range. For example, MAIN in a
                // three-ingredient recipe with SECOND 30 and THIRD 20 gives 50, and a max of 40
                // then stores 40.
                elementParameters[0].Value = value;
                // Console trace of each adjustment.
                Console.WriteLine("Adjust to {0}", value);
                if (elementParameters[0].Value > CurrentRecipeIngredient.MaxPercentage)
                {
                    elementParameters[0].Value = CurrentRecipeIngredient.MaxPercentage;
                }
                else if (elementParameters[0].Value < CurrentRecipeIngredient.MinPercentage)
                {
                    elementParameters[0].Value = CurrentRecipeIngredient.MinPercentage;
                }
                ((NumericUpDown)control).Value = elementParameters[0].Value;
            }
            else if (control.Enabled)
            {
                ((NumericUpDown)control).Value = elementParameters[0].Value;
            }
        }

        // The total  water allocation in this drink must not exceed 100% , so when the percentage of the Main water is allocated and 
        // there are other percentages that are allocated, the system must adjust the quantity of any of the other waters in a way that 
        // the total amount is always 100%.
        // for ex: Assume  an Espresso that has 20% free water has been allocated )on the Main water  button press, 
        // The Second waters must be able to also allocated 20% even if it’s above 80% - this will cause the system to adjust the Main percentage to 
        // 80% the third button does not; and the total will only amount to 100%. 
        // Main can be allocated any figure it wants up to 100% but On change of value it must ensure that the other buttons will not exceed 100%
        // E.g  If main 80% <------ Second exceded 20% then this should adjust as 80%/20 <---- 60%/40% and the same applies inclusive of the Third button on a third button value change.
        private Int32 GetCorrectedPercentage(List<Parameter> parameters, Int32 IngredientCount, Int32 CurIngrPerc, Int32 OtherIngrIdx1, Int32 OtherIngrIdx2, Boolean fCold)
        {
            // Sibling names are built from the first 10 characters of this parameter's name plus a
            // suffix. For example, "PAR_BTN01_" + "PERC_SECOND_INGR" gives
            // "PAR_BTN01_PERC_SECOND_INGR". The name therefore needs at least 10 characters.
            string OtherIngrName1 = elementParameters[0].Name.Substring(0, 10) +
                                    GetIngrPercentageString(OtherIngrIdx1, fCold);
            string OtherIngrName2 = elementParameters[0].Name.Substring(0, 10) +
                                    GetIngrPercentageString(OtherIngrIdx2, fCold);
            int CorrectedIngrPerc = CurIngrPerc;
            // The -1 marks a value not found yet. A value from the changed-parameter list takes
            // precedence, and otherwise the current MCB storage value is used.
            int Other1IngrPerc = -1;
            int Other2IngrPerc = -1;

            //Check if the other parameters where changed...
            foreach (Parameter p in parameters)
            {
                if (p.Name.Equals(OtherIngrName1))
                {
                    Other1IngrPerc = p.Value;
                }
                else if (p.Name.Equals(OtherIngrName2))
                {
                    Other2IngrPerc = p.Value;
                }
            }
            if (Other1IngrPerc < 0)
            {
                Other1IngrPerc = parameterStorage.Get(Modules.MCB, OtherIngrName1);
            }
            if (Other2IngrPerc < 0)
            {
                Other2IngrPerc = parameterStorage.Get(Modules.MCB, OtherIngrName2);
            }

            // With zero or one ingredient, MAIN (others 2 and 3) is forced to 100 and any other
            // ingredient to 0.
            if (IngredientCount == 0 || IngredientCount == 1)
            {
                CorrectedIngrPerc = (OtherIngrIdx1 == 2 && OtherIngrIdx2 == 3) ? 100 : 0;
            }
            else if (IngredientCount == 2)
            {
                // With two ingredients, only the first other ingredient counts. For example, MAIN
                // 70 with SECOND 40 becomes 60.
                if (CorrectedIngrPerc + Other1IngrPerc != 100)
                {
                    CorrectedIngrPerc = 100 - Other1IngrPerc;
                }
            }
            else if (IngredientCount == 3)
            {
                // For example, SECOND with MAIN 50 and THIRD 30 becomes 20. If the others sum to
                // more than 100 the result is negative, and the caller clamps it to the ingredient
                // minimum.
                if (CorrectedIngrPerc + Other1IngrPerc + Other2IngrPerc != 100)
                {
                    CorrectedIngrPerc = 100 - Other1IngrPerc - Other2IngrPerc;
                }
            }

            return CorrectedIngrPerc;
        }

        /// <summary>
        /// Same name and lookup scheme as GetCorrectedPercentage, but it corrects only
        /// single-ingredient recipes, where this value and the first other must sum to 100. For
        /// example, MAIN 60 with SECOND stored as 30 becomes 70. Any other count returns the input
        /// unchanged.
        /// </summary>
        private Int32 GetMmpCorrectedPercentage(List<Parameter> parameters, Int32 IngredientCount, Int32 CurIngrPerc, Int32 OtherIngrIdx1, Int32 OtherIngrIdx2, Boolean fCold)
        {
            string OtherIngrName1 = elementParameters[0].Name.Substring(0, 10) +
                                    GetIngrPercentageString(OtherIngrIdx1, fCold);
            string OtherIngrName2 = elementParameters[0].Name.Substring(0, 10) +
                                    GetIngrPercentageString(OtherIngrIdx2, fCold);
            int CorrectedIngrPerc = CurIngrPerc;
            int Other1IngrPerc = -1;
            int Other2IngrPerc = -1;

            //Check if the other parameters where changed...
            foreach (Parameter p in parameters)
            {
                if (p.Name.Equals(OtherIngrName1))
                {
                    Other1IngrPerc = p.Value;
                }
                else if (p.Name.Equals(OtherIngrName2))
                {
                    Other2IngrPerc = p.Value;
                }
            }
            if (Other1IngrPerc < 0)
            {
                Other1IngrPerc = parameterStorage.Get(Modules.MCB, OtherIngrName1);
            }
            if (Other2IngrPerc < 0)
            {
                Other2IngrPerc = parameterStorage.Get(Modules.MCB, OtherIngrName2);
            }

            if (IngredientCount == 1 && CorrectedIngrPerc + Other1IngrPerc != 100)
            {
                CorrectedIngrPerc = 100 - Other1IngrPerc;
            }

            return CorrectedIngrPerc;
        }

        /// <summary>
        /// Maps 1 to MAIN, 2 to SECOND and 3 to THIRD. Any other index returns an empty string,
        /// which leaves only the 10-character prefix as the sibling name.
        /// </summary>
        private static string GetIngrPercentageString(Int32 IngrIdx, Boolean fCold)
        {
            string strIngr;

            switch (IngrIdx)
            {
                case 1: strIngr = "MAIN"; break;
                case 2: strIngr = "SECOND"; break;
                case 3: strIngr = "THIRD"; break;
                default: return "";
            }

            return "PERC_"+ strIngr + "_INGR"+ (fCold ? "_COLD" : "");   //PAR_BTN01_PERC_MAIN_INGR || PAR_BTN03_PERC_MAIN_INGR_COLD
        }
    }

    #endregion

    #region IngrStrength

    /// <summary>
    /// Ingredient strength, stored as an integer in tenths and shown as a one-decimal or whole
    /// number depending on the ingredient type.
    /// </summary>
    public class IngrStrength : SettingElement
    {
        /// <summary>
        /// Starts as the "none" ingredient, so IsEnabled returns false until OnSettingChange
        /// resolves a real ingredient.
        /// </summary>
        RecipeConfig.RecipeIngredient CurIngredient = RecipeConfig.GetRecipeConfig().GetRecipeIngredientNone();
        PlatformId PlatformId;
        Int32 CurRecipeId = -1;

        public IngrStrength(Label label, NumericUpDown control, Parameter[] dependencies) :
            base(label, control, dependencies)
        {
            if (parameterStorage.Get(Modules.MCB, "PAR_PLATFORM_IDENTIFICATION") == (Int32)PlatformId.UNITED_STATES)
            {
                PlatformId = PlatformId.UNITED_STATES;
            }
            else
            {
                PlatformId = PlatformId.INTERNATIONAL;
            }
        }

        /// <summary>
        /// Clamps to the ingredient ratio range, but only once a real recipe (id greater than 0)
        /// has been recorded.
        /// </summary>
        protected override void DomainCheck(ref int value)
        {
            if (CurRecipeId > 0)
            {
                if (value > CurIngredient.MaxRatio)
                {
                    value = CurIngredient.MaxRatio;
                }
                else if (value < CurIngredient.MinRatio)
                {
                    value = CurIngredient.MinRatio;
                }
            }
        }

        /// <summary>
        /// Same recipe tracking as IngrPercentage. It also sets control bounds, step and decimals
        /// by ingredient type, snaps the stored value, and on a recipe change loads the platform
        /// default ratio and marks the element as changed.
        /// </summary>
        public override void OnSettingChange(List<Parameter> parameters)
        {
            base.OnSettingChange(parameters);
            bool fCold = elementParameters[0].Name.Contains("COLD");
            int recipeId;

            if (!control.Enabled)
            {
                recipeId = parameterStorage.Get(Modules.WBSD, fCold ? (Int32)WBSD_PARAMETER.RECIPE_COLD : (Int32)WBSD_PARAMETER.RECIPE, true);
                CurRecipeId = recipeId;
                return;
            }

            recipeId = parameterStorage.Get(Modules.WBSD, fCold ? (Int32)WBSD_PARAMETER.RECIPE_COLD : (Int32)WBSD_PARAMETER.RECIPE, true);
            if (recipeId == 0)
            {
                return;
            }

            // Refreshed on every enabled call, so IsEnabled and DomainCheck see the current
            // ingredient.
            CurIngredient = RecipeConfig.GetRecipeConfig().GetRecipeIngredient(recipeId, elementParameters[0].Name);

            // A recipe without this ingredient disables the element, and the recipe is still
            // recorded so a later change can be detected.
            if (CurIngredient.Type == Ingredient.NONE)
            {
                CurRecipeId = recipeId;
                SetEnabled(false);
                return;
            }
            
            ((NumericUpDown)control).Minimum = ((decimal)CurIngredient.MinRatio) / 10;
            ((NumericUpDown)control).Maximum = ((decimal)CurIngredient.MaxRatio) / 10;

            // Milk steps by 0.6. Its stored value snaps to 26 or 32 (shown as 2.6 or 3.2),
            // depending on whether it is below 30. Only the parameter is changed here, not the
            // control.
            if (CurIngredient.Type == Ingredient.MILK)
            {
                ((NumericUpDown)control).Increment = 0.6M;
                ((NumericUpDown)control).DecimalPlaces = 1;

                if (elementParameters[0].Value < 30)
                {
                    elementParameters[0].Value = 26;
                }
                else 
                {
                    elementParameters[0].Value = 32;
                }
            }
            else if (CurIngredient.Type == Ingredient.CHOCO)
            {
                ((NumericUpDown)control).Increment = 0.1M;
                ((NumericUpDown)control).DecimalPlaces = 1;
            }
            else
            {
                ((NumericUpDown)control).Increment = decimal.One;
                ((NumericUpDown)control).DecimalPlaces = 0;

                // Rounds to the nearest multiple of 10 using integer division. For example, 47
                // gives 52 / 10 * 10 = 50, and 44 gives 49 / 10 * 10 = 40, so whole numbers are
                // displayed. Choco values are not snapped.
                elementParameters[0].Value = ((elementParameters[0].Value + 5) / 10) * 10;
            }//ENDIF

            // On a recipe change, the default ratio for the platform replaces both the parameter
            // and the control value. The flag is set so the next Save persists the default.
            if (recipeId != 0 && CurRecipeId >= 0)
            {
                if (recipeId != CurRecipeId)
                {
                    CurIngredient = RecipeConfig.GetRecipeConfig().GetRecipeIngredient(recipeId, elementParameters[0].Name);

                    elementParameters[0].Value = PlatformId == PlatformId.UNITED_STATES ? CurIngredient.DefRatioUS : CurIngredient.DefRatioInt;
                    ((NumericUpDown)control).Value = ((decimal)elementParameters[0].Value) / 10;

                    parameterChanged = true;

                    CurRecipeId = recipeId;

                    return;
                }
            }//ENDIF
            else if (CurRecipeId < 0)
            {
                // On the first call, the recipe is only recorded and the current ratio is kept.
                CurRecipeId = recipeId;
            }
        }

        /// <summary>
        /// Converts the displayed decimal to tenths. For example, 3.2 gives 32, and the cast
        /// truncates, so 2.66 gives 26.
        /// </summary>
        public void SetValue(decimal value)
        {
            base.SetValue((int)(value * 10));
        }

        /// <summary>
        /// Reverses the scaling, turning 32 into "3.2". decimal.ToString uses the current culture's
        /// decimal separator.
        /// </summary>
        protected override string GetControlText()
        {
            return (((decimal)GetElementParameterValue()) / 10).ToString();
        }

        /// <summary>
        /// Also disabled while the recipe has no such ingredient.
        /// </summary>
        protected override bool IsEnabled()
        {
            return base.IsEnabled() && (CurIngredient.Type != Ingredient.NONE);
        }
    }

    #endregion

    #region Phone

    /// <summary>
    /// Phone number of up to 16 characters. It is split into two 8-character halves, and each half
    /// is converted with Utils.Ascii2Bcd into one integer parameter.
    /// </summary>
    public class Phone : SettingElement
    {
        public Phone(Label label, TextBox control, Parameter[] dependencies) :
            base(label, control, dependencies)
        {

        }

        public void SetValue(string value)
        {
            // Padding to 16 guarantees that both Substring calls have enough characters. Text
            // longer than 16 is cut here, but Save refuses it by checking the control text.
            value = value.PadRight(16,' ');

            elementParameters[0].Value = (int)Utils.Ascii2Bcd(value.Substring(0,8));
            elementParameters[1].Value = (int)Utils.Ascii2Bcd(value.Substring(8,8));

            parameterChanged = true;
        }

        public void SetChanged()
        {
            parameterChanged = true;
        }

        /// <summary>
        /// Reads both halves from storage, rebuilds the text and posts it to the control on the UI
        /// thread. Unlike Date, it does not skip the refresh when the user has focus or an edit is
        /// pending.
        /// </summary>
        public override void Update()
        {
            if (!IsDispenserSupported(Utils.GetDispenserType()))
            {
                return;
            }

            // get value from the parameter storage
            elementParameters[0].Value = parameterStorage.Get(elementParameters[0].Module, elementParameters[0].Name);
            elementParameters[1].Value = parameterStorage.Get(elementParameters[1].Module, elementParameters[1].Name);

            // set new control value
            string controlValue = GetControlText();
            if (control.InvokeRequired)
            {
                ControlSetValueCb d = new ControlSetValueCb(ControlSetValue);
                control.BeginInvoke(d, new object[] { controlValue });
            }
            else
            {
                ControlSetValue(controlValue);
            }

            SetEnabled(IsEnabled());
        }

        protected override string GetControlText()
        {
            StringBuilder value = new StringBuilder();
            value.Append(Utils.Bcd2Ascii((uint)elementParameters[0].Value));
            value.Append(Utils.Bcd2Ascii((uint)elementParameters[1].Value));
            // TrimEnd with an empty array trims trailing white-space characters.
            return value.ToString().TrimEnd(new char[]{});
        }

        public override bool Save()
        {
            // Refuses to save text over 16 characters without writing anything, and GetSaveError
            // supplies the message shown for this.
            if (control.Text.Length > 16)
            {
                return false;
            }

            // The second half is written only if the first write succeeded.
            bool res = parameterStorage.Set(
                elementParameters[0].Module,
                elementParameters[0].Name,
                elementParameters[0].Value);
                
            if (res)
            {
                res = parameterStorage.Set(
                    elementParameters[1].Module,
                    elementParameters[1].Name,
                    elementParameters[1].Value);
            }

            return res;
        }

        public override string GetSaveError()
        {
            return Language.GetLanguage().GetText("TXT_UI_MESSAGE_32");
        }
    }

    #endregion

    #region Range

    /// <summary>
    /// Numeric element that uses the base SettingElement behaviour unchanged.
    /// </summary>
    public class Range : SettingElement
    {
        public Range(Label label, NumericUpDown control, params Parameter[] dependencies) :
            base(label, control, dependencies)
        {

        }
    }

    #endregion

    #region Recipe

    /// <summary>
    /// Combo box for choosing the recipe assigned to a drink button, hot or cold as indicated by
    /// its parameter name.
    /// </summary>
    public class Recipe : SettingElement
    {
        // Drink button object including form elements
        DrinkButton drinkButton;

        #region logging

        /// <summary>
        /// Prefix for log messages from this element.
        /// </summary>
        private const string PREF_DEBUG = "Recipe: ";

        #endregion
        public Recipe(DrinkButton drinkButton, Label label, ComboBox control, Parameter[] dependencies) :
            base(label, control, dependencies)
        {
            this.drinkButton = drinkButton;
        }

        /// <summary>
        /// Besides the in-memory value, writes the selection straight into WBSD storage under the
        /// second parameter's Id. Other elements reading WBSD storage therefore see it without
        /// waiting for Save.
        /// </summary>
        protected override void SetElementParameterValue(int value) 
        {
            elementParameters[0].Value = value;
            parameterStorage.Set(Modules.WBSD, elementParameters[1].Id, value);
        }

        /// <summary>
        /// An empty domain or index -1 leaves the value unchanged, though the flag is still set.
        /// Availability becomes 1 only when the control is enabled and the chosen value is nonzero.
        /// </summary>
        public override void SetValue(int index)
        {
            if (domainItems.Count != 0)
            {
                if (index != -1)
                {
                    int newValue = domainItems[index].ItemValue;
                    SetElementParameterValue(newValue);
                    parameterStorage.Set(
                        Modules.WBSD,
                        elementParameters[0].Name.Contains("COLD") ? (Int32)WBSD_PARAMETER.RECIPE_COLD_AVAILABILITY : (Int32)WBSD_PARAMETER.RECIPE_AVAILABILITY,
                        (control.Enabled && (newValue != 0)) ? 1 : 0);
                }
            }
            parameterChanged = true;
        }

        protected static void Log(string Stringa)
        {
            DateTime now = DateTime.Now;

            string timestamp = now.Day.ToString("00") + "/" + now.Month.ToString("00") + "/" + now.Year.ToString("0000") + " " +
                  now.Hour.ToString("00") + ":" + now.Minute.ToString("00") + ":" + now.Second.ToString("00") + "." +
                  now.Millisecond.ToString("000") + " ";
        }

        /// <summary>
        /// After the base save succeeds, writes the foamino action for this button if the selected
        /// recipe is non-zero and not iced. The action is MMP_DISPENSE for a foamino/MMP recipe
        /// with MMP available, PREPARATE for one without MMP, and NOTHING_IN_HOPPER otherwise. The
        /// result of that write replaces res.
        /// </summary>
        public override bool Save()
        {
            bool res = base.Save();
            if (res)
            {
                int recipeId = parameterStorage.Get(
                    Modules.WBSD,
                    elementParameters[0].Name.Contains("COLD") ? (Int32)WBSD_PARAMETER.RECIPE_COLD : (Int32)WBSD_PARAMETER.RECIPE,
                    true);

                RecipeConfig.RecipeDefinition CurrentRecipe = RecipeConfig.GetRecipeConfig().GetRecipe(recipeId);

                if (recipeId != 0 && !CurrentRecipe.IsIced)
                {
                    // Derives this button's parameter name from its own name, using the template
                    // name as the pattern.
                    string foaminoActionName = Utils.GetButtonParameterName(elementParameters[0].Name, "PAR_BTN11_FOAMINO_ACTION");
                    res = parameterStorage.Set(
                        elementParameters[0].Module, 
                        foaminoActionName,
                        CurrentRecipe.IsFoaminoOrMmp ? (
                            ((parameterStorage.Get(Modules.MCB, "PAR_MMP_AVAILABLE") != 0) ? (int)CoffeeMaker.UseAction.MMP_DISPENSE : (int)CoffeeMaker.UseAction.PREPARATE)) : 
                                                        (int)CoffeeMaker.UseAction.NOTHING_IN_HOPPER);
                }
            }
            return res;
        }

        public override void Update()
        {
            if (!IsDispenserSupported(Utils.GetDispenserType()))
            {
                return;
            }
            // The combo box is filled only on the first Update, while it is still empty.
            if (((ComboBox)control).Items.Count == 0)
            {
                FillDomainList();
                FillComboBox();
            }
            base.Update();
        }

        /// <summary>
        /// For a cold element whose button outlet is ICED_COFFEE, the second dependency is replaced
        /// by PAR_BIBW_ENABLED_COLD, keeping its module and expected value. This requires at least
        /// two dependencies. The result is mirrored into the availability flag, and with no
        /// parameters the method returns false without writing it.
        /// </summary>
        protected override bool IsEnabled()
        {
            bool fEnabled = false;

            if (elementParameters.Count > 0) // check if the parameter exists
            {
                if (elementParameters[0].Name.Contains("COLD"))
                {
                    // check if the button belonging to this element is an iced button and update the dependencies
                    string ParNameOutletid = Utils.GetButtonParameterName(elementParameters[0].Name, "PAR_BTN11_OUTLET_ID");
                    if (parameterStorage.Get(Modules.MCB, parameterStorage.GetParameterId(Modules.MCB, ParNameOutletid), true) ==
                        (int)CoffeeMaker.OutletIngredientConnections.ICED_COFFEE)
                    {
                        this.dependencies[1] = new Parameter("PAR_BIBW_ENABLED_COLD",
                                          dependencies[1].Module,
                                          parameterStorage.GetParameterId(Modules.MCB, "PAR_BIBW_ENABLED_COLD"),
                                          dependencies[1].Value);
                    }
                }

                fEnabled = base.IsEnabled();
                parameterStorage.Set(
                    Modules.WBSD,
                    elementParameters[0].Name.Contains("COLD") ? (Int32)WBSD_PARAMETER.RECIPE_COLD_AVAILABILITY : (Int32)WBSD_PARAMETER.RECIPE_AVAILABILITY,
                    fEnabled ? 1 : 0);
            }
            return fEnabled;
        }

        /// <summary>
        /// Keeps the availability flag in step with the enabled state. The flag is 1 only when the
        /// element is enabled and the recipe value is nonzero.
        /// </summary>
        protected override void SetEnabled(bool enable)
        {
            base.SetEnabled(enable);
            parameterStorage.Set(
                Modules.WBSD,
                elementParameters[0].Name.Contains("COLD") ? (Int32)WBSD_PARAMETER.RECIPE_COLD_AVAILABILITY : (Int32)WBSD_PARAMETER.RECIPE_AVAILABILITY,
                (enable && (elementParameters[0].Value != 0)) ? 1 : 0);
        }

        /// <summary>
        /// Appends the recipes allowed at this button's row and column without clearing domainItems
        /// first. It is called only while the combo box is empty.
        /// </summary>
        private void FillDomainList()
        {
            RecipeConfig recipeConfig = RecipeConfig.GetRecipeConfig();

            domainItems.AddRange(recipeConfig.GetButtonRecipes(
                parameterStorage,
                drinkButton.Row,
                drinkButton.Column,
                elementParameters[0].Name.Contains("COLD")));
        }

        /// <summary>
        /// Selects the entry whose value matches the second parameter, and if several match, the
        /// last one wins. With no match, the out-of-range text is shown and availability is set to
        /// 0. BeginUpdate and EndUpdate batch the item additions.
        /// </summary>
        private void FillComboBox()
        {
            ((ComboBox)control).BeginUpdate();
            int ix = -1;
            for (int i = 0; i < domainItems.Count; i++)
            {
                ((ComboBox)control).Items.Add(Language.GetLanguage().GetText(domainItems[i].ToString()));
                if (domainItems[i].ItemValue == elementParameters[1].Value)
                {
                    ix = i;
                }
            }

            if (ix < 0)
            {
                control.Text = Language.GetLanguage().GetText("TXT_OUT_OF_RANGE");
                parameterStorage.Set(
                    Modules.WBSD,
                    elementParameters[0].Name.Contains("COLD") ? (Int32)WBSD_PARAMETER.RECIPE_COLD_AVAILABILITY : (Int32)WBSD_PARAMETER.RECIPE_AVAILABILITY,
                    0);
            }
            else
            {
                ((ComboBox)control).SelectedIndex = ix;
                parameterStorage.Set(
                    Modules.WBSD,
                    elementParameters[0].Name.Contains("COLD") ? (Int32)WBSD_PARAMETER.RECIPE_COLD_AVAILABILITY : (Int32)WBSD_PARAMETER.RECIPE_AVAILABILITY,
                    1);
            }
            ((ComboBox)control).EndUpdate();
        }
    }

    #endregion

    #region SettingElement

    /// <summary>
    /// Base class for editable settings. Subclasses override DomainCheck, SetElementParameterValue,
    /// IsEnabled and SetEnabled to change how values are clamped, stored and enabled.
    /// </summary>
    public class SettingElement : Element
    {
        /// <summary>
        /// True from an in-memory edit until a successful Save. Date uses it to protect user input
        /// from refreshes.
        /// </summary>
        protected bool parameterChanged;

        public SettingElement(Label label, Control control, Parameter[] dependencies) : 
            base(label, control, dependencies)
        {
            parameterChanged = false;
        }

        public virtual bool Changed()
        {
            return parameterChanged;
        }

        /// <summary>
        /// Clamps, stores in memory and flags the change. Nothing reaches storage until Save.
        /// </summary>
        public virtual void SetValue(int value)
        {
            DomainCheck(ref value);
            SetElementParameterValue(value);
            parameterChanged = true;
        }

        /// <summary>
        /// Writes only the first parameter. The flag is cleared only when the write succeeds, so a
        /// failed save keeps the element marked as changed.
        /// </summary>
        public virtual bool Save()
        {
            bool res = parameterStorage.Set(
                elementParameters[0].Module,
                elementParameters[0].Name,
                elementParameters[0].Value);
            if (res)
            {
                parameterChanged = false;
            }
            return res;
        }

        /// <summary>
        /// An empty string means there is no specific error text.
        /// </summary>
        public virtual string GetSaveError()
        {
            return "";
        }

        /// <summary>
        /// Each dependency's expected value is compared with the changed-parameter list, matched by
        /// module and Id, or with storage by name when it is not in the list. The first mismatch
        /// disables the element. For example, a dependency expecting 1 that arrives as 0 disables
        /// it even while storage still holds 1. Null dependencies or an unsupported dispenser
        /// return without changing anything.
        /// </summary>
        public virtual void OnSettingChange(List<Parameter> parameters)
        {
            if (!IsDispenserSupported(Utils.GetDispenserType()) || dependencies == null)
            {
                return;
            }
            bool enableControls = true;
            foreach (Parameter p in dependencies)
            {
                bool match = false;
                foreach (Parameter sp in parameters)
                {
                    if (p.Module == sp.Module && p.Id == sp.Id)
                    {
                        match = true;
                        if (p.Value != sp.Value)
                        {
                            enableControls = false;
                        }
                        break;
                    }
                }
                if (!match && (p.Value != parameterStorage.Get(p.Module, p.Name)))
                {
                    enableControls = false;
                }
                if (!enableControls)
                {
                    break;
                }
            }
            SetEnabled(enableControls);
        }

        /// <summary>
        /// Re-posts itself to the UI thread when needed. An unsupported dispenser disables the
        /// label and control here instead of returning early.
        /// </summary>
        public override void Update()
        {
            if (control.InvokeRequired)
            {
                UpdateCb d = new UpdateCb(Update);
                control.BeginInvoke(d);
            }
            else
            {
                int value = parameterStorage.Get(elementParameters[0].Module, elementParameters[0].Name);
                DomainCheck(ref value);
                ControlSetValue(GetControlText());
                if (!IsDispenserSupported(Utils.GetDispenserType()))
                {
                    SetEnabled(false);
                }
                else
                {
                    SetEnabled(IsEnabled());
                }
            }
        }

        /// <summary>
        /// Left empty; dependency changes are handled in batches by OnSettingChange.
        /// </summary>
        public override void OnParameterChange(Parameter p)
        {

        }

        /// <summary>
        /// Unlike OnSettingChange, this compares the dependencies only against current storage
        /// values.
        /// </summary>
        protected override bool IsEnabled()
        {
            if (!IsDispenserSupported(Utils.GetDispenserType()))
            {
                return false;
            }
            if (dependencies != null)
            {
                foreach (Parameter p in dependencies)
                {
                    if (p.Value != parameterStorage.Get(p.Module, p.Name))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Label and control are updated together, posted to their UI thread when called from
        /// another thread.
        /// </summary>
        protected virtual void SetEnabled(bool enable)
        {
            if (control.InvokeRequired)
            {
                ControlEnableCb d = new ControlEnableCb(ControlEnable);
                control.BeginInvoke(d, new object[] { enable });

                LabelEnableCb d1 = new LabelEnableCb(LabelEnable);
                label.BeginInvoke(d1, new object[] { enable });
            }
            else
            {
                LabelEnable(enable);
                ControlEnable(enable);
            }
        }
    }

    #endregion

    #endregion
}

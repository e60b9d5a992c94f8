using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WBSD_UI.Elements.Setting
{
    /// <summary>
    /// Represents a setting element with a volume value.
    /// </summary>
    public class Volume : SettingElement
    {
        /// <summary>
        /// Platform identifier instance.
        /// </summary>
        private PlatformId PlatformId;
        /// <summary>
        /// Volume unit.
        /// </summary>
        private VolumeUnit unit;
        /// <summary>
        /// Current recipe id.
        /// </summary>
        private int CurRecipeId = -1;

        /// <summary>
        /// Constructs a element of type volume.
        /// </summary>
        /// <param name="label">Setting label.</param>
        /// <param name="control">Setting control.</param>
        /// <param name="dependencies">Setting'control dependencies.</param>
        public Volume(Label label, NumericUpDown control, params Parameter[] dependencies)
            : base(label, control, dependencies)
        {
            // PAR_PLATFORM_IDENTIFICATION equal to 2 selects the US defaults; any other value uses
            // the international ones.
            if (parameterStorage.Get(Modules.MCB, "PAR_PLATFORM_IDENTIFICATION") == (int)PlatformId.UNITED_STATES)
                this.PlatformId = PlatformId.UNITED_STATES;
            else
                this.PlatformId = PlatformId.INTERNATIONAL;

            // PAR_UNIT_VOLUME equal to 1 selects litres; any other value shows ounces.
            if (parameterStorage.Get(Modules.MCB, "PAR_UNIT_VOLUME") == (int)VolumeUnit.LITRES)
                unit = VolumeUnit.LITRES;
            else
                unit = VolumeUnit.GALLONS;
        }

        /// <summary>
        /// Gets or sets the volume unit.
        /// </summary>
        public VolumeUnit Unit
        {
            get
            {
                return unit;
            }
            set
            {
                unit = value;
            }
        }

        /// <summary>
        /// Checks the new value does not fall outside the parameters domain.
        /// </summary>
        /// <param name="value">New value.</param>
        protected override void DomainCheck(ref int value)
        {
            // Check if this volume element does not depend on a recipe.
            if ((dependencies.Length == 0) ||
                (dependencies[0].Module != Modules.WBSD))
            {
                // Volumes that do not depend on a WBSD recipe only get the base domain check.
                base.DomainCheck(ref value);
                return;
            }

            // Get the dependant recipe.
            int recipeId = parameterStorage.Get(Modules.WBSD,
                elementParameters[0].Name.Contains("COLD") ?
                    Constants.PAR_RECIPE_COLD : Constants.PAR_RECIPE_HOT, true);
            // When the selected recipe changes after one was already tracked, the value resets to
            // the new recipe's platform default, clamped to that recipe's range.
            if (recipeId != 0 && CurRecipeId > 0 && recipeId != CurRecipeId)
            {
                // Recipe volumes are multiplied by 10, giving the tenths scale the stored value
                // uses.
                int min = 10 * RecipeConfig.GetRecipeConfig().GetRecipeMinVolume(recipeId);
                int max = 10 * RecipeConfig.GetRecipeConfig().GetRecipeMaxVolume(recipeId);
                if (PlatformId == PlatformId.UNITED_STATES)
                    value = 10 * RecipeConfig.GetRecipeConfig().GetRecipeDefVolumeUS(recipeId);
                else
                    value = 10 * RecipeConfig.GetRecipeConfig().GetRecipeDefVolumeInt(recipeId);
                // The recipe default is clamped to its recipe's range before it is shown.
                if (value > max)
                    value = max;
                else if (value < min)
                    value = min;

                if (unit == VolumeUnit.GALLONS)
                {
                    ((NumericUpDown)control).Minimum = (decimal)Utils.Convert2oz(min) / 10;
                    ((NumericUpDown)control).Maximum = (decimal)Utils.Convert2oz(max) / 10;
                    ((NumericUpDown)control).Value = (decimal)Utils.Convert2oz(value) / 10;
                }
                else
                {
                    ((NumericUpDown)control).Minimum = min / 10;
                    ((NumericUpDown)control).Maximum = max / 10;
                    ((NumericUpDown)control).Value = value / 10;
                }
                // A recipe id of 0 is never adopted by the change branch, but on first use the id
                // is stored whatever it is.
                CurRecipeId = recipeId;
            }
            else if(CurRecipeId <= 0)
                CurRecipeId = recipeId;

            // Every call, including a recipe change, clamps again to the current recipe's range.
            int min2 = 10 * RecipeConfig.GetRecipeConfig().GetRecipeMinVolume(CurRecipeId);
            int max2 = 10 * RecipeConfig.GetRecipeConfig().GetRecipeMaxVolume(CurRecipeId);
            if (value > max2)
                value = max2;
            else if (value < min2)
                value = min2;

            // Ounces are shown with one decimal in steps of 0.1; litres use whole steps.
            if (unit == VolumeUnit.GALLONS)
            {
                ((NumericUpDown)control).Minimum = (decimal)Utils.Convert2oz(min2) / 10;
                ((NumericUpDown)control).Maximum = (decimal)Utils.Convert2oz(max2) / 10;
                ((NumericUpDown)control).DecimalPlaces = 1;
                ((NumericUpDown)control).Increment = new decimal(1, 0, 0, false, 1);
            }
            else
            {
                ((NumericUpDown)control).Minimum = min2 / 10;
                ((NumericUpDown)control).Maximum = max2 / 10;
                ((NumericUpDown)control).Increment = 1;
                ((NumericUpDown)control).DecimalPlaces = 0;
            }
            // The base check runs after the recipe clamp and may narrow the value further.
            base.DomainCheck(ref value);
        }

        /// <summary>
        /// Sets the new value of the setting.
        /// </summary>
        /// <param name="value">New value.</param>
        public void SetValue(decimal value)
        {
            // In litres the value is truncated to an integer before scaling, so 2.7 is stored as
            // 20; in ounces one decimal is kept.
            if (unit == VolumeUnit.LITRES)
                base.SetValue((int)value * 10);
            else
                base.SetValue(Utils.Convert2ml((int)(value * 10)));
        }

        /// <summary>
        /// Gets the control text.
        /// </summary>
        /// <returns>Control text.</returns>
        protected override string GetControlText()
        {
            decimal value = GetElementParameterValue();
            if (unit == VolumeUnit.LITRES)
                value = value / 10;
            else
                value = Utils.Convert2oz((int)value) / 10.0m;
            return value.ToString();
        }

        /// <summary>
        /// Returns notification of changes to the parameters values.
        /// </summary>
        /// <param name="parameters">The list of parameters that changed states.</param>
        public override void OnSettingChange(List<Parameter> parameters)
        {
            base.OnSettingChange(parameters);

            // SetValue again just to validate the parameter value.
            if (control.Enabled)
                SetValue(((NumericUpDown)control).Value);
        }
    }
}

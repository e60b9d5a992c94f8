/*
 * Edits one drink button's settings: its enable flag, a hot and an iced recipe, the ingredient
 * names and percentages of each recipe, six strengths for the hot recipe, and small, medium and
 * large volumes for each. The constructor only builds the controls. PlatformInit then creates one
 * element per row and binds it to a button parameter, copies the button's current recipes into the
 * WBSD recipe parameters, and sets the captions in the current language. Only after that does it
 * attach the change handlers. Each handler passes its control's value to the matching element and
 * reports the change through SettingChanged, and the two recipe pickers also refresh their three
 * read-only ingredient names. The platformInitialized flag is shared by the constructor,
 * PlatformInit, the resize handler and OnClosed, and it keeps layout and a repeated setup from
 * running at the wrong time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WBSD_UI.Elements;
using WBSD_UI.Elements.Setting;

namespace WBSD_UI.Screens.Generated
{
	/// <summary>
	/// Drink settings of one drink button: whether it is enabled, its hot and iced recipe, the
	/// ingredients of each recipe with their percentages, the strengths of the main and second
	/// ingredient, and the small, medium and large volumes.
	/// </summary>
	public class DrinkSettingsScreen : SettingsScreen
	{
		/// <summary>
		/// Each row pairs a caption label with an input, and the number in the name is the row
		/// index. The matching element below carries the same number, and so does the TabIndex the
		/// designer gives the input. Rows 2, 4, 6, 18, 20 and 22 have a second label instead of an
		/// input, because ingredient names are only shown.
		/// </summary>
		private System.Windows.Forms.Label label0;
		private System.Windows.Forms.ComboBox comboBox0;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Hot recipe picker. Its list is filled by the Recipe element, not by FillComboBox.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label2Value;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Rows 3 to 16 hold the inputs for the hot recipe: percentages, strengths (rows 8 to 13)
		/// and volumes (rows 14 to 16).
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericUpDown3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label4Value;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown numericUpDown5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label6Value;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown numericUpDown7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown numericUpDown8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown numericUpDown9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.NumericUpDown numericUpDown10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown numericUpDown11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown numericUpDown12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.NumericUpDown numericUpDown13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.NumericUpDown numericUpDown14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.NumericUpDown numericUpDown15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.NumericUpDown numericUpDown16;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// Iced recipe picker. Rows 17 to 26 repeat the hot layout without the strength rows.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label18Value;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.NumericUpDown numericUpDown19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label20Value;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.NumericUpDown numericUpDown21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label22Value;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.NumericUpDown numericUpDown23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.NumericUpDown numericUpDown24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.NumericUpDown numericUpDown25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.NumericUpDown numericUpDown26;
		/// <summary>
		/// The elements are created in PlatformInit, so they are null between the constructor and
		/// that call. The change handlers are attached only at the end of PlatformInit, so no
		/// handler can reach a null element.
		/// </summary>
		private DomainList domainList0;
		/// <summary>
		/// Drives the hot ingredient names in rows 2, 4 and 6, which are handed its second element
		/// parameter.
		/// </summary>
		private Recipe recipe1;
		private WBSD_UI.Elements.State.IngrName ingrName2;
		private IngrPercentage ingrPercentage3;
		private WBSD_UI.Elements.State.IngrName ingrName4;
		private IngrPercentage ingrPercentage5;
		private WBSD_UI.Elements.State.IngrName ingrName6;
		private IngrPercentage ingrPercentage7;
		/// <summary>
		/// The six strength elements exist only for the hot recipe, and all of them depend on
		/// hotValid.
		/// </summary>
		private IngrStrength ingrStrength8;
		private IngrStrength ingrStrength9;
		private IngrStrength ingrStrength10;
		private IngrStrength ingrStrength11;
		private IngrStrength ingrStrength12;
		private IngrStrength ingrStrength13;
		/// <summary>
		/// Volumes 14 to 16 belong to the hot recipe and depend on hotValid. Volumes 24 to 26 are
		/// their iced counterparts and depend on coldValid.
		/// </summary>
		private Volume volume14;
		private Volume volume15;
		private Volume volume16;
		/// <summary>
		/// Drives the iced ingredient names in rows 18, 20 and 22 in the same way that recipe1
		/// drives the hot ones.
		/// </summary>
		private Recipe recipe17;
		private WBSD_UI.Elements.State.IngrName ingrName18;
		private IngrPercentage ingrPercentage19;
		private WBSD_UI.Elements.State.IngrName ingrName20;
		private IngrPercentage ingrPercentage21;
		private WBSD_UI.Elements.State.IngrName ingrName22;
		private IngrPercentage ingrPercentage23;
		private Volume volume24;
		private Volume volume25;
		private Volume volume26;
		/// <summary>
		/// Container that Dispose releases when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Only the controls exist after construction. No edit reaches a parameter until
		/// PlatformInit has created the elements and attached the handlers.
		/// </summary>
		public DrinkSettingsScreen()
		{
			// InitializeComponent also attaches the Resize handler, so that handler is live from
			// here on.
			InitializeComponent();
			// The title and every button parameter belong to the drink button chosen in the picker.
			selectDrinkButton = true;
			// Keeps the resize handler idle until PlatformInit finishes, so no layout runs over a
			// screen whose elements do not exist yet.
			platformInitialized = false;
		}

		#region Eventhandlers
		/// <summary>
		/// The selected position is handed to the element, which writes the value of the
		/// domain item at that position.
		/// </summary>
		private void comboBox0_Changed(object sender, System.EventArgs e)
		{
			domainList0.SetValue(comboBox0.SelectedIndex);
			SettingChanged(domainList0);
		}
		/// <summary>
		/// Hot recipe picker. The list position is passed to recipe1 unchanged. The list was filled
		/// by that element rather than by FillComboBox, so it is recipe1 that holds the order of
		/// its entries.
		/// </summary>
		private void comboBox1_Changed(object sender, System.EventArgs e)
		{
			recipe1.SetValue(comboBox1.SelectedIndex);
			SettingChanged(recipe1);
			// The ingredient names follow the recipe just picked.
			ingrName2.OnParameterChange(recipe1.ElementParameters[1]);
			ingrName4.OnParameterChange(recipe1.ElementParameters[1]);
			ingrName6.OnParameterChange(recipe1.ElementParameters[1]);
		}
		/// <summary>
		/// Value is a decimal, and the cast drops any fraction toward zero (57.9 would give 57).
		/// The 0 to 100 limits set on the up-down in PlatformInit keep the result inside the
		/// element's 0 to 100 domain.
		/// </summary>
		private void numericUpDown3_Changed(object sender, System.EventArgs e)
		{
			ingrPercentage3.SetValue((int)numericUpDown3.Value);
			SettingChanged(ingrPercentage3);
		}
		/// <summary>
		/// Second-ingredient percentage of the hot recipe, handled like row 3.
		/// </summary>
		private void numericUpDown5_Changed(object sender, System.EventArgs e)
		{
			ingrPercentage5.SetValue((int)numericUpDown5.Value);
			SettingChanged(ingrPercentage5);
		}
		/// <summary>
		/// Third-ingredient percentage of the hot recipe, handled like row 3.
		/// </summary>
		private void numericUpDown7_Changed(object sender, System.EventArgs e)
		{
			ingrPercentage7.SetValue((int)numericUpDown7.Value);
			SettingChanged(ingrPercentage7);
		}
		/// <summary>
		/// Strengths pass the decimal without the int cast the percentage handlers use, so a
		/// fractional value such as 12.5 reaches the element intact.
		/// </summary>
		private void numericUpDown8_Changed(object sender, System.EventArgs e)
		{
			ingrStrength8.SetValue(numericUpDown8.Value);
			SettingChanged(ingrStrength8);
		}
		/// <summary>
		/// Handled like row 8. Rows 9 to 13 differ only in the strength parameter their element
		/// listens to.
		/// </summary>
		private void numericUpDown9_Changed(object sender, System.EventArgs e)
		{
			ingrStrength9.SetValue(numericUpDown9.Value);
			SettingChanged(ingrStrength9);
		}
		private void numericUpDown10_Changed(object sender, System.EventArgs e)
		{
			ingrStrength10.SetValue(numericUpDown10.Value);
			SettingChanged(ingrStrength10);
		}
		private void numericUpDown11_Changed(object sender, System.EventArgs e)
		{
			ingrStrength11.SetValue(numericUpDown11.Value);
			SettingChanged(ingrStrength11);
		}
		private void numericUpDown12_Changed(object sender, System.EventArgs e)
		{
			ingrStrength12.SetValue(numericUpDown12.Value);
			SettingChanged(ingrStrength12);
		}
		private void numericUpDown13_Changed(object sender, System.EventArgs e)
		{
			ingrStrength13.SetValue(numericUpDown13.Value);
			SettingChanged(ingrStrength13);
		}
		/// <summary>
		/// Volumes also pass the decimal unchanged. The up-down limits of 0 to 100000 are the same
		/// as the element's domain.
		/// </summary>
		private void numericUpDown14_Changed(object sender, System.EventArgs e)
		{
			volume14.SetValue(numericUpDown14.Value);
			SettingChanged(volume14);
		}
		private void numericUpDown15_Changed(object sender, System.EventArgs e)
		{
			volume15.SetValue(numericUpDown15.Value);
			SettingChanged(volume15);
		}
		private void numericUpDown16_Changed(object sender, System.EventArgs e)
		{
			volume16.SetValue(numericUpDown16.Value);
			SettingChanged(volume16);
		}
		/// <summary>
		/// Iced recipe picker. It works like the hot one, but its element's domain starts at 31,
		/// and it refreshes names 18, 20 and 22.
		/// </summary>
		private void comboBox17_Changed(object sender, System.EventArgs e)
		{
			recipe17.SetValue(comboBox17.SelectedIndex);
			SettingChanged(recipe17);
			// The ingredient names follow the recipe just picked.
			ingrName18.OnParameterChange(recipe17.ElementParameters[1]);
			ingrName20.OnParameterChange(recipe17.ElementParameters[1]);
			ingrName22.OnParameterChange(recipe17.ElementParameters[1]);
		}
		/// <summary>
		/// Iced percentages use the same int cast and 0 to 100 limits as the hot ones.
		/// </summary>
		private void numericUpDown19_Changed(object sender, System.EventArgs e)
		{
			ingrPercentage19.SetValue((int)numericUpDown19.Value);
			SettingChanged(ingrPercentage19);
		}
		private void numericUpDown21_Changed(object sender, System.EventArgs e)
		{
			ingrPercentage21.SetValue((int)numericUpDown21.Value);
			SettingChanged(ingrPercentage21);
		}
		private void numericUpDown23_Changed(object sender, System.EventArgs e)
		{
			ingrPercentage23.SetValue((int)numericUpDown23.Value);
			SettingChanged(ingrPercentage23);
		}
		/// <summary>
		/// Iced volumes are handled like rows 14 to 16, with the same 0 to 100000 limits.
		/// </summary>
		private void numericUpDown24_Changed(object sender, System.EventArgs e)
		{
			volume24.SetValue(numericUpDown24.Value);
			SettingChanged(volume24);
		}
		private void numericUpDown25_Changed(object sender, System.EventArgs e)
		{
			volume25.SetValue(numericUpDown25.Value);
			SettingChanged(volume25);
		}
		private void numericUpDown26_Changed(object sender, System.EventArgs e)
		{
			volume26.SetValue(numericUpDown26.Value);
			SettingChanged(volume26);
		}
		/// <summary>
		/// Typed keys are swallowed, so a value can only be picked from a list.
		/// </summary>
		private void comboBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// This handler is shared by comboBox0, comboBox1 and comboBox17. The up-down fields
			// get no KeyPress handler, so their values can still be typed.
			e.Handled = true;
		}
		private void DrinkSettingsScreenResize(object sender, System.EventArgs e)
		{
			// Nothing is laid out before PlatformInit has set the screen up.
			if (!platformInitialized) return;
			// When AdjustScreenSize returns true, this pass ends without laying anything out here.
			if (AdjustScreenSize()) return;
			// Comparing with prevSize turns a Resize that leaves the size unchanged into a no-op,
			// so all 54 controls are not placed again for nothing.
			if (prevSize == this.Size) return;
			prevSize = this.Size;

			// Layout is suspended while all 54 controls are moved, so the form does not lay itself
			// out again after each single ResizeElement call.
			this.SuspendLayout();
			// Labels in the left half, inputs in the right, with 10 pixel margins and gap.
			int labelWidth = (ClientSize.Width - 30) / 2;
			ResizeElement(label0, 10, labelWidth, 1);
			ResizeElement(comboBox0, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label1, 10, labelWidth, 1);
			ResizeElement(comboBox1, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label2, 10, labelWidth, 1);
			ResizeElement(label2Value, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label3, 10, labelWidth, 1);
			ResizeElement(numericUpDown3, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label4, 10, labelWidth, 1);
			ResizeElement(label4Value, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label5, 10, labelWidth, 1);
			ResizeElement(numericUpDown5, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label6, 10, labelWidth, 1);
			ResizeElement(label6Value, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label7, 10, labelWidth, 1);
			ResizeElement(numericUpDown7, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label8, 10, labelWidth, 1);
			ResizeElement(numericUpDown8, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label9, 10, labelWidth, 1);
			ResizeElement(numericUpDown9, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label10, 10, labelWidth, 1);
			ResizeElement(numericUpDown10, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label11, 10, labelWidth, 1);
			ResizeElement(numericUpDown11, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label12, 10, labelWidth, 1);
			ResizeElement(numericUpDown12, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label13, 10, labelWidth, 1);
			ResizeElement(numericUpDown13, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label14, 10, labelWidth, 1);
			ResizeElement(numericUpDown14, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label15, 10, labelWidth, 1);
			ResizeElement(numericUpDown15, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label16, 10, labelWidth, 1);
			ResizeElement(numericUpDown16, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label17, 10, labelWidth, 1);
			ResizeElement(comboBox17, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label18, 10, labelWidth, 1);
			ResizeElement(label18Value, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label19, 10, labelWidth, 1);
			ResizeElement(numericUpDown19, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label20, 10, labelWidth, 1);
			ResizeElement(label20Value, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label21, 10, labelWidth, 1);
			ResizeElement(numericUpDown21, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label22, 10, labelWidth, 1);
			ResizeElement(label22Value, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label23, 10, labelWidth, 1);
			ResizeElement(numericUpDown23, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label24, 10, labelWidth, 1);
			ResizeElement(numericUpDown24, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label25, 10, labelWidth, 1);
			ResizeElement(numericUpDown25, labelWidth + 20, labelWidth - 13, 1);
			ResizeElement(label26, 10, labelWidth, 1);
			ResizeElement(numericUpDown26, labelWidth + 20, labelWidth - 13, 1);
			// Passing false resumes layout without forcing an immediate layout pass.
			this.ResumeLayout(false);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Returns true both on the first run and when the screen is already set up. The order
		/// inside is load values, set captions, first refresh, then attach handlers.
		/// </summary>
		public override bool PlatformInit()
		{
			// A second call would add the elements and handlers again; OnClosed clears the flag.
			if (platformInitialized) return true;

			// Runs before anything below, all of which uses the inherited drinkButton,
			// parameterStorage, settingElements, stateElements and GetButtonParameter.
			base.PlatformInit();

			// The elements below read the recipe of the button from the WBSD recipe parameters; they
			// start from the recipes the button has on the dispenser now. The Recipe elements keep
			// them and their validity flags up to date as another recipe is picked.
			Parameter recipeHot = GetButtonParameter("PAR_BTN11_RECIPE_HOT", Modules.MCB, 3);
			Parameter recipeCold = GetButtonParameter("PAR_BTN11_RECIPE_COLD", Modules.MCB, 4);
			// These copies happen before the Recipe elements are created further down, so both
			// elements find the button's recipes already in the WBSD parameters.
			parameterStorage.Set(Modules.WBSD, "PAR_RECIPE_HOT", parameterStorage.Get(Modules.MCB, recipeHot.Name, true, true), -1);
			parameterStorage.Set(Modules.WBSD, "PAR_RECIPE_COLD", parameterStorage.Get(Modules.MCB, recipeCold.Name, true, true), -1);
			// The recipes are edited while the button is enabled, the iced recipe also only while
			// iced drinks are available (Recipe swaps that second dependency for PAR_BIBW_ENABLED_COLD
			// on the iced coffee outlet). Ingredients, strengths and volumes follow the validity of
			// their recipe.
			Parameter buttonEnabled = GetButtonParameter("PAR_BTN11_ENABLE", Modules.MCB, 0);
			// Gives buttonEnabled a Value of 1, the same value icedAvailable, hotValid and
			// coldValid receive as their last constructor argument.
			buttonEnabled.Value = 1;
			// The iced flag's id is looked up by name in parameterStorage at run time, while the
			// two validity flags take their ids from Constants.
			Parameter icedAvailable = new Parameter("PAR_ICED_AVAILABLE", Modules.MCB,
				parameterStorage.GetParameterId(Modules.MCB, "PAR_ICED_AVAILABLE"), 1);
			Parameter hotValid = new Parameter("PAR_RECIPE_HOT_VALID", Modules.WBSD, Constants.PAR_RECIPE_HOT_VALID, 1);
			Parameter coldValid = new Parameter("PAR_RECIPE_COLD_VALID", Modules.WBSD, Constants.PAR_RECIPE_COLD_VALID, 1);

			// The items are added in value order, 0 then 1, matching the domain 0 to 1 set on the
			// element.
			domainList0 = new DomainList(label0, comboBox0);
			domainList0.SetDomain(0, 1);
			domainList0.AddDomainItem(new DomainItem(0, "TXT_DISABLE"));
			domainList0.AddDomainItem(new DomainItem(1, "TXT_ENABLE"));
			// The element listens to the enable parameter itself, while buttonEnabled serves the
			// recipe pickers only as a dependency.
			domainList0.ListenTo(GetButtonParameter("PAR_BTN11_ENABLE", Modules.MCB, 0));
			settingElements.Add(domainList0);
			// Every element on this screen is given the same five dispenser types.
			domainList0.AddDispenserType(DispenserType.C100);
			domainList0.AddDispenserType(DispenserType.C160);
			domainList0.AddDispenserType(DispenserType.C300);
			domainList0.AddDispenserType(DispenserType.C600);
			domainList0.AddDispenserType(DispenserType.C700);

			// The recipe element fills its own list with the recipes the button's outlet can make.
			recipe1 = new Recipe(drinkButton, label1, comboBox1, new Parameter[] { buttonEnabled });
			// Hot recipes range over 1 to 64, while the iced picker is limited to 31 to 64.
			recipe1.SetDomain(1, 64);
			recipe1.ListenTo(recipeHot, new Parameter("PAR_RECIPE_HOT", Modules.WBSD, Constants.PAR_RECIPE_HOT));
			settingElements.Add(recipe1);
			recipe1.AddDispenserType(DispenserType.C100);
			recipe1.AddDispenserType(DispenserType.C160);
			recipe1.AddDispenserType(DispenserType.C300);
			recipe1.AddDispenserType(DispenserType.C600);
			recipe1.AddDispenserType(DispenserType.C700);
			// Update runs before the ingredient names below are handed this element's parameter.
			recipe1.Update();

			// IngrName looks the ingredient up in the recipe on a parameter change, so it is handed
			// the recipe parameter here and whenever another recipe is picked.
			ingrName2 = new WBSD_UI.Elements.State.IngrName(label2, label2Value, new Parameter[] { hotValid });
			// Each of the six name elements gets the same six ingredients as domain items.
			ingrName2.AddDomainItem(new DomainItem((int)Ingredient.NONE, "TXT_NONE"));
			ingrName2.AddDomainItem(new DomainItem((int)Ingredient.COFFEE, "TXT_COFFEE"));
			ingrName2.AddDomainItem(new DomainItem((int)Ingredient.DECAF, "TXT_DECAF"));
			ingrName2.AddDomainItem(new DomainItem((int)Ingredient.CHOCO, "TXT_CHOCO"));
			ingrName2.AddDomainItem(new DomainItem((int)Ingredient.MILK, "TXT_MILK"));
			ingrName2.AddDomainItem(new DomainItem((int)Ingredient.TEA, "TXT_TEA"));
			ingrName2.ListenTo(new Parameter("PAR_RECIPE_MAIN_INGR_HOT", Modules.WBSD, Constants.PAR_RECIPE_MAIN_INGR_HOT));
			// Name elements go into stateElements, not settingElements. This means the refresh
			// loop near the end skips them, and no change handler writes to them.
			stateElements.Add(ingrName2);
			ingrName2.AddDispenserType(DispenserType.C100);
			ingrName2.AddDispenserType(DispenserType.C160);
			ingrName2.AddDispenserType(DispenserType.C300);
			ingrName2.AddDispenserType(DispenserType.C600);
			ingrName2.AddDispenserType(DispenserType.C700);
			// Shows the hot main-ingredient name for the recipe loaded at start. The picker
			// handler repeats this call whenever another recipe is chosen.
			ingrName2.OnParameterChange(recipe1.ElementParameters[1]);

			// All hot percentages, strengths and volumes depend on hotValid, so they follow the
			// validity of the hot recipe.
			ingrPercentage3 = new IngrPercentage(label3, numericUpDown3, new Parameter[] { hotValid });
			ingrPercentage3.SetDomain(0, 100);
			ingrPercentage3.ListenTo(GetButtonParameter("PAR_BTN11_PERC_MAIN_INGR", Modules.MCB, 5));
			settingElements.Add(ingrPercentage3);
			// The designer leaves Minimum and Maximum at 0, and NumericUpDown throws if Value is
			// set outside its range. For that reason the limits are set before Update, and they
			// mirror the element's domain.
			numericUpDown3.Minimum = 0;
			numericUpDown3.Maximum = 100;
			ingrPercentage3.AddDispenserType(DispenserType.C100);
			ingrPercentage3.AddDispenserType(DispenserType.C160);
			ingrPercentage3.AddDispenserType(DispenserType.C300);
			ingrPercentage3.AddDispenserType(DispenserType.C600);
			ingrPercentage3.AddDispenserType(DispenserType.C700);
			ingrPercentage3.Update();

			ingrName4 = new WBSD_UI.Elements.State.IngrName(label4, label4Value, new Parameter[] { hotValid });
			ingrName4.AddDomainItem(new DomainItem((int)Ingredient.NONE, "TXT_NONE"));
			ingrName4.AddDomainItem(new DomainItem((int)Ingredient.COFFEE, "TXT_COFFEE"));
			ingrName4.AddDomainItem(new DomainItem((int)Ingredient.DECAF, "TXT_DECAF"));
			ingrName4.AddDomainItem(new DomainItem((int)Ingredient.CHOCO, "TXT_CHOCO"));
			ingrName4.AddDomainItem(new DomainItem((int)Ingredient.MILK, "TXT_MILK"));
			ingrName4.AddDomainItem(new DomainItem((int)Ingredient.TEA, "TXT_TEA"));
			ingrName4.ListenTo(new Parameter("PAR_RECIPE_SECOND_INGR_HOT", Modules.WBSD, Constants.PAR_RECIPE_SECOND_INGR_HOT));
			stateElements.Add(ingrName4);
			ingrName4.AddDispenserType(DispenserType.C100);
			ingrName4.AddDispenserType(DispenserType.C160);
			ingrName4.AddDispenserType(DispenserType.C300);
			ingrName4.AddDispenserType(DispenserType.C600);
			ingrName4.AddDispenserType(DispenserType.C700);
			ingrName4.OnParameterChange(recipe1.ElementParameters[1]);

			ingrPercentage5 = new IngrPercentage(label5, numericUpDown5, new Parameter[] { hotValid });
			ingrPercentage5.SetDomain(0, 100);
			// The second-ingredient percentage listens to its own button parameter, in the same
			// way as row 3.
			ingrPercentage5.ListenTo(GetButtonParameter("PAR_BTN11_PERC_SECOND_INGR", Modules.MCB, 6));
			settingElements.Add(ingrPercentage5);
			numericUpDown5.Minimum = 0;
			numericUpDown5.Maximum = 100;
			ingrPercentage5.AddDispenserType(DispenserType.C100);
			ingrPercentage5.AddDispenserType(DispenserType.C160);
			ingrPercentage5.AddDispenserType(DispenserType.C300);
			ingrPercentage5.AddDispenserType(DispenserType.C600);
			ingrPercentage5.AddDispenserType(DispenserType.C700);
			ingrPercentage5.Update();

			ingrName6 = new WBSD_UI.Elements.State.IngrName(label6, label6Value, new Parameter[] { hotValid });
			ingrName6.AddDomainItem(new DomainItem((int)Ingredient.NONE, "TXT_NONE"));
			ingrName6.AddDomainItem(new DomainItem((int)Ingredient.COFFEE, "TXT_COFFEE"));
			ingrName6.AddDomainItem(new DomainItem((int)Ingredient.DECAF, "TXT_DECAF"));
			ingrName6.AddDomainItem(new DomainItem((int)Ingredient.CHOCO, "TXT_CHOCO"));
			ingrName6.AddDomainItem(new DomainItem((int)Ingredient.MILK, "TXT_MILK"));
			ingrName6.AddDomainItem(new DomainItem((int)Ingredient.TEA, "TXT_TEA"));
			ingrName6.ListenTo(new Parameter("PAR_RECIPE_THIRD_INGR_HOT", Modules.WBSD, Constants.PAR_RECIPE_THIRD_INGR_HOT));
			stateElements.Add(ingrName6);
			ingrName6.AddDispenserType(DispenserType.C100);
			ingrName6.AddDispenserType(DispenserType.C160);
			ingrName6.AddDispenserType(DispenserType.C300);
			ingrName6.AddDispenserType(DispenserType.C600);
			ingrName6.AddDispenserType(DispenserType.C700);
			ingrName6.OnParameterChange(recipe1.ElementParameters[1]);

			ingrPercentage7 = new IngrPercentage(label7, numericUpDown7, new Parameter[] { hotValid });
			ingrPercentage7.SetDomain(0, 100);
			ingrPercentage7.ListenTo(GetButtonParameter("PAR_BTN11_PERC_THIRD_INGR", Modules.MCB, 7));
			settingElements.Add(ingrPercentage7);
			numericUpDown7.Minimum = 0;
			numericUpDown7.Maximum = 100;
			ingrPercentage7.AddDispenserType(DispenserType.C100);
			ingrPercentage7.AddDispenserType(DispenserType.C160);
			ingrPercentage7.AddDispenserType(DispenserType.C300);
			ingrPercentage7.AddDispenserType(DispenserType.C600);
			ingrPercentage7.AddDispenserType(DispenserType.C700);
			ingrPercentage7.Update();

			// Strengths are kept in tenths and shown as decimals (0 to 99.0).
			ingrStrength8 = new IngrStrength(label8, numericUpDown8, new Parameter[] { hotValid });
			// The up-down range of 0 to 99 is the domain 0 to 990 divided by ten. For example, a
			// stored 425 corresponds to 42.5.
			ingrStrength8.SetDomain(0, 990);
			// The six strengths are mild, normal and strong for the main ingredient, the two
			// in-between steps, and one for the second ingredient.
			ingrStrength8.ListenTo(GetButtonParameter("PAR_BTN11_STRENGTH_MAIN_INGR_MILD", Modules.MCB, 200));
			settingElements.Add(ingrStrength8);
			numericUpDown8.Minimum = 0;
			numericUpDown8.Maximum = 99;
			ingrStrength8.AddDispenserType(DispenserType.C100);
			ingrStrength8.AddDispenserType(DispenserType.C160);
			ingrStrength8.AddDispenserType(DispenserType.C300);
			ingrStrength8.AddDispenserType(DispenserType.C600);
			ingrStrength8.AddDispenserType(DispenserType.C700);
			ingrStrength8.Update();

			ingrStrength9 = new IngrStrength(label9, numericUpDown9, new Parameter[] { hotValid });
			ingrStrength9.SetDomain(0, 990);
			ingrStrength9.ListenTo(GetButtonParameter("PAR_BTN11_STRENGTH_MAIN_INGR_NORMAL", Modules.MCB, 201));
			settingElements.Add(ingrStrength9);
			numericUpDown9.Minimum = 0;
			numericUpDown9.Maximum = 99;
			ingrStrength9.AddDispenserType(DispenserType.C100);
			ingrStrength9.AddDispenserType(DispenserType.C160);
			ingrStrength9.AddDispenserType(DispenserType.C300);
			ingrStrength9.AddDispenserType(DispenserType.C600);
			ingrStrength9.AddDispenserType(DispenserType.C700);
			ingrStrength9.Update();

			ingrStrength10 = new IngrStrength(label10, numericUpDown10, new Parameter[] { hotValid });
			ingrStrength10.SetDomain(0, 990);
			ingrStrength10.ListenTo(GetButtonParameter("PAR_BTN11_STRENGTH_MAIN_INGR_STRONG", Modules.MCB, 202));
			settingElements.Add(ingrStrength10);
			numericUpDown10.Minimum = 0;
			numericUpDown10.Maximum = 99;
			ingrStrength10.AddDispenserType(DispenserType.C100);
			ingrStrength10.AddDispenserType(DispenserType.C160);
			ingrStrength10.AddDispenserType(DispenserType.C300);
			ingrStrength10.AddDispenserType(DispenserType.C600);
			ingrStrength10.AddDispenserType(DispenserType.C700);
			ingrStrength10.Update();

			ingrStrength11 = new IngrStrength(label11, numericUpDown11, new Parameter[] { hotValid });
			ingrStrength11.SetDomain(0, 990);
			ingrStrength11.ListenTo(GetButtonParameter("PAR_BTN11_STRENGTH_MAIN_INGR_MILD_NORMAL", Modules.MCB, 205));
			settingElements.Add(ingrStrength11);
			numericUpDown11.Minimum = 0;
			numericUpDown11.Maximum = 99;
			ingrStrength11.AddDispenserType(DispenserType.C100);
			ingrStrength11.AddDispenserType(DispenserType.C160);
			ingrStrength11.AddDispenserType(DispenserType.C300);
			ingrStrength11.AddDispenserType(DispenserType.C600);
			ingrStrength11.AddDispenserType(DispenserType.C700);
			ingrStrength11.Update();

			ingrStrength12 = new IngrStrength(label12, numericUpDown12, new Parameter[] { hotValid });
			ingrStrength12.SetDomain(0, 990);
			ingrStrength12.ListenTo(GetButtonParameter("PAR_BTN11_STRENGTH_MAIN_INGR_NORMAL_STRONG", Modules.MCB, 206));
			settingElements.Add(ingrStrength12);
			numericUpDown12.Minimum = 0;
			numericUpDown12.Maximum = 99;
			ingrStrength12.AddDispenserType(DispenserType.C100);
			ingrStrength12.AddDispenserType(DispenserType.C160);
			ingrStrength12.AddDispenserType(DispenserType.C300);
			ingrStrength12.AddDispenserType(DispenserType.C600);
			ingrStrength12.AddDispenserType(DispenserType.C700);
			ingrStrength12.Update();

			ingrStrength13 = new IngrStrength(label13, numericUpDown13, new Parameter[] { hotValid });
			ingrStrength13.SetDomain(0, 990);
			ingrStrength13.ListenTo(GetButtonParameter("PAR_BTN11_STRENGTH_SECOND_INGR", Modules.MCB, 210));
			settingElements.Add(ingrStrength13);
			numericUpDown13.Minimum = 0;
			numericUpDown13.Maximum = 99;
			ingrStrength13.AddDispenserType(DispenserType.C100);
			ingrStrength13.AddDispenserType(DispenserType.C160);
			ingrStrength13.AddDispenserType(DispenserType.C300);
			ingrStrength13.AddDispenserType(DispenserType.C600);
			ingrStrength13.AddDispenserType(DispenserType.C700);
			ingrStrength13.Update();

			// Volume takes its dependency as a single Parameter, not as an array like the other
			// elements.
			volume14 = new Volume(label14, numericUpDown14, hotValid);
			volume14.SetDomain(0, 100000);
			volume14.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_VOLUME_SMALL", Modules.MCB, 100));
			settingElements.Add(volume14);
			numericUpDown14.Minimum = 0;
			numericUpDown14.Maximum = 100000;
			volume14.AddDispenserType(DispenserType.C100);
			volume14.AddDispenserType(DispenserType.C160);
			volume14.AddDispenserType(DispenserType.C300);
			volume14.AddDispenserType(DispenserType.C600);
			volume14.AddDispenserType(DispenserType.C700);
			volume14.Update();

			volume15 = new Volume(label15, numericUpDown15, hotValid);
			volume15.SetDomain(0, 100000);
			volume15.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_VOLUME_MEDIUM", Modules.MCB, 101));
			settingElements.Add(volume15);
			numericUpDown15.Minimum = 0;
			numericUpDown15.Maximum = 100000;
			volume15.AddDispenserType(DispenserType.C100);
			volume15.AddDispenserType(DispenserType.C160);
			volume15.AddDispenserType(DispenserType.C300);
			volume15.AddDispenserType(DispenserType.C600);
			volume15.AddDispenserType(DispenserType.C700);
			volume15.Update();

			volume16 = new Volume(label16, numericUpDown16, hotValid);
			volume16.SetDomain(0, 100000);
			volume16.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_VOLUME_LARGE", Modules.MCB, 102));
			settingElements.Add(volume16);
			numericUpDown16.Minimum = 0;
			numericUpDown16.Maximum = 100000;
			volume16.AddDispenserType(DispenserType.C100);
			volume16.AddDispenserType(DispenserType.C160);
			volume16.AddDispenserType(DispenserType.C300);
			volume16.AddDispenserType(DispenserType.C600);
			volume16.AddDispenserType(DispenserType.C700);
			volume16.Update();

			// The iced recipe depends on both the button's enable flag and iced availability.
			// Existing comments describe how Recipe swaps the second dependency.
			recipe17 = new Recipe(drinkButton, label17, comboBox17, new Parameter[] { buttonEnabled, icedAvailable });
			// The iced list starts at recipe 31, so positions in comboBox17 do not line up with
			// those in comboBox1.
			recipe17.SetDomain(31, 64);
			recipe17.ListenTo(recipeCold, new Parameter("PAR_RECIPE_COLD", Modules.WBSD, Constants.PAR_RECIPE_COLD));
			settingElements.Add(recipe17);
			recipe17.AddDispenserType(DispenserType.C100);
			recipe17.AddDispenserType(DispenserType.C160);
			recipe17.AddDispenserType(DispenserType.C300);
			recipe17.AddDispenserType(DispenserType.C600);
			recipe17.AddDispenserType(DispenserType.C700);
			recipe17.Update();

			// IngrName looks the ingredient up in the recipe on a parameter change, so it is handed
			// the recipe parameter here and whenever another recipe is picked.
			ingrName18 = new WBSD_UI.Elements.State.IngrName(label18, label18Value, new Parameter[] { coldValid });
			ingrName18.AddDomainItem(new DomainItem((int)Ingredient.NONE, "TXT_NONE"));
			ingrName18.AddDomainItem(new DomainItem((int)Ingredient.COFFEE, "TXT_COFFEE"));
			ingrName18.AddDomainItem(new DomainItem((int)Ingredient.DECAF, "TXT_DECAF"));
			ingrName18.AddDomainItem(new DomainItem((int)Ingredient.CHOCO, "TXT_CHOCO"));
			ingrName18.AddDomainItem(new DomainItem((int)Ingredient.MILK, "TXT_MILK"));
			ingrName18.AddDomainItem(new DomainItem((int)Ingredient.TEA, "TXT_TEA"));
			ingrName18.ListenTo(new Parameter("PAR_RECIPE_MAIN_INGR_COLD", Modules.WBSD, Constants.PAR_RECIPE_MAIN_INGR_COLD));
			stateElements.Add(ingrName18);
			ingrName18.AddDispenserType(DispenserType.C100);
			ingrName18.AddDispenserType(DispenserType.C160);
			ingrName18.AddDispenserType(DispenserType.C300);
			ingrName18.AddDispenserType(DispenserType.C600);
			ingrName18.AddDispenserType(DispenserType.C700);
			// Shows the iced main-ingredient name for the iced recipe loaded at start.
			ingrName18.OnParameterChange(recipe17.ElementParameters[1]);

			// All iced percentages and volumes depend on coldValid rather than hotValid.
			ingrPercentage19 = new IngrPercentage(label19, numericUpDown19, new Parameter[] { coldValid });
			ingrPercentage19.SetDomain(0, 100);
			ingrPercentage19.ListenTo(GetButtonParameter("PAR_BTN11_PERC_MAIN_INGR_COLD", Modules.MCB, 55));
			settingElements.Add(ingrPercentage19);
			numericUpDown19.Minimum = 0;
			numericUpDown19.Maximum = 100;
			ingrPercentage19.AddDispenserType(DispenserType.C100);
			ingrPercentage19.AddDispenserType(DispenserType.C160);
			ingrPercentage19.AddDispenserType(DispenserType.C300);
			ingrPercentage19.AddDispenserType(DispenserType.C600);
			ingrPercentage19.AddDispenserType(DispenserType.C700);
			ingrPercentage19.Update();

			ingrName20 = new WBSD_UI.Elements.State.IngrName(label20, label20Value, new Parameter[] { coldValid });
			ingrName20.AddDomainItem(new DomainItem((int)Ingredient.NONE, "TXT_NONE"));
			ingrName20.AddDomainItem(new DomainItem((int)Ingredient.COFFEE, "TXT_COFFEE"));
			ingrName20.AddDomainItem(new DomainItem((int)Ingredient.DECAF, "TXT_DECAF"));
			ingrName20.AddDomainItem(new DomainItem((int)Ingredient.CHOCO, "TXT_CHOCO"));
			ingrName20.AddDomainItem(new DomainItem((int)Ingredient.MILK, "TXT_MILK"));
			ingrName20.AddDomainItem(new DomainItem((int)Ingredient.TEA, "TXT_TEA"));
			ingrName20.ListenTo(new Parameter("PAR_RECIPE_SECOND_INGR_COLD", Modules.WBSD, Constants.PAR_RECIPE_SECOND_INGR_COLD));
			stateElements.Add(ingrName20);
			ingrName20.AddDispenserType(DispenserType.C100);
			ingrName20.AddDispenserType(DispenserType.C160);
			ingrName20.AddDispenserType(DispenserType.C300);
			ingrName20.AddDispenserType(DispenserType.C600);
			ingrName20.AddDispenserType(DispenserType.C700);
			ingrName20.OnParameterChange(recipe17.ElementParameters[1]);

			ingrPercentage21 = new IngrPercentage(label21, numericUpDown21, new Parameter[] { coldValid });
			ingrPercentage21.SetDomain(0, 100);
			ingrPercentage21.ListenTo(GetButtonParameter("PAR_BTN11_PERC_SECOND_INGR_COLD", Modules.MCB, 56));
			settingElements.Add(ingrPercentage21);
			numericUpDown21.Minimum = 0;
			numericUpDown21.Maximum = 100;
			ingrPercentage21.AddDispenserType(DispenserType.C100);
			ingrPercentage21.AddDispenserType(DispenserType.C160);
			ingrPercentage21.AddDispenserType(DispenserType.C300);
			ingrPercentage21.AddDispenserType(DispenserType.C600);
			ingrPercentage21.AddDispenserType(DispenserType.C700);
			ingrPercentage21.Update();

			ingrName22 = new WBSD_UI.Elements.State.IngrName(label22, label22Value, new Parameter[] { coldValid });
			ingrName22.AddDomainItem(new DomainItem((int)Ingredient.NONE, "TXT_NONE"));
			ingrName22.AddDomainItem(new DomainItem((int)Ingredient.COFFEE, "TXT_COFFEE"));
			ingrName22.AddDomainItem(new DomainItem((int)Ingredient.DECAF, "TXT_DECAF"));
			ingrName22.AddDomainItem(new DomainItem((int)Ingredient.CHOCO, "TXT_CHOCO"));
			ingrName22.AddDomainItem(new DomainItem((int)Ingredient.MILK, "TXT_MILK"));
			ingrName22.AddDomainItem(new DomainItem((int)Ingredient.TEA, "TXT_TEA"));
			ingrName22.ListenTo(new Parameter("PAR_RECIPE_THIRD_INGR_COLD", Modules.WBSD, Constants.PAR_RECIPE_THIRD_INGR_COLD));
			stateElements.Add(ingrName22);
			ingrName22.AddDispenserType(DispenserType.C100);
			ingrName22.AddDispenserType(DispenserType.C160);
			ingrName22.AddDispenserType(DispenserType.C300);
			ingrName22.AddDispenserType(DispenserType.C600);
			ingrName22.AddDispenserType(DispenserType.C700);
			ingrName22.OnParameterChange(recipe17.ElementParameters[1]);

			ingrPercentage23 = new IngrPercentage(label23, numericUpDown23, new Parameter[] { coldValid });
			ingrPercentage23.SetDomain(0, 100);
			ingrPercentage23.ListenTo(GetButtonParameter("PAR_BTN11_PERC_THIRD_INGR_COLD", Modules.MCB, 57));
			settingElements.Add(ingrPercentage23);
			numericUpDown23.Minimum = 0;
			numericUpDown23.Maximum = 100;
			ingrPercentage23.AddDispenserType(DispenserType.C100);
			ingrPercentage23.AddDispenserType(DispenserType.C160);
			ingrPercentage23.AddDispenserType(DispenserType.C300);
			ingrPercentage23.AddDispenserType(DispenserType.C600);
			ingrPercentage23.AddDispenserType(DispenserType.C700);
			ingrPercentage23.Update();

			// The iced volumes use the same 0 to 100000 range as the hot ones.
			volume24 = new Volume(label24, numericUpDown24, coldValid);
			volume24.SetDomain(0, 100000);
			volume24.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_VOLUME_SMALL_COLD", Modules.MCB, 150));
			settingElements.Add(volume24);
			numericUpDown24.Minimum = 0;
			numericUpDown24.Maximum = 100000;
			volume24.AddDispenserType(DispenserType.C100);
			volume24.AddDispenserType(DispenserType.C160);
			volume24.AddDispenserType(DispenserType.C300);
			volume24.AddDispenserType(DispenserType.C600);
			volume24.AddDispenserType(DispenserType.C700);
			volume24.Update();

			volume25 = new Volume(label25, numericUpDown25, coldValid);
			volume25.SetDomain(0, 100000);
			volume25.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD", Modules.MCB, 151));
			settingElements.Add(volume25);
			numericUpDown25.Minimum = 0;
			numericUpDown25.Maximum = 100000;
			volume25.AddDispenserType(DispenserType.C100);
			volume25.AddDispenserType(DispenserType.C160);
			volume25.AddDispenserType(DispenserType.C300);
			volume25.AddDispenserType(DispenserType.C600);
			volume25.AddDispenserType(DispenserType.C700);
			volume25.Update();

			volume26 = new Volume(label26, numericUpDown26, coldValid);
			volume26.SetDomain(0, 100000);
			volume26.ListenTo(GetButtonParameter("PAR_BTN11_DRINK_VOLUME_LARGE_COLD", Modules.MCB, 152));
			settingElements.Add(volume26);
			numericUpDown26.Minimum = 0;
			numericUpDown26.Maximum = 100000;
			volume26.AddDispenserType(DispenserType.C100);
			volume26.AddDispenserType(DispenserType.C160);
			volume26.AddDispenserType(DispenserType.C300);
			volume26.AddDispenserType(DispenserType.C600);
			volume26.AddDispenserType(DispenserType.C700);
			volume26.Update();

			// This Size change happens while platformInitialized is still false, so the Resize it
			// raises is skipped by the resize handler.
			this.Size = new Size(640, 480);
			Language language = Language.GetLanguage();
			// Example: if the title text reads "Button", column 2 and row 3 give "Button 2 - 3".
			this.Text = String.Format("{0} {1} - {2}",
				language.GetText("TXT_SCR_NAME_1", false), drinkButton.Column, drinkButton.Row);
			label0.Text = language.GetText("TXT_PAR_BTN11_ENABLE", true);
			label1.Text = language.GetText("TXT_PAR_RECIPE_HOT", true);
			label2.Text = language.GetText("TXT_PAR_RECIPE_MAIN_INGR_HOT", true);
			label3.Text = language.GetText("TXT_PAR_BTN11_PERC_MAIN_INGR", true);
			label4.Text = language.GetText("TXT_PAR_RECIPE_SECOND_INGR_HOT", true);
			label5.Text = language.GetText("TXT_PAR_BTN11_PERC_SECOND_INGR", true);
			label6.Text = language.GetText("TXT_PAR_RECIPE_THIRD_INGR_HOT", true);
			label7.Text = language.GetText("TXT_PAR_BTN11_PERC_THIRD_INGR", true);
			label8.Text = language.GetText("TXT_PAR_BTN11_STRENGTH_MAIN_INGR_MILD", true);
			label9.Text = language.GetText("TXT_PAR_BTN11_STRENGTH_MAIN_INGR_NORMAL", true);
			label10.Text = language.GetText("TXT_PAR_BTN11_STRENGTH_MAIN_INGR_STRONG", true);
			label11.Text = language.GetText("TXT_PAR_BTN11_STRENGTH_MAIN_INGR_MILD_NORMAL", true);
			label12.Text = language.GetText("TXT_PAR_BTN11_STRENGTH_MAIN_INGR_NORMAL_STRONG", true);
			label13.Text = language.GetText("TXT_PAR_BTN11_STRENGTH_SECOND_INGR", true);
			label14.Text = language.GetText("TXT_PAR_BTN11_DRINK_VOLUME_SMALL_HOT_SP", true);
			// AddActualVolumeUnit runs after the label's text is set, because a later assignment
			// to Text would replace whatever it adds.
			AddActualVolumeUnit(label14, volume14.Unit);
			label15.Text = language.GetText("TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_HOT_SP", true);
			AddActualVolumeUnit(label15, volume15.Unit);
			label16.Text = language.GetText("TXT_PAR_BTN11_DRINK_VOLUME_LARGE_HOT_SP", true);
			AddActualVolumeUnit(label16, volume16.Unit);
			label17.Text = language.GetText("TXT_PAR_RECIPE_COLD", true);
			label18.Text = language.GetText("TXT_PAR_RECIPE_MAIN_INGR_COLD", true);
			label19.Text = language.GetText("TXT_PAR_BTN11_PERC_MAIN_INGR_COLD", true);
			label20.Text = language.GetText("TXT_PAR_RECIPE_SECOND_INGR_COLD", true);
			label21.Text = language.GetText("TXT_PAR_BTN11_PERC_SECOND_INGR_COLD", true);
			label22.Text = language.GetText("TXT_PAR_RECIPE_THIRD_INGR_COLD", true);
			label23.Text = language.GetText("TXT_PAR_BTN11_PERC_THIRD_INGR_COLD", true);
			label24.Text = language.GetText("TXT_PAR_BTN11_DRINK_VOLUME_SMALL_COLD_SP", true);
			AddActualVolumeUnit(label24, volume24.Unit);
			label25.Text = language.GetText("TXT_PAR_BTN11_DRINK_VOLUME_MEDIUM_COLD_SP", true);
			AddActualVolumeUnit(label25, volume25.Unit);
			label26.Text = language.GetText("TXT_PAR_BTN11_DRINK_VOLUME_LARGE_COLD_SP", true);
			AddActualVolumeUnit(label26, volume26.Unit);

			// IngrPercentage and IngrStrength work out their enabling, limits and steps from the recipe
			// when a setting changes; this first pass does it for the values just read.
			foreach (SettingElement element in settingElements)
			{
				// Only IngrPercentage and IngrStrength are refreshed here. DomainList, Recipe and
				// Volume elements are left as their Update calls set them.
				if (element is IngrPercentage || element is IngrStrength)
				{
					// An empty list of changed parameters is passed, since nothing has changed yet
					// and this is only the first pass.
					element.OnSettingChange(new System.Collections.Generic.List<Parameter>());
				}
			}

			// Handlers are attached after the values are loaded, so loading is not taken as a change.
			FillComboBox(comboBox0, domainList0);
			domainList0.Update();
			// Each handler is attached only once its element exists and the values are in place.
			// Attaching one earlier would report the initial load through SettingChanged.
			comboBox0.SelectedIndexChanged += new System.EventHandler(this.comboBox0_Changed);
			comboBox0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_Changed);
			comboBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			numericUpDown3.ValueChanged += new System.EventHandler(this.numericUpDown3_Changed);
			numericUpDown5.ValueChanged += new System.EventHandler(this.numericUpDown5_Changed);
			numericUpDown7.ValueChanged += new System.EventHandler(this.numericUpDown7_Changed);
			numericUpDown8.ValueChanged += new System.EventHandler(this.numericUpDown8_Changed);
			numericUpDown9.ValueChanged += new System.EventHandler(this.numericUpDown9_Changed);
			numericUpDown10.ValueChanged += new System.EventHandler(this.numericUpDown10_Changed);
			numericUpDown11.ValueChanged += new System.EventHandler(this.numericUpDown11_Changed);
			numericUpDown12.ValueChanged += new System.EventHandler(this.numericUpDown12_Changed);
			numericUpDown13.ValueChanged += new System.EventHandler(this.numericUpDown13_Changed);
			numericUpDown14.ValueChanged += new System.EventHandler(this.numericUpDown14_Changed);
			numericUpDown15.ValueChanged += new System.EventHandler(this.numericUpDown15_Changed);
			numericUpDown16.ValueChanged += new System.EventHandler(this.numericUpDown16_Changed);
			comboBox17.SelectedIndexChanged += new System.EventHandler(this.comboBox17_Changed);
			comboBox17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
			numericUpDown19.ValueChanged += new System.EventHandler(this.numericUpDown19_Changed);
			numericUpDown21.ValueChanged += new System.EventHandler(this.numericUpDown21_Changed);
			numericUpDown23.ValueChanged += new System.EventHandler(this.numericUpDown23_Changed);
			numericUpDown24.ValueChanged += new System.EventHandler(this.numericUpDown24_Changed);
			numericUpDown25.ValueChanged += new System.EventHandler(this.numericUpDown25_Changed);
			numericUpDown26.ValueChanged += new System.EventHandler(this.numericUpDown26_Changed);

			// The flag is set before InitScreenSize, so any resize it causes is no longer skipped
			// by the resize handler.
			platformInitialized = true;
			InitScreenSize();
			return true;
		}
		#endregion

		protected override void OnClosed(System.EventArgs e)
		{
			// The base close handling runs first. After that the flag is cleared, so a later
			// PlatformInit builds the elements again.
			base.OnClosed(e);
			platformInitialized = false;
			// Removing through a new delegate works, because delegates compare equal when they
			// have the same target and method. After this, resizes no longer reach the layout
			// code.
			this.Resize -= new System.EventHandler(this.DrinkSettingsScreenResize);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit Dispose, not from a finalizer, and
			// base.Dispose runs in every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label0 = new System.Windows.Forms.Label();
			this.comboBox0 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label2Value = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.label4Value = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.label6Value = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
			this.label10 = new System.Windows.Forms.Label();
			this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
			this.label13 = new System.Windows.Forms.Label();
			this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
			this.label14 = new System.Windows.Forms.Label();
			this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
			this.label15 = new System.Windows.Forms.Label();
			this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
			this.label16 = new System.Windows.Forms.Label();
			this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
			this.label17 = new System.Windows.Forms.Label();
			this.comboBox17 = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.label18Value = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.numericUpDown19 = new System.Windows.Forms.NumericUpDown();
			this.label20 = new System.Windows.Forms.Label();
			this.label20Value = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.numericUpDown21 = new System.Windows.Forms.NumericUpDown();
			this.label22 = new System.Windows.Forms.Label();
			this.label22Value = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.numericUpDown23 = new System.Windows.Forms.NumericUpDown();
			this.label24 = new System.Windows.Forms.Label();
			this.numericUpDown24 = new System.Windows.Forms.NumericUpDown();
			this.label25 = new System.Windows.Forms.Label();
			this.numericUpDown25 = new System.Windows.Forms.NumericUpDown();
			this.label26 = new System.Windows.Forms.Label();
			this.numericUpDown26 = new System.Windows.Forms.NumericUpDown();
			this.SuspendLayout();
			// 
			// label0
			// 
			this.label0.Location = new System.Drawing.Point(10, 5);
			this.label0.Name = "label0";
			this.label0.Size = new System.Drawing.Size(75, 15);
			this.label0.Text = "label";
			// 
			// comboBox0
			// 
			this.comboBox0.Location = new System.Drawing.Point(95, 5);
			this.comboBox0.Name = "comboBox0";
			this.comboBox0.Size = new System.Drawing.Size(75, 22);
			this.comboBox0.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(10, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 15);
			this.label1.Text = "label";
			// 
			// comboBox1
			// 
			this.comboBox1.Location = new System.Drawing.Point(95, 32);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(75, 22);
			this.comboBox1.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(10, 59);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(75, 15);
			this.label2.Text = "label";
			// 
			// label2Value
			// 
			this.label2Value.Location = new System.Drawing.Point(95, 59);
			this.label2Value.Name = "label2Value";
			this.label2Value.Size = new System.Drawing.Size(75, 15);
			this.label2Value.Text = "label";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 86);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(75, 15);
			this.label3.Text = "label";
			// 
			// numericUpDown3
			// 
			this.numericUpDown3.Location = new System.Drawing.Point(95, 86);
			this.numericUpDown3.Name = "numericUpDown3";
			this.numericUpDown3.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown3.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown3.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown3.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown3.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 113);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(75, 15);
			this.label4.Text = "label";
			// 
			// label4Value
			// 
			this.label4Value.Location = new System.Drawing.Point(95, 113);
			this.label4Value.Name = "label4Value";
			this.label4Value.Size = new System.Drawing.Size(75, 15);
			this.label4Value.Text = "label";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(10, 140);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(75, 15);
			this.label5.Text = "label";
			// 
			// numericUpDown5
			// 
			this.numericUpDown5.Location = new System.Drawing.Point(95, 140);
			this.numericUpDown5.Name = "numericUpDown5";
			this.numericUpDown5.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown5.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown5.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown5.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown5.TabIndex = 5;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(10, 167);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(75, 15);
			this.label6.Text = "label";
			// 
			// label6Value
			// 
			this.label6Value.Location = new System.Drawing.Point(95, 167);
			this.label6Value.Name = "label6Value";
			this.label6Value.Size = new System.Drawing.Size(75, 15);
			this.label6Value.Text = "label";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(10, 194);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(75, 15);
			this.label7.Text = "label";
			// 
			// numericUpDown7
			// 
			this.numericUpDown7.Location = new System.Drawing.Point(95, 194);
			this.numericUpDown7.Name = "numericUpDown7";
			this.numericUpDown7.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown7.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown7.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown7.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown7.TabIndex = 7;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(10, 221);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(75, 15);
			this.label8.Text = "label";
			// 
			// numericUpDown8
			// 
			this.numericUpDown8.Location = new System.Drawing.Point(95, 221);
			this.numericUpDown8.Name = "numericUpDown8";
			this.numericUpDown8.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown8.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown8.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown8.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown8.TabIndex = 8;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(10, 248);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(75, 15);
			this.label9.Text = "label";
			// 
			// numericUpDown9
			// 
			this.numericUpDown9.Location = new System.Drawing.Point(95, 248);
			this.numericUpDown9.Name = "numericUpDown9";
			this.numericUpDown9.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown9.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown9.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown9.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown9.TabIndex = 9;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(10, 275);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(75, 15);
			this.label10.Text = "label";
			// 
			// numericUpDown10
			// 
			this.numericUpDown10.Location = new System.Drawing.Point(95, 275);
			this.numericUpDown10.Name = "numericUpDown10";
			this.numericUpDown10.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown10.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown10.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown10.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown10.TabIndex = 10;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(10, 302);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(75, 15);
			this.label11.Text = "label";
			// 
			// numericUpDown11
			// 
			this.numericUpDown11.Location = new System.Drawing.Point(95, 302);
			this.numericUpDown11.Name = "numericUpDown11";
			this.numericUpDown11.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown11.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown11.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown11.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown11.TabIndex = 11;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(10, 329);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(75, 15);
			this.label12.Text = "label";
			// 
			// numericUpDown12
			// 
			this.numericUpDown12.Location = new System.Drawing.Point(95, 329);
			this.numericUpDown12.Name = "numericUpDown12";
			this.numericUpDown12.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown12.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown12.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown12.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown12.TabIndex = 12;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(10, 356);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(75, 15);
			this.label13.Text = "label";
			// 
			// numericUpDown13
			// 
			this.numericUpDown13.Location = new System.Drawing.Point(95, 356);
			this.numericUpDown13.Name = "numericUpDown13";
			this.numericUpDown13.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown13.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown13.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown13.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown13.TabIndex = 13;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(10, 383);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(75, 15);
			this.label14.Text = "label";
			// 
			// numericUpDown14
			// 
			this.numericUpDown14.Location = new System.Drawing.Point(95, 383);
			this.numericUpDown14.Name = "numericUpDown14";
			this.numericUpDown14.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown14.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown14.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown14.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown14.TabIndex = 14;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(10, 410);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(75, 15);
			this.label15.Text = "label";
			// 
			// numericUpDown15
			// 
			this.numericUpDown15.Location = new System.Drawing.Point(95, 410);
			this.numericUpDown15.Name = "numericUpDown15";
			this.numericUpDown15.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown15.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown15.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown15.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown15.TabIndex = 15;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(10, 437);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(75, 15);
			this.label16.Text = "label";
			// 
			// numericUpDown16
			// 
			this.numericUpDown16.Location = new System.Drawing.Point(95, 437);
			this.numericUpDown16.Name = "numericUpDown16";
			this.numericUpDown16.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown16.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown16.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown16.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown16.TabIndex = 16;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(10, 464);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(75, 15);
			this.label17.Text = "label";
			// 
			// comboBox17
			// 
			this.comboBox17.Location = new System.Drawing.Point(95, 464);
			this.comboBox17.Name = "comboBox17";
			this.comboBox17.Size = new System.Drawing.Size(75, 22);
			this.comboBox17.TabIndex = 17;
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(10, 491);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(75, 15);
			this.label18.Text = "label";
			// 
			// label18Value
			// 
			this.label18Value.Location = new System.Drawing.Point(95, 491);
			this.label18Value.Name = "label18Value";
			this.label18Value.Size = new System.Drawing.Size(75, 15);
			this.label18Value.Text = "label";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(10, 518);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(75, 15);
			this.label19.Text = "label";
			// 
			// numericUpDown19
			// 
			this.numericUpDown19.Location = new System.Drawing.Point(95, 518);
			this.numericUpDown19.Name = "numericUpDown19";
			this.numericUpDown19.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown19.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown19.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown19.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown19.TabIndex = 19;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(10, 545);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(75, 15);
			this.label20.Text = "label";
			// 
			// label20Value
			// 
			this.label20Value.Location = new System.Drawing.Point(95, 545);
			this.label20Value.Name = "label20Value";
			this.label20Value.Size = new System.Drawing.Size(75, 15);
			this.label20Value.Text = "label";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(10, 572);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(75, 15);
			this.label21.Text = "label";
			// 
			// numericUpDown21
			// 
			this.numericUpDown21.Location = new System.Drawing.Point(95, 572);
			this.numericUpDown21.Name = "numericUpDown21";
			this.numericUpDown21.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown21.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown21.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown21.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown21.TabIndex = 21;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(10, 599);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(75, 15);
			this.label22.Text = "label";
			// 
			// label22Value
			// 
			this.label22Value.Location = new System.Drawing.Point(95, 599);
			this.label22Value.Name = "label22Value";
			this.label22Value.Size = new System.Drawing.Size(75, 15);
			this.label22Value.Text = "label";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(10, 626);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(75, 15);
			this.label23.Text = "label";
			// 
			// numericUpDown23
			// 
			this.numericUpDown23.Location = new System.Drawing.Point(95, 626);
			this.numericUpDown23.Name = "numericUpDown23";
			this.numericUpDown23.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown23.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown23.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown23.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown23.TabIndex = 23;
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(10, 653);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(75, 15);
			this.label24.Text = "label";
			// 
			// numericUpDown24
			// 
			this.numericUpDown24.Location = new System.Drawing.Point(95, 653);
			this.numericUpDown24.Name = "numericUpDown24";
			this.numericUpDown24.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown24.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown24.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown24.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown24.TabIndex = 24;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(10, 680);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(75, 15);
			this.label25.Text = "label";
			// 
			// numericUpDown25
			// 
			this.numericUpDown25.Location = new System.Drawing.Point(95, 680);
			this.numericUpDown25.Name = "numericUpDown25";
			this.numericUpDown25.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown25.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown25.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown25.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown25.TabIndex = 25;
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(10, 707);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(75, 15);
			this.label26.Text = "label";
			// 
			// numericUpDown26
			// 
			this.numericUpDown26.Location = new System.Drawing.Point(95, 707);
			this.numericUpDown26.Name = "numericUpDown26";
			this.numericUpDown26.Size = new System.Drawing.Size(75, 22);
			this.numericUpDown26.Minimum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown26.Maximum = new decimal(new int[] {0,0,0,0});
			this.numericUpDown26.Value = new decimal(new int[] {0,0,0,0});
			this.numericUpDown26.TabIndex = 26;
			// 
			// DrinkSettingsScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.label0);
			this.Controls.Add(this.comboBox0);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label2Value);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.numericUpDown3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label4Value);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.numericUpDown5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label6Value);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.numericUpDown7);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.numericUpDown8);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.numericUpDown9);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.numericUpDown10);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.numericUpDown11);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.numericUpDown12);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.numericUpDown13);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.numericUpDown14);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.numericUpDown15);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.numericUpDown16);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.comboBox17);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label18Value);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.numericUpDown19);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label20Value);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.numericUpDown21);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label22Value);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.numericUpDown23);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.numericUpDown24);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.numericUpDown25);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.numericUpDown26);
			this.Resize += new System.EventHandler(this.DrinkSettingsScreenResize);
			this.Name = "DrinkSettingsScreen";
			this.ShowInTaskbar = false;
			this.Text = "";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

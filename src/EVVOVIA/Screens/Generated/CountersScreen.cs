/*
 * Shows counters and recipe values for one drink button, plus one editable free-flow volume and a
 * button that opens the boiler screen. The constructor builds the controls through
 * InitializeComponent. PlatformInit then wraps label pairs in element objects, points them at
 * controller parameters, registers them in the inherited stateElements, navigationElements and
 * settingElements lists, and sets translated texts. PlatformInit does this work once until
 * OnClosed clears platformInitialized. CountersScreenResize lays the controls out in two columns
 * only after that flag is set. Edits to numericUpDown17 flow through volume17 into SettingChanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EVVOVIA.Elements.Setting;
using WBSD_UI.Elements.State;
using WBSD_UI.Elements.Navigation;
using EVVOVIA.Elements;
using EVVOVIA.Screens.Custom;
using WBSD_UI;
using WBSD_UI.Elements;
using WBSD_UI.Screens;
using WBSD_UI.Screens.Generated;

namespace EVVOVIA.Screens.Generated
{
    public class CountersScreen : SettingsScreen
    {
        /// <summary>
        /// Each state element below is built in PlatformInit from the label pair with its number:
        /// recipe1 from label1a and label1b, and so on through volume15 with label15a and label15b.
        /// </summary>
        private Recipe recipe1;
        private Recipe recipe2;
        private Unitless unitless3;
        private Unitless unitless4;
        private Unitless unitless5;
        private Unitless unitless6;
        private Unitless unitless7;
        private Unitless unitless8;
        private Unitless unitless9;
        private RecipeVolume recipeVolume10;
        private RecipeVolume recipeVolume11;
        /// <summary>
        /// The State Volume type is written out in full because WBSD_UI.Elements.Setting also has a
        /// Volume, which volume17 uses.
        /// </summary>
        private WBSD_UI.Elements.State.Volume volume12;
        private WBSD_UI.Elements.State.Volume volume13;
        private WBSD_UI.Elements.State.Volume volume14;
        private WBSD_UI.Elements.State.Volume volume15;
        /// <summary>
        /// Wraps button16 and goes into navigationElements, not stateElements.
        /// </summary>
        private NavigationElement navigation16;
        /// <summary>
        /// This is the only setting element on the screen. It is bound to label17 and
        /// numericUpDown17 rather than to a label pair, and it is added to settingElements.
        /// </summary>
        private WBSD_UI.Elements.Setting.Volume volume17;

        /// <summary>
        /// Stays null unless something assigns it; Dispose checks it before use.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// The "a" labels get translated captions in PlatformInit, and the "b" labels are handed to
        /// the elements. The designer stacks the pairs 27 pixels apart, from y 5 to y 383, with the
        /// "a" labels at x 10 and the "b" labels at x 95.
        /// </summary>
        private Label label1a;
        private Label label1b;
        private Label label2a;
        private Label label2b;
        private Label label3a;
        private Label label3b;
        private Label label4a;
        private Label label4b;
        private Label label5a;
        private Label label5b;
        private Label label6a;
        private Label label6b;
        private Label label7a;
        private Label label7b;
        private Label label8a;
        private Label label8b;
        private Label label9a;
        private Label label9b;
        private Label label10a;
        private Label label10b;
        private Label label11a;
        private Label label11b;
        private Label label12a;
        private Label label12b;
        private Label label13a;
        private Label label13b;
        private Label label14a;
        private Label label14b;
        private Label label15a;
        private Label label15b;
        /// <summary>
        /// Opens the boiler screen through button16_Click. The designer gives it TabStop false.
        /// </summary>
        private Button button16;
        private Label label17;
        /// <summary>
        /// The designer sets Minimum, Maximum and Value to 0, so the control holds only 0 until
        /// PlatformInit widens the range.
        /// </summary>
        private NumericUpDown numericUpDown17;

        public CountersScreen() : base()
        {
            // Creates the controls and subscribes CountersScreenResize to Resize. No elements
            // exist yet; PlatformInit builds them.
            InitializeComponent();

            selectDrinkButton = true;

            // While this is false, CountersScreenResize returns at once, and PlatformInit's
            // early-return guard does not trigger.
            platformInitialized = false;
        }

        /// <summary>
        /// Modal navigation to the boiler screen. Both branches register the dialog with the main
        /// form before ShowDialog blocks, and unregister it after ShowDialog returns.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            try
            {
                // Built first so that its SelectDrinkButton can decide which screen is actually
                // shown.
                BoilerScreen screen = new BoilerScreen();
                if (screen.SelectDrinkButton)
                {
                    // On this branch the BoilerScreen instance is never initialized or shown; a
                    // UibButtonScreen for ScreenId.BOILER takes its place.
                    UibButtonScreen customscreen = new UibButtonScreen(ScreenId.BOILER);
                    customscreen.PlatformInit();
                    WBSDForm.GetWBSDForm().AddScreenToList(customscreen);
                    customscreen.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(customscreen);
                }
                else
                {
                    // PlatformInit must run before ShowDialog, because the shown screen's elements
                    // are created there.
                    screen.PlatformInit();
                    WBSDForm.GetWBSDForm().AddScreenToList(screen);
                    screen.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
                }
            }
            catch (AppException ae)
            {
                // Only AppException is caught and shown as a message box, with the
                // TXT_UI_MESSAGE_01 text as caption; any other exception propagates.
                Language lang = Language.GetLanguage();
                MessageBox.Show(ae.Message, lang.GetText("TXT_UI_MESSAGE_01", false));
            }
        }

        /// <summary>
        /// Runs only after PlatformInit attaches it, so volume17 already exists. The new value goes
        /// into the setting element first, and then SettingChanged receives that element.
        /// </summary>
        private void numericUpDown17_Changed(object sender, EventArgs e)
        {
            volume17.SetValue(numericUpDown17.Value);
            SettingChanged(volume17);
        }

        /// <summary>
        /// Lays the rows out in two columns whose widths come from the current client width.
        /// </summary>
        private void CountersScreenResize(object sender, EventArgs e)
        {
            if (!platformInitialized)
                return;
            // If the inherited AdjustScreenSize returns true, this event ends without laying
            // anything out.
            if (AdjustScreenSize())
                return;
            // Skips events that leave Size unchanged. prevSize is updated before the layout, so
            // the same size is not processed twice.
            if (prevSize == Size)
                return;
            prevSize = Size;
            //
            // Screen layout
            //
            this.SuspendLayout();
            // Example: with a ClientSize width of 630, halfWidth is (630 - 30) / 2 = 300. The left
            // column then gets 10 and 300, and the right column gets 320 and 287. Integer division
            // means a width of 631 gives the same 300.
            int halfWidth = (ClientSize.Width - 30) / 2;
            ResizeElement(this.label1a, 10, halfWidth, 1);
            // Passes halfWidth + 20, which is 10 more than the end of the left column (10 +
            // halfWidth). With width 630 this pair ends at 320 + 287 = 607, which is 23 less than
            // the client width.
            ResizeElement(this.label1b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label2a, 10, halfWidth, 1);
            ResizeElement(this.label2b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label3a, 10, halfWidth, 1);
            ResizeElement(this.label3b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label4a, 10, halfWidth, 1);
            ResizeElement(this.label4b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label5a, 10, halfWidth, 1);
            ResizeElement(this.label5b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label6a, 10, halfWidth, 1);
            ResizeElement(this.label6b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label7a, 10, halfWidth, 1);
            ResizeElement(this.label7b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label8a, 10, halfWidth, 1);
            ResizeElement(this.label8b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label9a, 10, halfWidth, 1);
            ResizeElement(this.label9b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label10a, 10, halfWidth, 1);
            ResizeElement(this.label10b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label11a, 10, halfWidth, 1);
            ResizeElement(this.label11b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label12a, 10, halfWidth, 1);
            ResizeElement(this.label12b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label13a, 10, halfWidth, 1);
            ResizeElement(this.label13b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label14a, 10, halfWidth, 1);
            ResizeElement(this.label14b, halfWidth + 20, halfWidth - 13, 1);
            ResizeElement(this.label15a, 10, halfWidth, 1);
            ResizeElement(this.label15b, halfWidth + 20, halfWidth - 13, 1);
            // Spans both columns. With halfWidth 300, the width is 300 * 2 + 10 - 13 = 597, so the
            // button also ends at 10 + 597 = 607, level with the right column.
            ResizeElement(this.button16, 10, halfWidth * 2 + 10 - 13, 1);
            ResizeElement(this.label17, 10, halfWidth, 1);
            ResizeElement(this.numericUpDown17, halfWidth + 20, halfWidth - 13, 1);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds every element once and returns true. While platformInitialized is set, repeated
        /// calls return true straight away; after OnClosed a call rebuilds everything.
        /// </summary>
        public override bool PlatformInit()
        {
            if (platformInitialized == true)
                return true;

            // Runs first, before any use below of GetButtonParameter, parameterStorage,
            // drinkButton or the element lists.
            base.PlatformInit();

            //
            // Setting elements
            //
            this.recipe1 = new Recipe(this.label1a, this.label1b);
            // Each element follows the same sequence: construct it on its labels, set the value
            // domain, choose the parameters it listens to, register it, add its dispenser types,
            // then call Update. The hot recipe accepts 1 to 64.
            this.recipe1.SetDomain(1, 64);
            // Button-specific parameters go through GetButtonParameter; whole-machine counters
            // further down are built directly with new Parameter.
            this.recipe1.ListenTo(new Parameter[] { this.GetButtonParameter("PAR_BTN11_RECIPE_HOT", Modules.MCB, 3) });
            this.stateElements.Add(this.recipe1);
            this.recipe1.AddDispenserType(DispenserType.C100);
            this.recipe1.AddDispenserType(DispenserType.C160);
            this.recipe1.AddDispenserType(DispenserType.C300);
            this.recipe1.AddDispenserType(DispenserType.C600);
            this.recipe1.AddDispenserType(DispenserType.C700);
            // Reads ElementParameters[0] after ListenTo. The last argument is true only when that
            // parameter's name contains "COLD", so it follows the name that GetButtonParameter
            // produced, not the literal passed above. The recipe items are added before Update.
            this.recipe1.DomainItems.AddRange(RecipeConfig.GetRecipeConfig().GetButtonRecipes(this.parameterStorage, this.drinkButton.Row, this.drinkButton.Column, this.recipe1.ElementParameters[0].Name.Contains("COLD")));
            this.recipe1.Update();
            this.recipe2 = new Recipe(this.label2a, this.label2b);
            // The cold recipe's domain starts at 31 instead of 1. The upper bound of 64 is the
            // same as for recipe1.
            this.recipe2.SetDomain(31, 64);
            this.recipe2.ListenTo(new Parameter[] { this.GetButtonParameter("PAR_BTN11_RECIPE_COLD", Modules.MCB, 4) });
            this.stateElements.Add(this.recipe2);
            this.recipe2.AddDispenserType(DispenserType.C100);
            this.recipe2.AddDispenserType(DispenserType.C160);
            this.recipe2.AddDispenserType(DispenserType.C300);
            this.recipe2.AddDispenserType(DispenserType.C600);
            this.recipe2.AddDispenserType(DispenserType.C700);
            this.recipe2.DomainItems.AddRange(RecipeConfig.GetRecipeConfig().GetButtonRecipes(this.parameterStorage, this.drinkButton.Row, this.drinkButton.Column, this.recipe2.ElementParameters[0].Name.Contains("COLD")));
            this.recipe2.Update();
            this.unitless3 = new Unitless(this.label3a, this.label3b);
            // Counters are bounded only by the int range, from 0 to int.MaxValue.
            this.unitless3.SetDomain(0, int.MaxValue);
            this.unitless3.ListenTo(new Parameter[] { new Parameter("PAR_TOTAL_DRINK_COUNTER", Modules.MCB, 4050) });
            this.stateElements.Add(this.unitless3);
            this.unitless3.AddDispenserType(DispenserType.C100);
            this.unitless3.AddDispenserType(DispenserType.C160);
            this.unitless3.AddDispenserType(DispenserType.C300);
            this.unitless3.AddDispenserType(DispenserType.C600);
            this.unitless3.AddDispenserType(DispenserType.C700);
            this.unitless3.Update();
            this.unitless4 = new Unitless(this.label4a, this.label4b);
            this.unitless4.SetDomain(0, int.MaxValue);
            this.unitless4.ListenTo(new Parameter[] { this.GetButtonParameter("PAR_BTN11_DRINK_COUNT_SMALL_HOT", Modules.MCB, 400) });
            this.stateElements.Add(this.unitless4);
            this.unitless4.AddDispenserType(DispenserType.C100);
            this.unitless4.AddDispenserType(DispenserType.C160);
            this.unitless4.AddDispenserType(DispenserType.C300);
            this.unitless4.AddDispenserType(DispenserType.C600);
            this.unitless4.AddDispenserType(DispenserType.C700);
            this.unitless4.Update();
            this.unitless5 = new Unitless(this.label5a, this.label5b);
            this.unitless5.SetDomain(0, int.MaxValue);
            this.unitless5.ListenTo(new Parameter[] { this.GetButtonParameter("PAR_BTN11_DRINK_COUNT_MEDIUM_HOT", Modules.MCB, 401) });
            this.stateElements.Add(this.unitless5);
            this.unitless5.AddDispenserType(DispenserType.C100);
            this.unitless5.AddDispenserType(DispenserType.C160);
            this.unitless5.AddDispenserType(DispenserType.C300);
            this.unitless5.AddDispenserType(DispenserType.C600);
            this.unitless5.AddDispenserType(DispenserType.C700);
            this.unitless5.Update();
            this.unitless6 = new Unitless(this.label6a, this.label6b);
            this.unitless6.SetDomain(0, int.MaxValue);
            this.unitless6.ListenTo(new Parameter[] { this.GetButtonParameter("PAR_BTN11_DRINK_COUNT_LARGE_HOT", Modules.MCB, 402) });
            this.stateElements.Add(this.unitless6);
            this.unitless6.AddDispenserType(DispenserType.C100);
            this.unitless6.AddDispenserType(DispenserType.C160);
            this.unitless6.AddDispenserType(DispenserType.C300);
            this.unitless6.AddDispenserType(DispenserType.C600);
            this.unitless6.AddDispenserType(DispenserType.C700);
            this.unitless6.Update();
            this.unitless7 = new Unitless(this.label7a, this.label7b);
            this.unitless7.SetDomain(0, int.MaxValue);
            this.unitless7.ListenTo(new Parameter[] { this.GetButtonParameter("PAR_BTN11_DRINK_COUNT_SMALL_ICED", Modules.MCB, 500) });
            this.stateElements.Add(this.unitless7);
            this.unitless7.AddDispenserType(DispenserType.C100);
            this.unitless7.AddDispenserType(DispenserType.C160);
            this.unitless7.AddDispenserType(DispenserType.C300);
            this.unitless7.AddDispenserType(DispenserType.C600);
            this.unitless7.AddDispenserType(DispenserType.C700);
            this.unitless7.Update();
            this.unitless8 = new Unitless(this.label8a, this.label8b);
            this.unitless8.SetDomain(0, int.MaxValue);
            this.unitless8.ListenTo(new Parameter[] { this.GetButtonParameter("PAR_BTN11_DRINK_COUNT_MEDIUM_ICED", Modules.MCB, 501) });
            this.stateElements.Add(this.unitless8);
            this.unitless8.AddDispenserType(DispenserType.C100);
            this.unitless8.AddDispenserType(DispenserType.C160);
            this.unitless8.AddDispenserType(DispenserType.C300);
            this.unitless8.AddDispenserType(DispenserType.C600);
            this.unitless8.AddDispenserType(DispenserType.C700);
            this.unitless8.Update();
            this.unitless9 = new Unitless(this.label9a, this.label9b);
            this.unitless9.SetDomain(0, int.MaxValue);
            this.unitless9.ListenTo(new Parameter[] { this.GetButtonParameter("PAR_BTN11_DRINK_COUNT_LARGE_ICED", Modules.MCB, 502) });
            this.stateElements.Add(this.unitless9);
            this.unitless9.AddDispenserType(DispenserType.C100);
            this.unitless9.AddDispenserType(DispenserType.C160);
            this.unitless9.AddDispenserType(DispenserType.C300);
            this.unitless9.AddDispenserType(DispenserType.C600);
            this.unitless9.AddDispenserType(DispenserType.C700);
            this.unitless9.Update();
            this.recipeVolume10 = new RecipeVolume(this.label10a, this.label10b);
            this.recipeVolume10.SetDomain(1, 64);
            // Listens to two parameters: the same hot-recipe parameter as recipe1, plus the total
            // that volume12 shows. Its domain of 1 to 64 matches recipe1.
            this.recipeVolume10.ListenTo(new Parameter[] { this.GetButtonParameter("PAR_BTN11_RECIPE_HOT", Modules.MCB, 3), new Parameter("PAR_RTD_TOTAL", Modules.MCB, 5000) });
            this.stateElements.Add(this.recipeVolume10);
            this.recipeVolume10.AddDispenserType(DispenserType.C100);
            this.recipeVolume10.AddDispenserType(DispenserType.C160);
            this.recipeVolume10.AddDispenserType(DispenserType.C300);
            this.recipeVolume10.AddDispenserType(DispenserType.C600);
            this.recipeVolume10.AddDispenserType(DispenserType.C700);
            this.recipeVolume10.Update();
            this.recipeVolume11 = new RecipeVolume(this.label11a, this.label11b);
            this.recipeVolume11.SetDomain(31, 64);
            // The cold counterpart of recipeVolume10. Its domain of 31 to 64 matches recipe2.
            this.recipeVolume11.ListenTo(new Parameter[] { this.GetButtonParameter("PAR_BTN11_RECIPE_COLD", Modules.MCB, 4), new Parameter("PAR_RTD_TOTAL", Modules.MCB, 5000) });
            this.stateElements.Add(this.recipeVolume11);
            this.recipeVolume11.AddDispenserType(DispenserType.C100);
            this.recipeVolume11.AddDispenserType(DispenserType.C160);
            this.recipeVolume11.AddDispenserType(DispenserType.C300);
            this.recipeVolume11.AddDispenserType(DispenserType.C600);
            this.recipeVolume11.AddDispenserType(DispenserType.C700);
            this.recipeVolume11.Update();
            this.volume12 = new WBSD_UI.Elements.State.Volume(this.label12a, this.label12b);
            this.volume12.SetDomain(0, int.MaxValue);
            this.volume12.ListenTo(new Parameter[] { new Parameter("PAR_RTD_TOTAL", Modules.MCB, 5000) });
            this.stateElements.Add(this.volume12);
            this.volume12.AddDispenserType(DispenserType.C100);
            this.volume12.AddDispenserType(DispenserType.C160);
            this.volume12.AddDispenserType(DispenserType.C300);
            this.volume12.AddDispenserType(DispenserType.C600);
            this.volume12.AddDispenserType(DispenserType.C700);
            this.volume12.Update();
            this.volume13 = new WBSD_UI.Elements.State.Volume(this.label13a, this.label13b);
            this.volume13.SetDomain(0, int.MaxValue);
            this.volume13.ListenTo(new Parameter[] { new Parameter("PAR_CONCENTRATE_COUNTER_BIBL_VOLUME", Modules.MCB, 4000) });
            this.stateElements.Add(this.volume13);
            this.volume13.AddDispenserType(DispenserType.C100);
            this.volume13.AddDispenserType(DispenserType.C160);
            this.volume13.AddDispenserType(DispenserType.C300);
            this.volume13.AddDispenserType(DispenserType.C600);
            this.volume13.AddDispenserType(DispenserType.C700);
            this.volume13.Update();
            this.volume14 = new WBSD_UI.Elements.State.Volume(this.label14a, this.label14b);
            this.volume14.SetDomain(0, int.MaxValue);
            this.volume14.ListenTo(new Parameter[] { new Parameter("PAR_CONCENTRATE_COUNTER_BIBR_VOLUME", Modules.MCB, 4002) });
            this.stateElements.Add(this.volume14);
            // This element registers only C300, C600 and C700, while the other state elements and
            // volume17 each register all five dispenser types.
            this.volume14.AddDispenserType(DispenserType.C300);
            this.volume14.AddDispenserType(DispenserType.C600);
            this.volume14.AddDispenserType(DispenserType.C700);
            this.volume14.Update();
            this.volume15 = new WBSD_UI.Elements.State.Volume(this.label15a, this.label15b);
            this.volume15.SetDomain(0, int.MaxValue);
            this.volume15.ListenTo(new Parameter[] { new Parameter("PAR_WATER_FILTER_THROUGHPUT_COUNTER", Modules.MCB, 4013) });
            this.stateElements.Add(this.volume15);
            this.volume15.AddDispenserType(DispenserType.C100);
            this.volume15.AddDispenserType(DispenserType.C160);
            this.volume15.AddDispenserType(DispenserType.C300);
            this.volume15.AddDispenserType(DispenserType.C600);
            this.volume15.AddDispenserType(DispenserType.C700);
            this.volume15.Update();
            this.navigation16 = new NavigationElement(this.button16);
            // navigation16 has no domain, parameters or dispenser types; it is only registered and
            // updated.
            this.navigationElements.Add(this.navigation16);
            this.navigation16.Update();
            this.volume17 = new WBSD_UI.Elements.Setting.Volume(this.label17, this.numericUpDown17);
            // The numeric control's Minimum and Maximum below are set to the same 0 to 100000
            // range, replacing the designer's 0 to 0.
            this.volume17.SetDomain(0, 100000);
            this.volume17.ListenTo(new Parameter[] { this.GetButtonParameter("PAR_BTN11_DRINK_VOLUME_FREE_FLOW", Modules.MCB, 104) });
            // This is the one entry placed in settingElements, the list that
            // numericUpDown17_Changed reports through SettingChanged.
            this.settingElements.Add(this.volume17);
            this.numericUpDown17.Minimum = 0;
            this.numericUpDown17.Maximum = 100000;
            this.volume17.AddDispenserType(DispenserType.C100);
            this.volume17.AddDispenserType(DispenserType.C160);
            this.volume17.AddDispenserType(DispenserType.C300);
            this.volume17.AddDispenserType(DispenserType.C600);
            this.volume17.AddDispenserType(DispenserType.C700);
            this.volume17.Update();
            //
            // Screen Properties
            //
            Size = new Size(640, 480);
            Language lang = Language.GetLanguage();
            // Puts the button column before the row. For example, column 2 and row 3 give the
            // translated name followed by "2 - 3".
            this.Text = String.Format("{0} {1} - {2}", lang.GetText("TXT_SCR_NAME_0", false), drinkButton.Column, drinkButton.Row);
            // Only the "a" labels and button16 get text here. The "b" labels and numericUpDown17
            // are filled by their elements.
            this.label1a.Text = lang.GetText("TXT_PAR_RECIPE_HOT", true);
            this.label2a.Text = lang.GetText("TXT_PAR_RECIPE_COLD", true);
            this.label3a.Text = lang.GetText("TXT_PAR_TOTAL_DRINK_COUNTER", true);
            this.label4a.Text = lang.GetText("TXT_PAR_BTN11_DRINK_COUNT_SMALL_HOT", true);
            this.label5a.Text = lang.GetText("TXT_PAR_BTN11_DRINK_COUNT_MEDIUM_HOT", true);
            this.label6a.Text = lang.GetText("TXT_PAR_BTN11_DRINK_COUNT_LARGE_HOT", true);
            this.label7a.Text = lang.GetText("TXT_PAR_BTN11_DRINK_COUNT_SMALL_ICED", true);
            this.label8a.Text = lang.GetText("TXT_PAR_BTN11_DRINK_COUNT_MEDIUM_ICED", true);
            this.label9a.Text = lang.GetText("TXT_PAR_BTN11_DRINK_COUNT_LARGE_ICED", true);
            this.label10a.Text = lang.GetText("TXT_PAR_RTD_RECIPE_HOT", true);
            this.label11a.Text = lang.GetText("TXT_PAR_RTD_RECIPE_COLD", true);
            this.label12a.Text = lang.GetText("TXT_PAR_RTD_TOTAL", true);
            this.label13a.Text = lang.GetText("TXT_PAR_CONCENTRATE_COUNTER_BIBL_VOLUME", true);
            this.label14a.Text = lang.GetText("TXT_PAR_CONCENTRATE_COUNTER_BIBR_VOLUME", true);
            this.label15a.Text = lang.GetText("TXT_PAR_WATER_FILTER_THROUGHPUT_COUNTER", true);
            this.button16.Text = lang.GetText("TXT_SCR_NAME_110", true);
            this.label17.Text = lang.GetText("TXT_PAR_BTN11_DRINK_VOLUME_FREE_FLOW", true);
            // Runs after label17.Text is assigned and receives the unit that volume17 reports.
            AddActualVolumeUnit(this.label17, this.volume17.Unit);
            // Attached only after volume17.Update has run, so nothing during construction or
            // initialization reaches numericUpDown17_Changed.
            this.numericUpDown17.ValueChanged += new EventHandler(numericUpDown17_Changed);
            // Set before InitScreenSize, so any Resize raised from that point on gets past the
            // first guard in CountersScreenResize.
            platformInitialized = true;

            InitScreenSize();

            return true;
        }

        /// <summary>
        /// Returns the screen to its uninitialized state after the base class handles closing.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Lets a later PlatformInit call pass its guard and rebuild the elements.
            platformInitialized = false;
            // Detaches the layout handler that InitializeComponent subscribed, so resizing a
            // closed screen does not rerun the layout.
            this.Resize -= new EventHandler(CountersScreenResize);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, and only if it was
            // ever created; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1a = new System.Windows.Forms.Label();
            this.label1b = new System.Windows.Forms.Label();
            this.label2a = new System.Windows.Forms.Label();
            this.label2b = new System.Windows.Forms.Label();
            this.label3a = new System.Windows.Forms.Label();
            this.label3b = new System.Windows.Forms.Label();
            this.label4a = new System.Windows.Forms.Label();
            this.label4b = new System.Windows.Forms.Label();
            this.label5a = new System.Windows.Forms.Label();
            this.label5b = new System.Windows.Forms.Label();
            this.label6a = new System.Windows.Forms.Label();
            this.label6b = new System.Windows.Forms.Label();
            this.label7a = new System.Windows.Forms.Label();
            this.label7b = new System.Windows.Forms.Label();
            this.label8a = new System.Windows.Forms.Label();
            this.label8b = new System.Windows.Forms.Label();
            this.label9a = new System.Windows.Forms.Label();
            this.label9b = new System.Windows.Forms.Label();
            this.label10a = new System.Windows.Forms.Label();
            this.label10b = new System.Windows.Forms.Label();
            this.label11a = new System.Windows.Forms.Label();
            this.label11b = new System.Windows.Forms.Label();
            this.label12a = new System.Windows.Forms.Label();
            this.label12b = new System.Windows.Forms.Label();
            this.label13a = new System.Windows.Forms.Label();
            this.label13b = new System.Windows.Forms.Label();
            this.label14a = new System.Windows.Forms.Label();
            this.label14b = new System.Windows.Forms.Label();
            this.label15a = new System.Windows.Forms.Label();
            this.label15b = new System.Windows.Forms.Label();
            this.button16 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDown17 = new System.Windows.Forms.NumericUpDown();
            this.SuspendLayout();
            // 
            // label1a
            // 
            this.label1a.Location = new System.Drawing.Point(10, 5);
            this.label1a.Name = "label1a";
            this.label1a.Size = new System.Drawing.Size(75, 15);
            this.label1a.Text = "label";
            // 
            // label1b
            // 
            this.label1b.Location = new System.Drawing.Point(95, 5);
            this.label1b.Name = "label1b";
            this.label1b.Size = new System.Drawing.Size(75, 15);
            this.label1b.Text = "label";
            // 
            // label2a
            // 
            this.label2a.Location = new System.Drawing.Point(10, 32);
            this.label2a.Name = "label2a";
            this.label2a.Size = new System.Drawing.Size(75, 15);
            this.label2a.Text = "label";
            // 
            // label2b
            // 
            this.label2b.Location = new System.Drawing.Point(95, 32);
            this.label2b.Name = "label2b";
            this.label2b.Size = new System.Drawing.Size(75, 15);
            this.label2b.Text = "label";
            // 
            // label3a
            // 
            this.label3a.Location = new System.Drawing.Point(10, 59);
            this.label3a.Name = "label3a";
            this.label3a.Size = new System.Drawing.Size(75, 15);
            this.label3a.Text = "label";
            // 
            // label3b
            // 
            this.label3b.Location = new System.Drawing.Point(95, 59);
            this.label3b.Name = "label3b";
            this.label3b.Size = new System.Drawing.Size(75, 15);
            this.label3b.Text = "label";
            // 
            // label4a
            // 
            this.label4a.Location = new System.Drawing.Point(10, 86);
            this.label4a.Name = "label4a";
            this.label4a.Size = new System.Drawing.Size(75, 15);
            this.label4a.Text = "label";
            // 
            // label4b
            // 
            this.label4b.Location = new System.Drawing.Point(95, 86);
            this.label4b.Name = "label4b";
            this.label4b.Size = new System.Drawing.Size(75, 15);
            this.label4b.Text = "label";
            // 
            // label5a
            // 
            this.label5a.Location = new System.Drawing.Point(10, 113);
            this.label5a.Name = "label5a";
            this.label5a.Size = new System.Drawing.Size(75, 15);
            this.label5a.Text = "label";
            // 
            // label5b
            // 
            this.label5b.Location = new System.Drawing.Point(95, 113);
            this.label5b.Name = "label5b";
            this.label5b.Size = new System.Drawing.Size(75, 15);
            this.label5b.Text = "label";
            // 
            // label6a
            // 
            this.label6a.Location = new System.Drawing.Point(10, 140);
            this.label6a.Name = "label6a";
            this.label6a.Size = new System.Drawing.Size(75, 15);
            this.label6a.Text = "label";
            // 
            // label6b
            // 
            this.label6b.Location = new System.Drawing.Point(95, 140);
            this.label6b.Name = "label6b";
            this.label6b.Size = new System.Drawing.Size(75, 15);
            this.label6b.Text = "label";
            // 
            // label7a
            // 
            this.label7a.Location = new System.Drawing.Point(10, 167);
            this.label7a.Name = "label7a";
            this.label7a.Size = new System.Drawing.Size(75, 15);
            this.label7a.Text = "label";
            // 
            // label7b
            // 
            this.label7b.Location = new System.Drawing.Point(95, 167);
            this.label7b.Name = "label7b";
            this.label7b.Size = new System.Drawing.Size(75, 15);
            this.label7b.Text = "label";
            // 
            // label8a
            // 
            this.label8a.Location = new System.Drawing.Point(10, 194);
            this.label8a.Name = "label8a";
            this.label8a.Size = new System.Drawing.Size(75, 15);
            this.label8a.Text = "label";
            // 
            // label8b
            // 
            this.label8b.Location = new System.Drawing.Point(95, 194);
            this.label8b.Name = "label8b";
            this.label8b.Size = new System.Drawing.Size(75, 15);
            this.label8b.Text = "label";
            // 
            // label9a
            // 
            this.label9a.Location = new System.Drawing.Point(10, 221);
            this.label9a.Name = "label9a";
            this.label9a.Size = new System.Drawing.Size(75, 15);
            this.label9a.Text = "label";
            // 
            // label9b
            // 
            this.label9b.Location = new System.Drawing.Point(95, 221);
            this.label9b.Name = "label9b";
            this.label9b.Size = new System.Drawing.Size(75, 15);
            this.label9b.Text = "label";
            // 
            // label10a
            // 
            this.label10a.Location = new System.Drawing.Point(10, 248);
            this.label10a.Name = "label10a";
            this.label10a.Size = new System.Drawing.Size(75, 15);
            this.label10a.Text = "label";
            // 
            // label10b
            // 
            this.label10b.Location = new System.Drawing.Point(95, 248);
            this.label10b.Name = "label10b";
            this.label10b.Size = new System.Drawing.Size(75, 15);
            this.label10b.Text = "label";
            // 
            // label11a
            // 
            this.label11a.Location = new System.Drawing.Point(10, 275);
            this.label11a.Name = "label11a";
            this.label11a.Size = new System.Drawing.Size(75, 15);
            this.label11a.Text = "label";
            // 
            // label11b
            // 
            this.label11b.Location = new System.Drawing.Point(95, 275);
            this.label11b.Name = "label11b";
            this.label11b.Size = new System.Drawing.Size(75, 15);
            this.label11b.Text = "label";
            // 
            // label12a
            // 
            this.label12a.Location = new System.Drawing.Point(10, 302);
            this.label12a.Name = "label12a";
            this.label12a.Size = new System.Drawing.Size(75, 15);
            this.label12a.Text = "label";
            // 
            // label12b
            // 
            this.label12b.Location = new System.Drawing.Point(95, 302);
            this.label12b.Name = "label12b";
            this.label12b.Size = new System.Drawing.Size(75, 15);
            this.label12b.Text = "label";
            // 
            // label13a
            // 
            this.label13a.Location = new System.Drawing.Point(10, 329);
            this.label13a.Name = "label13a";
            this.label13a.Size = new System.Drawing.Size(75, 15);
            this.label13a.Text = "label";
            // 
            // label13b
            // 
            this.label13b.Location = new System.Drawing.Point(95, 329);
            this.label13b.Name = "label13b";
            this.label13b.Size = new System.Drawing.Size(75, 15);
            this.label13b.Text = "label";
            // 
            // label14a
            // 
            this.label14a.Location = new System.Drawing.Point(10, 356);
            this.label14a.Name = "label14a";
            this.label14a.Size = new System.Drawing.Size(75, 15);
            this.label14a.Text = "label";
            // 
            // label14b
            // 
            this.label14b.Location = new System.Drawing.Point(95, 356);
            this.label14b.Name = "label14b";
            this.label14b.Size = new System.Drawing.Size(75, 15);
            this.label14b.Text = "label";
            // 
            // label15a
            // 
            this.label15a.Location = new System.Drawing.Point(10, 383);
            this.label15a.Name = "label15a";
            this.label15a.Size = new System.Drawing.Size(75, 15);
            this.label15a.Text = "label";
            // 
            // label15b
            // 
            this.label15b.Location = new System.Drawing.Point(95, 383);
            this.label15b.Name = "label15b";
            this.label15b.Size = new System.Drawing.Size(75, 15);
            this.label15b.Text = "label";
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(10, 410);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(75, 22);
            this.button16.Text = "button";
            this.button16.Click += new System.EventHandler(this.button16_Click);
            this.button16.TabStop = false;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 437);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(75, 15);
            this.label17.Text = "label";
            // 
            // numericUpDown17
            // 
            this.numericUpDown17.Location = new System.Drawing.Point(95, 437);
            this.numericUpDown17.Name = "numericUpDown17";
            this.numericUpDown17.Size = new System.Drawing.Size(75, 22);
            this.numericUpDown17.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown17.Maximum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown17.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDown17.TabIndex = 17;
            // 
            // CountersScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label1a);
            this.Controls.Add(this.label1b);
            this.Controls.Add(this.label2a);
            this.Controls.Add(this.label2b);
            this.Controls.Add(this.label3a);
            this.Controls.Add(this.label3b);
            this.Controls.Add(this.label4a);
            this.Controls.Add(this.label4b);
            this.Controls.Add(this.label5a);
            this.Controls.Add(this.label5b);
            this.Controls.Add(this.label6a);
            this.Controls.Add(this.label6b);
            this.Controls.Add(this.label7a);
            this.Controls.Add(this.label7b);
            this.Controls.Add(this.label8a);
            this.Controls.Add(this.label8b);
            this.Controls.Add(this.label9a);
            this.Controls.Add(this.label9b);
            this.Controls.Add(this.label10a);
            this.Controls.Add(this.label10b);
            this.Controls.Add(this.label11a);
            this.Controls.Add(this.label11b);
            this.Controls.Add(this.label12a);
            this.Controls.Add(this.label12b);
            this.Controls.Add(this.label13a);
            this.Controls.Add(this.label13b);
            this.Controls.Add(this.label14a);
            this.Controls.Add(this.label14b);
            this.Controls.Add(this.label15a);
            this.Controls.Add(this.label15b);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.numericUpDown17);
            this.Resize += new System.EventHandler(this.CountersScreenResize);
            this.Name = "CountersScreen";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.ResumeLayout(false);
        }
        #endregion
    }
}

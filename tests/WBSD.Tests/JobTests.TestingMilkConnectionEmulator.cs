using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EVVOVIA.Screens.Custom;
using EVVOVIA.Screens.Generated;
using WBSD_UI;
using WBSD_UI.Screens.Custom;
using WBSD_UI.Screens.Generated;
using Xunit;

namespace WBSD.Tests
{
    /// <summary>
    /// The last jobs: testing, fresh milk, the lost connection and the old dispenser.
    /// </summary>
    public partial class JobTests
    {
        [Fact]
        public void T13_Testing_OpensEachTestAndSwitchesOutputsOnlyWhileItsScreenIsOpen()
        {
            // The payment test opens whether or not the dispenser has payment.
            app.StandIn.SetParameter(Modules.MCB, "PAR_PAYMENT_AVAILABLE", 0);
            ParameterStorage.GetParameterStorage().Get(Modules.MCB, "PAR_PAYMENT_AVAILABLE", true, true);
            TestingScreen testing = FromMain<TestingScreen>("TESTING");
            App.Close(App.Open<InletOutletValvesScreen>(TestingButton(testing, 22)));
            App.Close(App.Open<CoolingScreen>(TestingButton(testing, 24)));
            App.Close(App.Open<MixersScreen>(TestingButton(testing, 25)));
            App.Close(App.Open<B2DoserSystemScreen>(TestingButton(testing, 26)));

            // The dispenser's key reports show on the field tests: a UIB key on the drink-button
            // screen of the display test, a PIB key on the button screen of the payment test.
            DisplayOptionsTestScreen display = App.Open<DisplayOptionsTestScreen>(TestingButton(testing, 27));
            UibButtonScreen uib = App.Open<UibButtonScreen>(App.Control<Button>(display, "TXT_SCR_NAME_103"));
            Button stop = App.Control<Button>(uib, "TXT_BTN_STOP_STATE");
            app.StandIn.QueueUibButtons(0, 0);
            App.Until(() => App.Ui(() => stop.BackColor) != Color.Green);
            app.StandIn.QueueUibButtons(unchecked((int)0x80000000), 0);
            App.Until(() => App.Ui(() => stop.BackColor) == Color.Green);
            Back(uib);
            App.Close(display);
            PaymentTestScreen paymentTest = App.Open<PaymentTestScreen>(TestingButton(testing, 28));
            PibButtonStateScreen pib = App.Open<PibButtonStateScreen>(App.Control<Button>(paymentTest, "TXT_SCR_NAME_108"));
            Button enter = App.Find<Button>(pib, b => b.Text == Language.GetLanguage().GetText("TXT_PIB_BTN_ENTER", false));
            app.StandIn.QueuePibButtons(0x00);
            App.Until(() => App.Ui(() => enter.BackColor) != Color.Green);
            app.StandIn.QueuePibButtons(0x01);
            App.Until(() => App.Ui(() => enter.BackColor) == Color.Green);
            Back(pib);
            App.Close(paymentTest);
            app.StandIn.SetParameter(Modules.MCB, "PAR_PAYMENT_AVAILABLE", 1);
            ParameterStorage.GetParameterStorage().Get(Modules.MCB, "PAR_PAYMENT_AVAILABLE", true, true);

            // Opening the boiler test switches the boiler test mode on; the relay follows the
            // push button while it is held; closing switches both off again.
            BoilerScreen boiler = App.Open<BoilerScreen>(TestingButton(testing, 23));
            App.Until(() => app.StandIn.GetParameter(Modules.MCB, "PAR_BOILER_TEST_MODE") == 1);
            PushButton relay = App.Find<PushButton>(boiler, b => true);
            App.Until(() => App.Ui(() => relay.Enabled));
            PressPushButton(relay, "OnMouseDown");
            Assert.Equal(1, app.StandIn.GetParameter(Modules.MCB, "PAR_BOILER_RELAY_STATE"));
            PressPushButton(relay, "OnMouseUp");
            Assert.Equal(0, app.StandIn.GetParameter(Modules.MCB, "PAR_BOILER_RELAY_STATE"));
            App.Close(boiler);
            App.Until(() => app.StandIn.GetParameter(Modules.MCB, "PAR_BOILER_TEST_MODE") == 0);

            // The versions seeded in the stand-in: major.minor.fix, the platform with its letter.
            VersionsScreen versions = App.Open<VersionsScreen>(TestingButton(testing, 29));
            Assert.NotNull(App.Find<Label>(versions, l => l.Text == " 1.02.03"));
            Assert.NotNull(App.Find<Label>(versions, l => l.Text == "B2.03.05"));
            App.Close(versions);
            App.Close(testing);
        }

        [Fact]
        public void T14_FreshMilk_OpensEachMmpScreenRunsATestAndRefusesWithoutMmp()
        {
            FreshMilkScreen milk = FromMain<FreshMilkScreen>("FRESH_MILK");
            Language language = Language.GetLanguage();
            App.Close(App.Open<MmpSystemParameters>(FreshMilkButton(milk, "SYSTEM_PARAMETERS_SCREEN")));
            // A recipe's edited value is kept when the user declines to discard it for another
            // recipe, and it is saved to the recipe it was read from.
            app.StandIn.SetParameter(Modules.MMP, 13 << 16 | 1, 100);
            app.StandIn.SetParameter(Modules.MMP, 17 << 16 | 1, 150);
            MmpRecipeParameters recipes = App.Open<MmpRecipeParameters>(FreshMilkButton(milk, "RECIPE_PARAMETERS_SCREEN"));
            ComboBox recipe = App.Find<ComboBox>(recipes, c => c.Name == "comboBoxRecipeId");
            DataGridView grid = App.Find<DataGridView>(recipes, g => true);
            App.Ui(() => recipe.SelectedIndex = 0);
            App.Ui(() => { grid.CurrentCell = grid.Rows[0].Cells[2]; grid.BeginEdit(true); grid.EditingControl.Text = "120"; return grid.EndEdit(); });
            App.Post(delegate { recipe.SelectedIndex = 1; });
            Assert.Equal(language.GetText("TXT_UI_MESSAGE_41"), App.MessageBox(DialogResult.No));
            App.Post(App.Find<Button>(recipes, b => b.Name == "buttonSave").PerformClick);
            Assert.Equal(language.GetText("TXT_UI_MESSAGE_25"), App.MessageBox());
            App.Until(() => App.Ui(() => recipe.Enabled));
            Assert.Equal(new[] { 120, 150 }, new[] { 13, 17 }.Select(c => app.StandIn.GetParameter(Modules.MMP, c << 16 | 1)));
            App.Close(recipes);
            App.Close(App.Open<MmpErrorsScreen>(FreshMilkButton(milk, "ERRORS_SCREEN")));

            // Calibration: a point is set, then its measured volume is saved; the dispenser's
            // answer decides the message.
            MmpCalibration calibration = App.Open<MmpCalibration>(FreshMilkButton(milk, "CALIBRATION_SCREEN"));
            App.Post(App.Find<Button>(calibration, b => b.Name == "buttonSetPoint1").PerformClick);
            Assert.Equal(language.GetText("TXT_UI_MESSAGE_47", false), App.MessageBox());
            App.Ui(() => App.Find<TextBox>(calibration, t => t.Name == "textBoxCurrentValue1").Text = "87");
            Button save = App.Find<Button>(calibration, b => b.Name == "buttonSaveSetPoint1");
            App.Post(save.PerformClick);
            Assert.Equal(language.GetText("TXT_UI_MESSAGE_47", false), App.MessageBox());
            app.StandIn.MmpCalibrationResult = ResultCode.MAV_COMMAND_FAILURE;
            App.Post(save.PerformClick);
            Assert.Equal(language.GetText("TXT_UI_MESSAGE_46", false), App.MessageBox());
            app.StandIn.MmpCalibrationResult = ResultCode.MAV_COMMAND_ACCEPTED;
            App.Close(calibration);
            // Mono keeps the message boxes as owned forms of the window; left to the finalizer it
            // would lay out its text boxes with fonts already finalized. It is disposed once its
            // modal loop has ended, else that loop and the fresh milk screen's would never end.
            App.Until(() => App.Ui(() => !WBSDForm.GetWBSDForm().GetOpenScreens().Contains(calibration)));
            App.Ui(() => { calibration.Dispose(); return 0; });
            App.Close(App.Open<MmpSaveRestore>(FreshMilkButton(milk, "SAVE_RESTORE_SCREEN")));
            // A firmware file with a blank line is reported as corrupted; the parameters are read
            // again after it.
            byte[] lastRead = Read(Modules.MCB, "PAR_BTN44_DRINK_COUNT_LARGE_ICED");
            Func<int> reads = () => app.StandIn.Frames.Count(f => f.Take(lastRead.Length).SequenceEqual(lastRead));
            int readsBefore = reads();
            string hex = Path.Combine(Path.GetTempPath(), "T14_" + Guid.NewGuid().ToString("N") + ".hex");
            File.WriteAllText(hex, "1.0.0\r\n0000\r\n:00000001FF\r\n\r\n");
            MmpFwUpgrade upgrade = App.Open<MmpFwUpgrade>(FreshMilkButton(milk, "FW_UPGRADE"));
            ChooseFile(App.Find<Button>(upgrade, b => b.Name == "buttonSelect"), hex);
            App.Until(() => App.Find<Label>(upgrade, l => l.Text == "1.0.0") != null);
            App.Post(App.Find<Button>(upgrade, b => b.Name == "buttonGoFirmware").PerformClick);
            Assert.Equal(language.GetText("TXT_UI_MESSAGE_52", false), App.MessageBox());
            File.Delete(hex);
            App.Until(() => reads() > readsBefore, 120);
            App.Close(upgrade);
            App.Close(App.Open<MmpResetDefaults>(FreshMilkButton(milk, "RESET_DEFAULTS_SCREEN")));
            App.Close(App.Open<MmpDescaling>(FreshMilkButton(milk, "DESCALING_SCREEN")));

            // The flow meter test: the stand-in's MMP counts 250 pulses.
            MmpTesting tests = App.Open<MmpTesting>(FreshMilkButton(milk, "TEST_FUNC_SCREEN"));
            Button flowMeter = App.Find<Button>(tests, b => b.Text == "Activate flow meter");
            App.Ui(() => { flowMeter.PerformClick(); return 0; });
            App.Until(() => Sent(0x02, 0xB7, 0xCD, 0x63, 9));
            App.Until(() => App.Find<Label>(tests, l => l.Text == "250") != null);
            App.Close(tests);
            App.Close(milk);

            // An MCB without MMP firmware: the main window says the MMP does not answer.
            ParameterStorage ps = ParameterStorage.GetParameterStorage();
            app.StandIn.SetParameter(Modules.MCB, "PAR_MMP_FW_UC_VERSION", -1);
            ps.Get(Modules.MCB, "PAR_MMP_FW_UC_VERSION", true, true);
            Button button = App.Control<Button>(App.Window<WBSDMain>(), "TXT_SCR_100_FRESH_MILK_BTN");
            App.Post(delegate { button.PerformClick(); });
            Assert.Equal(string.Format(language.GetText("TXT_UI_MESSAGE_29", false), language.GetModuleName(Modules.MMP)), App.MessageBox());
            app.StandIn.SetParameter(Modules.MCB, "PAR_MMP_FW_UC_VERSION", 10000);
            ps.Get(Modules.MCB, "PAR_MMP_FW_UC_VERSION", true, true);
            App.Window<WBSDMain>();
        }

        [Fact]
        public void T15_ConnectionLost_ClosesTheScreensGoesOfflineAndReconnects()
        {
            WBSDMain main = App.Window<WBSDMain>();
            TestingScreen testing = FromMain<TestingScreen>("TESTING");
            VersionsScreen versions = App.Open<VersionsScreen>(TestingButton(testing, 29));
            app.StopStandIn();
            Assert.Equal(Language.GetLanguage().GetText("TXT_UI_MESSAGE_21", false), App.MessageBox());
            App.Window<WBSDOffLine>();
            Assert.True(App.Ui(() => versions.IsDisposed && testing.IsDisposed && main.IsDisposed));

            app.StartStandIn();
            App.Window<WBSDMain>();
        }

        [Fact]
        public void T16_Emulator_ShowsTheOldDispensersDisplayAndSendsItsKeys()
        {
            App.Window<WBSDMain>();
            app.StopStandIn();
            App.MessageBox();
            App.Window<WBSDOffLine>();

            app.StartStandIn(oldDispenser: true);
            WBSDEmulator emulator = App.Window<WBSDEmulator>();
            app.StandIn.ClearFrames();
            Button down = App.Control<Button>(emulator, "TXT_SCR_100_DOWN_BTN");
            App.Ui(() => { down.PerformClick(); return 0; });
            App.Until(() => Sent((byte)'D'));
            // The stand-in shows its next seeded parameter: name on line 1, value on line 2.
            App.Until(() => App.Ui(() => emulator.Controls.OfType<Label>().Select(l => l.Text.TrimEnd()).ToArray())
                                 .SequenceEqual(new[] { "PAYMENT_AVAILABL", "1" }));
        }

        /// <summary>
        /// Leaves a field test with its Back menu.
        /// </summary>
        private static void Back(Form screen)
        {
            App.Menu(screen, "TXT_MENU_BACK", false);
            App.Until(() => App.Ui(() => !Application.OpenForms.Cast<Form>().Contains(screen)));
        }

        private static Button TestingButton(TestingScreen testing, int screen)
        {
            return App.Control<Button>(testing, "TXT_SCR_NAME_" + screen);
        }

        private static Button FreshMilkButton(FreshMilkScreen milk, string screen)
        {
            return App.Control<Button>(milk, "TXT_SCR_114_MMP_" + screen);
        }

        /// <summary>
        /// What the mouse does to a push button: the press or the release of the left button.
        /// </summary>
        private static void PressPushButton(PushButton button, string handler)
        {
            MethodInfo method = typeof(PushButton).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            App.Ui(() => method.Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) }));
        }
    }
}

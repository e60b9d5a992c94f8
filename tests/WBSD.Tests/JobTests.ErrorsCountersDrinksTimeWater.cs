using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EVVOVIA;
using EVVOVIA.Screens.Custom;
using EVVOVIA.Screens.Generated;
using WBSD_UI;
using WBSD_UI.Screens.Custom;
using WBSD_UI.Screens.Generated;
using Xunit;

namespace WBSD.Tests
{
    /// <summary>
    /// The first online screens: errors, counters, drink settings, time and events, water
    /// system.
    /// </summary>
    public partial class JobTests
    {
        [Fact]
        public void T05_Errors_ListsTheActiveErrorsAndTheLogWithDetailsAndSavesTheLogAsCsv()
        {
            // Error 5 becomes active and the dispenser logs it; the program reads the log on the event.
            app.StandIn.AddLogEntry(false, 5, true, new DateTime(2024, 3, 15, 14, 30, 5));
            // Error 5 is a bit of the first word counted from the most significant bit: 0x80000000
            // >> 5 is 0x04000000, bit 26.
            app.StandIn.ActiveErrors[0] = 0x80000000 >> 5;
            app.StandIn.QueueActiveErrors();
            // Waits on both the communication flag and the log read by the program, checked on the
            // UI thread, for up to the default 30 s.
            App.Until(() => DispenserCommunication.GetDispenserCommunication().IsErrorActive(5)
                         && App.Ui(() => ErrorLog.GetLogEntries().Any(e => e.getId() == 5)));
            // The pair Rows returns for this entry: the error number, then the log time in
            // yyyy-MM-dd HH:mm:ss form.
            string[] entry = { "5", "2024-03-15 14:30:05" };

            ActiveErrorsScreen active = FromMain<ActiveErrorsScreen>("ERRORS");
            Assert.Equal(new[] { entry }, Rows(active));

            // Posted without waiting, because the click opens a window that blocks the UI thread
            // until it is closed; Window then waits for it to become the newest visible form.
            App.Menu(active, "TXT_MENU_HISTORY", false);
            ErrorsScreen history = App.Window<ErrorsScreen>();
            // Contains, not Equal, so other rows in the log do not fail the check.
            Assert.Contains(entry, Rows(history));
            ListView log = App.Find<ListView>(history, l => true);
            // Details acts on the selected row, so the row for error 5 must be selected first;
            // First throws if the list has no such row.
            App.Ui(() => log.Items.Cast<ListViewItem>().First(i => i.Text == "5").Selected = true);
            App.Menu(history, "TXT_MENU_DETAILS", false);
            DetailedErrorScreen details = App.Window<DetailedErrorScreen>();
            Assert.NotNull(App.Find<Label>(details, l => l.Text == "5"));
            Assert.NotNull(App.Find<Label>(details, l => l.Text == entry[1]));
            App.Close(details);

            // Save as: the file dialog is a form of Mono's; its accept button takes the default name.
            string csv = Path.Combine(App.Dir, "C300_" + DateTime.Now.ToString("yyyyMMdd") + ".csv");
            // Removing any old file first means the File.Exists wait below can only be met by this
            // save.
            File.Delete(csv);
            // Matched by its literal text rather than a language key; Single throws unless exactly
            // one item has that text.
            MenuItem saveAs = App.Ui(() => history.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "Save as"));
            App.Post(delegate { saveAs.PerformClick(); });
            Form dialog = null;
            App.Until(() => (dialog = App.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "DialogForm"))) != null);
            // Accepting the dialog saves under the default name, the dated name built above.
            App.Post(delegate { dialog.AcceptButton.PerformClick(); });
            // Waits for the file and for the dialog to close, so the file has been written in full
            // before it is read.
            App.Until(() => File.Exists(csv) && App.Ui(() => !Application.OpenForms.Cast<Form>().Contains(dialog)));
            string[] lines = File.ReadAllLines(csv);
            // Exactly two lines: the second holds the entry, so the log written holds error 5
            // alone.
            Assert.Equal(2, lines.Length);
            // Fields are separated by "; ": time, number, then 1; the fields after that are not
            // checked.
            Assert.StartsWith("2024-03-15 14:30:05; 5; 1; ", lines[1]);
            File.Delete(csv);
            App.Close(history);
            App.Close(active);

            app.StandIn.ActiveErrors[0] = 0;
            app.StandIn.QueueActiveErrors();
            App.Until(() => !DispenserCommunication.GetDispenserCommunication().IsErrorActive(5));
        }

        [Fact]
        public void T06_Counters_ShowsAButtonsCountersAndSavesItsFreeFlowVolume()
        {
            // These two counters are expected on label4b and label9b of the counters screen.
            app.StandIn.SetParameter(Modules.MCB, "PAR_BTN12_DRINK_COUNT_SMALL_HOT", 123);
            app.StandIn.SetParameter(Modules.MCB, "PAR_BTN12_DRINK_COUNT_LARGE_ICED", 45);
            // Volumes are in tenths of a millilitre; without PAR_UNIT_VOLUME = 1 they show in ounces:
            // 295.7 ml is 10 oz, and 12 oz is 354.9 ml.
            app.StandIn.SetParameter(Modules.MCB, "PAR_BTN12_DRINK_VOLUME_FREE_FLOW", 2957);
            // Coffee and iced coffee (RecipeName ids) and the volume dispensed of each recipe, which
            // the program reads with all parameters when it comes online.
            app.StandIn.SetParameter(Modules.MCB, "PAR_BTN12_RECIPE_HOT", 5);
            app.StandIn.SetParameter(Modules.MCB, "PAR_BTN12_RECIPE_COLD", 35);
            // 29570 tenths of a millilitre is 2957 ml, shown as 100 oz; 59140 is shown as 200 oz.
            foreach (var rtd in new[] { Tuple.Create("PAR_RTD_COFFEE", 29570), Tuple.Create("PAR_RTD_ICED_COFFEE", 59140) })
            {
                app.StandIn.SetParameter(Modules.MCB, rtd.Item1, rtd.Item2);
                ParameterStorage.GetParameterStorage().Get(Modules.MCB, rtd.Item1, true, true);
            }

            UibButtonScreen picker = FromMain<UibButtonScreen>("COUNTERS");
            // The title joins the screen name text with the two numbers passed to Pick, giving 1 -
            // 2.
            CountersScreen counters = Pick<CountersScreen>(1, 2);
            Assert.Equal(App.Text("TXT_SCR_NAME_0") + " 1 - 2", App.Ui(() => counters.Text));
            Assert.Equal("123", Shown(counters, "label4b"));
            Assert.Equal("45", Shown(counters, "label9b"));
            Assert.Equal("100 oz", Shown(counters, "label10b"));
            Assert.Equal("200 oz", Shown(counters, "label11b"));
            NumericUpDown freeFlow = App.Find<NumericUpDown>(counters, n => true);
            // The 2957 set above is shown as 10, in whole ounces.
            Assert.Equal("10", App.Ui(() => freeFlow.Text));

            App.Ui(() => freeFlow.Value = 12);
            Save(counters);
            Assert.Equal(3549, app.StandIn.GetParameter(Modules.MCB, "PAR_BTN12_DRINK_VOLUME_FREE_FLOW"));

            // The button is found by its language text; the window it opens carries a different
            // screen name as its title.
            BoilerScreen boiler = App.Open<BoilerScreen>(App.Control<Button>(counters, "TXT_SCR_NAME_110"));
            Assert.Equal(App.Text("TXT_SCR_NAME_23"), App.Ui(() => boiler.Text));
            App.Close(boiler);
            App.Close(counters);
            App.Close(picker);
        }

        [Fact]
        public void T07_DrinkSettings_OffersTheButtonsRecipesAndSavesTheChosenOne()
        {
            app.StandIn.SetParameter(Modules.MCB, "PAR_BTN11_ENABLE", 1);
            app.StandIn.SetParameter(Modules.MCB, "PAR_BTN11_RECIPE_HOT", 5);
            // A main ingredient share outside the range of the recipe chosen below.
            app.StandIn.SetParameter(Modules.MCB, "PAR_BTN11_PERC_MAIN_INGR", 0);

            UibButtonScreen picker = FromMain<UibButtonScreen>("DRINK_SETTINGS");
            // PAR_BTN11_RECIPE_HOT was set to 5, coffee, so the combo box should show coffee as
            // its current choice.
            DrinkSettingsScreen drink = Pick<DrinkSettingsScreen>(1, 1);
            // Button 11 is at the left outlet, which the stand-in feeds with coffee and milk:
            // the C300 hot recipes of ConfigRecipe.csv made of those alone.
            ComboBox recipes = App.Find<ComboBox>(drink, c => c.Name == "comboBox1");
            // The list order matters: index 0 disables the button and index 3 is latte macchiato.
            Assert.Equal(new[] { "TXT_RCP_HOT_DISABLE", "TXT_RCP_COFFEE", "TXT_RCP_CAPPUCCINO", "TXT_RCP_LATTE_MACCHIATO" }.Select(App.Text),
                         App.Ui(() => recipes.Items.Cast<string>().ToArray()));
            Assert.Equal(App.Text("TXT_RCP_COFFEE"), App.Ui(() => recipes.Text));
            // The recipe was set on the dispenser after the program read it: its ingredient shows.
            Assert.Equal(App.Text("TXT_COFFEE"), Shown(drink, "label2Value"));

            App.Ui(() => recipes.SelectedIndex = 3);
            Save(drink);
            // Choosing the fourth item writes the recipe id 17.
            Assert.Equal(17, app.StandIn.GetParameter(Modules.MCB, "PAR_BTN11_RECIPE_HOT"));
            App.Close(drink);
            App.Close(picker);
        }

        [Fact]
        public void T08_TimeAndEvents_ShowsTheDispensersClockAndSavesTimeCleaningAndEcoSettings()
        {
            foreach (var seed in new[] { Tuple.Create("PAR_YEAR", 2023), Tuple.Create("PAR_MONTH", 5), Tuple.Create("PAR_DAY", 17),
                                         Tuple.Create("PAR_HOUR", 9), Tuple.Create("PAR_MINUTE", 41), Tuple.Create("PAR_TIME_FORMAT", 1),
                                         Tuple.Create("PAR_CLEANING_MODE", 1), Tuple.Create("PAR_CLEANING_MONDAY", 1), Tuple.Create("PAR_CLEANING_WEDNESDAY", 1),
                                         Tuple.Create("PAR_CLEANING_DAYS", 10), Tuple.Create("PAR_ECO_ENABLE", 1),
                                         Tuple.Create("PAR_ECO_START_HOUR", 22), Tuple.Create("PAR_ECO_START_MINUTE", 30) })
            {
                app.StandIn.SetParameter(Modules.MCB, seed.Item1, seed.Item2);
            }

            TimeAndEventsScreen time = FromMain<TimeAndEventsScreen>("TIME_EVENTS");
            // The date comes from the year, month and day parameters, the time below from hour and
            // minute.
            Assert.Equal(new DateTime(2023, 5, 17), Picked(time, "dateTimePicker0").Date);
            Assert.Equal(new TimeSpan(9, 41, 0), Picked(time, "dateTimePicker1").TimeOfDay);
            ComboBox format = App.Find<ComboBox>(time, c => c.Name == "comboBox2");
            // PAR_TIME_FORMAT 1 shows as 12 h; selecting index 1 saves 2.
            Assert.Equal(App.Text("TXT_12H"), App.Ui(() => format.Text));
            App.Ui(() => format.SelectedIndex = 1);
            Save(time);
            Assert.Equal(2, app.StandIn.GetParameter(Modules.MCB, "PAR_TIME_FORMAT"));

            // Cleaning moment: the mode, cleaning on Thursday instead of Monday, flushing on
            // Saturday alone. The day masks are written on Save, from the days on the screen.
            CleaningMomentScreen cleaning = App.Open<CleaningMomentScreen>(App.Control<Button>(time, "TXT_SCR_NAME_3"));
            ComboBox mode = App.Find<ComboBox>(cleaning, c => c.Name == "comboBox0");
            ComboBox monday = App.Find<ComboBox>(cleaning, c => c.Name == "comboBox2");
            Assert.Equal(App.Text("TXT_CLEAN_WARNING"), App.Ui(() => mode.Text));
            Assert.Equal(App.Text("TXT_ENABLE"), App.Ui(() => monday.Text));
            // Read before any edit, so the checks below can show that nothing is written until
            // Save.
            int flushingDays = app.StandIn.GetParameter(Modules.MCB, "PAR_FLUSHING_DAYS");
            App.Ui(() => mode.SelectedIndex = 2);
            App.Ui(() => monday.SelectedIndex = 0);
            App.Ui(() => App.Find<ComboBox>(cleaning, c => c.Name == "comboBox5").SelectedIndex = 1);
            App.Ui(() => App.Find<ComboBox>(cleaning, c => c.Name == "comboBox14").SelectedIndex = 1);
            // Still the seeded 10 after the edits: changing the combo boxes writes nothing by
            // itself.
            Assert.Equal(10, app.StandIn.GetParameter(Modules.MCB, "PAR_CLEANING_DAYS"));
            Assert.Equal(flushingDays, app.StandIn.GetParameter(Modules.MCB, "PAR_FLUSHING_DAYS"));
            Save(cleaning);
            Assert.Equal(2, app.StandIn.GetParameter(Modules.MCB, "PAR_CLEANING_MODE"));
            Assert.Equal(0, app.StandIn.GetParameter(Modules.MCB, "PAR_CLEANING_MONDAY"));
            // Each day is one bit, Monday 2 up to Saturday 64. The seeded 10 is Monday plus
            // Wednesday; after the edit Wednesday plus Thursday gives 8 + 16 = 24.
            Assert.Equal(24, app.StandIn.GetParameter(Modules.MCB, "PAR_CLEANING_DAYS"));
            Assert.Equal(64, app.StandIn.GetParameter(Modules.MCB, "PAR_FLUSHING_DAYS"));
            App.Close(cleaning);

            ECOMomentScreen eco = App.Open<ECOMomentScreen>(App.Control<Button>(time, "TXT_SCR_NAME_4"));
            ComboBox ecoEnable = App.Find<ComboBox>(eco, c => c.Name == "comboBox0");
            Assert.Equal(App.Text("TXT_ENABLE"), App.Ui(() => ecoEnable.Text));
            // Set from PAR_ECO_START_HOUR 22 and PAR_ECO_START_MINUTE 30.
            Assert.Equal(new TimeSpan(22, 30, 0), Picked(eco, "dateTimePicker2").TimeOfDay);
            App.Close(eco);
            App.Close(time);
        }

        [Fact]
        public void T09_WaterSystem_ShowsTheBoilerTemperatureAndSavesTheSetpoint()
        {
            // Temperatures are in hundredths of a degree Celsius; without PAR_UNIT_TEMP = 1 they show
            // in Fahrenheit: 91 C is 196 F, 90 C 194 F, and 201 F is 94 C. The quality reset follows
            // the setpoint 1 C below it.
            app.StandIn.SetParameter(Modules.MCB, "PAR_BOILER_TEMPERATURE", 9150);
            // 9000 hundredths is 90 C, shown in the setpoint box as 194.
            app.StandIn.SetParameter(Modules.MCB, "PAR_BOILER_TEMP_SETPOINT_C", 9000);
            app.StandIn.SetParameter(Modules.MCB, "PAR_BOILER_TEMP_QUALITY_SET_C", 8000);

            WaterSystemScreen water = FromMain<WaterSystemScreen>("WATER_SYSTEM");
            // The condition is checked again until the label shows the value or 30 s pass.
            App.Until(() => Shown(water, "label0b") == "196 °F");
            NumericUpDown setpoint = App.Find<NumericUpDown>(water, n => n.Name == "numericUpDown1");
            Assert.Equal("194", App.Ui(() => setpoint.Text));

            App.Ui(() => setpoint.Value = 201);
            Save(water);
            // 201 F is written back as 94 C, 9400 hundredths, and the quality reset one degree
            // below, 9300.
            Assert.Equal(9400, app.StandIn.GetParameter(Modules.MCB, "PAR_BOILER_TEMP_SETPOINT_C"));
            Assert.Equal(9300, app.StandIn.GetParameter(Modules.MCB, "PAR_BOILER_TEMP_QUALITY_RESET_C"));
            App.Close(water);
        }

        /// <summary>
        /// Number and timestamp of each row of a screen's error list.
        /// </summary>
        private static string[][] Rows(Form screen)
        {
            // Takes the first ListView of the screen, whatever its name.
            ListView list = App.Find<ListView>(screen, l => true);
            // Keeps the first two columns of each row, in the list's order.
            return App.Ui(() => list.Items.Cast<ListViewItem>().Select(i => new[] { i.SubItems[0].Text, i.SubItems[1].Text }).ToArray());
        }

        private static string Shown(Form screen, string label)
        {
            // Labels are found by control name, not by text, since their text is the value under
            // test.
            Label shown = App.Find<Label>(screen, l => l.Name == label);
            return App.Ui(() => shown.Text);
        }

        private static DateTime Picked(Form screen, string name)
        {
            DateTimePicker picker = App.Find<DateTimePicker>(screen, p => p.Name == name);
            // The whole value is returned; the tests keep its Date or TimeOfDay part as the picker
            // shows.
            return App.Ui(() => picker.Value);
        }
    }
}

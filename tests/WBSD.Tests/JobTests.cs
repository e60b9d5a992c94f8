using System;
using System.Linq;
using System.Windows.Forms;
using WBSD_UI;
using WBSD_UI.Screens.Generated;
using Xunit;

namespace WBSD.Tests
{
    /// <summary>
    /// One test a job of the program, in the order a technician meets them: the program starts
    /// with no dispenser, the stand-in appears, the online screens, the lost connection and an
    /// old dispenser.
    /// </summary>
    [Collection("app")]
    [TestCaseOrderer("WBSD.Tests.ByName", "WBSD.Tests")]
    public partial class JobTests
    {
        private readonly App app;

        public JobTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void T01_Start_ReadsSettingsAndLanguageAndDetectsNoDispenser()
        {
            Assert.Equal("Detecting dispenser...", App.Ui(() => WBSDForm.GetWBSDForm().Controls[0].Text));
            Assert.Equal("COM5", AppSettings.GetAppSettings().ComPort);
            // Detection finds no adapter behind COM5 and says so in the language file's words.
            Assert.Equal(Language.GetLanguage().GetText("TXT_UI_MESSAGE_20", false), App.MessageBox());
        }

        [Fact]
        public void T02_Offline_ShowsPictureAndMenusUntilADispenserAppears()
        {
            WBSDOffLine offline = App.Window<WBSDOffLine>();
            Assert.Equal(App.Text("TXT_SCR_NAME_100"), App.Ui(() => offline.Text));
            Assert.NotNull(App.Find<PictureBox>(offline, p => p.Image != null && p.Image.Width == 640));
            string[] menus = App.Ui(() => offline.Menu.MenuItems.Cast<MenuItem>().Select(m => m.Text).ToArray());
            Assert.Equal(new[] { "TXT_MENU_QUIT", "TXT_MENU_PORTS", "TXT_MENU_LANGUAGE" }.Select(k => Language.GetLanguage().GetText(k, false)), menus);
            MenuItem english = App.Ui(() => offline.Menu.MenuItems[2].MenuItems.Cast<MenuItem>().Single(m => m.Text == "English"));
            Assert.True(english.Checked);

            app.StartStandIn();
            App.Window<WBSDMain>();
            Assert.True(App.Ui(() => offline.IsDisposed));
        }

        [Fact]
        public void T03_Online_ReadsTheDispenserAndFollowsItsEvents()
        {
            WBSDMain main = App.Window<WBSDMain>();
            ParameterStorage ps = ParameterStorage.GetParameterStorage();
            // Detection: adapter handshake, old dispenser poll, new dispenser poll of parameter 1.
            Assert.True(Sent(0x02, 0xB7, 0xA0, 0x14));
            Assert.True(Sent(0x55) && Sent(0x44));
            Assert.True(Sent(0x02, 0xB7, 0xA1, 0x10, 0, 0, 0, 1));
            // Active errors, then the error log from entry 0 in blocks of 8.
            App.Until(() => Sent(0x02, 0xB7, 0xAD, 0x40) && Sent(0x02, 0xB7, 0x12, 0x10, 1, 0, 8, 0, 0));
            // All MCB parameters are read, the last button's too.
            App.Until(() => Sent(Read(Modules.MCB, "PAR_BTN44_DRINK_COUNT_LARGE_ICED")), 120);
            // The status parameters are read again every 2 s.
            byte[] temperature = Read(Modules.MCB, "PAR_BOILER_TEMPERATURE");
            App.Until(() => app.StandIn.Frames.Count(f => f.Take(temperature.Length).SequenceEqual(temperature)) >= 3);

            foreach (string key in new[] { "ERRORS", "COUNTERS", "DRINK_SETTINGS", "TIME_EVENTS", "WATER_SYSTEM",
                                           "GENERAL_SETTINGS", "DISPLAY_OPTIONS", "PAYMENT_SETTINGS", "TESTING", "FRESH_MILK" })
            {
                Button button = App.Control<Button>(main, "TXT_SCR_100_" + key + "_BTN");
                Assert.True(App.Ui(() => button.Enabled), key);
            }
            Assert.NotNull(App.Find<Label>(main, l => l.Text.Contains("300")));

            // The payment button follows PAR_PAYMENT_AVAILABLE.
            Button payment = App.Control<Button>(main, "TXT_SCR_100_PAYMENT_SETTINGS_BTN");
            app.StandIn.SetParameter(Modules.MCB, "PAR_PAYMENT_AVAILABLE", 0);
            ps.Get(Modules.MCB, "PAR_PAYMENT_AVAILABLE", true, true);
            App.Until(() => !App.Ui(() => payment.Enabled));
            app.StandIn.SetParameter(Modules.MCB, "PAR_PAYMENT_AVAILABLE", 1);
            ps.Get(Modules.MCB, "PAR_PAYMENT_AVAILABLE", true, true);
            App.Until(() => App.Ui(() => payment.Enabled));

            // Dispenser events: a UIB key report and active errors.
            app.StandIn.QueueUibButtons(unchecked((int)0x80000000), 0);
            App.Until(() => ps.Get(Modules.UIB, "PAR_UIB_BUTTONS_READ1") == unchecked((int)0x80000000));
            app.StandIn.ActiveErrors[0] = 0x40000000;
            app.StandIn.QueueActiveErrors();
            App.Until(() => DispenserCommunication.GetDispenserCommunication().IsErrorActive(1));
        }

        /// <summary>
        /// Opens a screen with its button in the main window.
        /// </summary>
        private static F FromMain<F>(string button) where F : Form
        {
            return App.Open<F>(App.Control<Button>(App.Window<WBSDMain>(), "TXT_SCR_100_" + button + "_BTN"));
        }

        /// <summary>
        /// Picks a drink button in the drink-button picker, which opens the screen for it.
        /// </summary>
        private static F Pick<F>(int column, int row) where F : Form
        {
            return App.Open<F>(App.Control<Button>(App.Window<EVVOVIA.Screens.Custom.UibButtonScreen>(), "TXT_BTN" + column + row + "_STATE"));
        }

        /// <summary>
        /// Clicks a button that opens a file dialog, a form of Mono's, and accepts the file typed
        /// into it.
        /// </summary>
        private static void ChooseFile(Button opener, string file)
        {
            App.Post(delegate { opener.PerformClick(); });
            Form dialog = null;
            App.Until(() => (dialog = App.Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible))) != null);
            Button ok = App.Ui(() => (Button)dialog.AcceptButton);
            ComboBox name = App.Find<ComboBox>(dialog, c => c.GetType() == typeof(ComboBox) && c.Top == ok.Top);
            App.Ui(() => { name.Text = file; ok.PerformClick(); return 0; });
        }

        private static void Save(Form screen)
        {
            App.Menu(screen, "TXT_MENU_SAVE");
        }

        private bool Sent(params byte[] start)
        {
            return app.StandIn.Frames.Any(f => f.Length >= start.Length && f.Take(start.Length).SequenceEqual(start));
        }

        /// <summary>
        /// The request that reads a parameter: the module in the top 4 bits of the id, then the
        /// parameter id.
        /// </summary>
        private static byte[] Read(Modules module, string name)
        {
            int id = ParameterStorage.GetParameterStorage().GetParameterId(module, name);
            int message = ((int)module << 12) | DefMessageId.MSG_DISP_PAR_REQ;
            return new byte[] { 0x02, 0xB7, (byte)(message >> 8), (byte)message, (byte)(id >> 24), (byte)(id >> 16), (byte)(id >> 8), (byte)id };
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using WBSD_UI;
using WBSD_UI.Screens.Generated;
using Xunit;

namespace WBSD.Tests
{
    /// <summary>
    /// One test a job of shared/JOBS.md, in the order a technician meets them: the program starts
    /// with no dispenser, the stand-in appears, the online screens, the lost connection and an
    /// old dispenser.
    /// </summary>
    [Collection("app")]
    [TestCaseOrderer("WBSD.Tests.ByName", "WBSD.Tests")]
    public class JobTests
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
    }
}

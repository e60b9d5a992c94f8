using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Stubs;
using WBSD_UI;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace WBSD.Tests
{
    /// <summary>
    /// The program as its users start it (RALVETEC.Program.Main on a UI thread of its own), with its
    /// serial port COM5 linked by socat to the dispenser stand-in of stubs/. The tests drive the
    /// windows the way a user does: through the buttons and menus that carry the language texts.
    /// The process needs stubs/ptyshim.so preloaded (see README.md).
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        private readonly Process socat;
        private readonly Thread ui;
        public DispenserStandIn StandIn;

        public App()
        {
            // The settings file goes where AppSettings reads it; COM_PORT = COM5.
            string settings = Path.GetFullPath(Path.Combine(Application.UserAppDataPath, "..", "..", "WBSD Application"));
            Directory.CreateDirectory(settings);
            File.Copy(Path.Combine(Dir, "WBSD_Settings.txt"), Path.Combine(settings, "WBSD_Settings.txt"), true);

            File.Delete(Path.Combine(Dir, "COM5"));
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Path.Combine(Dir, "COM5") + " pty,raw,echo=0,link=" + Path.Combine(Dir, "standin"))
                { UseShellExecute = false });
            Until(() => File.Exists(Path.Combine(Dir, "COM5")) && File.Exists(Path.Combine(Dir, "standin")));

            ManualResetEvent made = new ManualResetEvent(false);
            ui = new Thread(delegate()
            {
                // The form singleton is made on the thread that runs it, as Program.Main does.
                WBSDForm.GetWBSDForm();
                made.Set();
                typeof(WBSDForm).Assembly.EntryPoint.Invoke(null, null);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            made.WaitOne();
            Until(() => WBSDForm.GetWBSDForm().IsHandleCreated);
        }

        public void StartStandIn(bool oldDispenser = false)
        {
            StandIn = new DispenserStandIn(Path.Combine(Dir, "standin")) { OldDispenser = oldDispenser }.Start();
        }

        public void StopStandIn()
        {
            StandIn.Stop();
            StandIn = null;
        }

        /// <summary>
        /// Ends the program as a user does, with Quit in its window, then the stand-in.
        /// </summary>
        public void Dispose()
        {
            try
            {
                Form window = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f is WBSDMain || f is WBSDOffLine || f is WBSDEmulator));
                Menu(window, "TXT_MENU_QUIT", false);
                ui.Join(10000);
            }
            finally
            {
                if (StandIn != null)
                {
                    StopStandIn();
                }
                socat.Kill();
            }
        }

        public static void Until(Func<bool> condition, int seconds = 30,
            [System.Runtime.CompilerServices.CallerFilePath] string file = "", [System.Runtime.CompilerServices.CallerLineNumber] int line = 0)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds)
                {
                    throw new TimeoutException("condition at " + Path.GetFileName(file) + ":" + line + " not met in " + seconds + " s");
                }
                Thread.Sleep(100);
            }
        }

        public static T Ui<T>(Func<T> f)
        {
            return (T)WBSDForm.GetWBSDForm().Invoke(f);
        }

        /// <summary>
        /// Runs an action on the UI thread without waiting, for actions that open a modal window.
        /// </summary>
        public static void Post(Action a)
        {
            WBSDForm.GetWBSDForm().BeginInvoke(a);
        }

        public static string Text(string key)
        {
            return Language.GetLanguage().GetText(key, true);
        }

        /// <summary>
        /// Waits until the newest open window is of type F.
        /// </summary>
        public static F Window<F>() where F : Form
        {
            F form = null;
            Until(() => (form = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault()) as F) != null
                     && Ui(() => form.Visible));
            return form;
        }

        /// <summary>
        /// Waits for a message box, returns its text and answers it.
        /// </summary>
        public static string MessageBox(DialogResult answer = DialogResult.OK)
        {
            Form box = null;
            Until(() => (box = Ui(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm"))) != null);
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            Post(delegate { box.DialogResult = answer; box.Close(); });
            Until(() => Ui(() => !Application.OpenForms.Cast<Form>().Contains(box)));
            return text;
        }

        public static T Find<T>(Control root, Func<T, bool> match) where T : Control
        {
            return Ui(() => All(root).OfType<T>().FirstOrDefault(match));
        }

        public static T Control<T>(Control root, string key) where T : Control
        {
            string text = Text(key);
            T control = Find<T>(root, c => c.Text == text);
            Assert.True(control != null, key + " not on " + root.Text);
            return control;
        }

        private static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Clicks a button that opens window F and returns that window.
        /// </summary>
        public static F Open<F>(Button button) where F : Form
        {
            Post(delegate { button.PerformClick(); });
            return Window<F>();
        }

        public static void Close(Form form)
        {
            Post(delegate { form.Close(); });
            Until(() => Ui(() => !Application.OpenForms.Cast<Form>().Contains(form)));
        }

        public static void Menu(Form form, string key, bool wait = true)
        {
            string text = Language.GetLanguage().GetText(key, false);
            MenuItem item = Ui(() => form.Menu.MenuItems.Cast<MenuItem>().First(m => m.Text == text));
            if (wait)
            {
                Ui(() => { item.PerformClick(); return 0; });
            }
            else
            {
                Post(delegate { item.PerformClick(); });
            }
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<App>
    {
    }

    /// <summary>
    /// The program runs once for all tests, so the tests run in the order of their names.
    /// </summary>
    public class ByName : ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            return testCases.OrderBy(t => t.TestMethod.Method.Name, StringComparer.Ordinal);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EVVOVIA;
using WBSD_UI.Elements;
using WBSD_UI.Elements.Navigation;
using WBSD_UI.Elements.State;

namespace WBSD_UI.Screens
{
    /// <summary>
    /// Base of every screen. A screen is built in its constructor, set up by PlatformInit and
    /// shown with ShowDialog. While it is shown, each parameter change reported by the
    /// ParameterStorage is handed to the screen's elements.
    /// </summary>
    public class StandardScreen : Form
    {
        /// <summary>
        /// The layouts of the screens assume a client area of at least this size.
        /// </summary>
        private static readonly Size minimumClientSize = new Size(640, 480);

        protected bool platformInitialized;
        protected Size prevSize;
        protected bool selectDrinkButton;
        protected DrinkButton drinkButton;
        protected List<NavigationElement> navigationElements = new List<NavigationElement>();
        protected List<StateElement> stateElements = new List<StateElement>();

        public StandardScreen()
        {
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Platform init, to be called directly after the constructor.
        /// </summary>
        public virtual bool PlatformInit()
        {
            return true;
        }

        /// <summary>
        /// Stops handing parameter changes to the screen.
        /// </summary>
        public virtual void PlatformDeInit()
        {
            ParameterStorage.GetParameterStorage().OnParameterChangeHandler -= ParameterChanged;
        }

        /// <summary>
        /// True when the screen opens the drink button selection screen before it is shown.
        /// </summary>
        public bool SelectDrinkButton
        {
            get { return selectDrinkButton; }
        }

        /// <summary>
        /// The drink button that a per-button screen shows.
        /// </summary>
        public DrinkButton DrinkButton
        {
            get { return drinkButton; }
            set { drinkButton = value; }
        }

        /// <summary>
        /// The screen is laid out for the size it is shown with, through its Resize handler.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ParameterStorage.GetParameterStorage().OnParameterChangeHandler += ParameterChanged;
            OnResize(EventArgs.Empty);
        }

        /// <summary>
        /// A closed or disposed screen gets no more parameter changes, also when a subclass's
        /// PlatformDeInit does not call this one's.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            ParameterStorage.GetParameterStorage().OnParameterChangeHandler -= ParameterChanged;
            base.OnClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            ParameterStorage.GetParameterStorage().OnParameterChangeHandler -= ParameterChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The elements that follow the parameters of the screen.
        /// </summary>
        protected virtual IEnumerable<Element> GetElements()
        {
            foreach (NavigationElement element in navigationElements)
            {
                yield return element;
            }
            foreach (StateElement element in stateElements)
            {
                yield return element;
            }
        }

        private void ParameterChanged(object sender, ParameterChangeArgs e)
        {
            foreach (Element element in GetElements())
            {
                element.OnParameterChange(e.Parameter);
            }
        }

        /// <summary>
        /// Keeps the client area at its minimum size. Returns true when it changed the size
        /// itself; the new Resize event then does the layout.
        /// </summary>
        protected bool AdjustScreenSize()
        {
            if (WindowState == FormWindowState.Minimized
             || (ClientSize.Width >= minimumClientSize.Width && ClientSize.Height >= minimumClientSize.Height))
            {
                return false;
            }
            ClientSize = new Size(Math.Max(ClientSize.Width, minimumClientSize.Width),
                                  Math.Max(ClientSize.Height, minimumClientSize.Height));
            return true;
        }

        /// <summary>
        /// Lays the screen out for its first showing, through its Resize handler.
        /// </summary>
        protected void InitScreenSize()
        {
            prevSize = Size.Empty;
            if (!AdjustScreenSize())
            {
                OnResize(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Places a control at x with the given width, keeping its row. A control of more than
        /// one row gets the height of that many rows.
        /// </summary>
        protected void ResizeElement(Control control, int x, int width, int rows)
        {
            control.Location = new Point(x, control.Location.Y);
            control.Width = width;
            if (rows > 1)
            {
                control.Height = rows * Constants.CONTROL_HEIGHT;
            }
        }

        /// <summary>
        /// Fills a combo box with the texts of the element's domain items, in their order, so
        /// that the selected index is the index of the domain item.
        /// </summary>
        protected void FillComboBox(ComboBox comboBox, Element element)
        {
            Language language = Language.GetLanguage();
            comboBox.BeginUpdate();
            comboBox.Items.Clear();
            foreach (DomainItem item in element.DomainItems)
            {
                comboBox.Items.Add(language.GetText(item.ToString()));
            }
            comboBox.EndUpdate();
        }

        protected static void Log(string text)
        {
            Utils.GetLog().Debug(text);
        }
    }
}

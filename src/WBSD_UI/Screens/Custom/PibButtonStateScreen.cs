/*
 * Shows the live pressed state of the PIB's four buttons and its free-vend switch by turning the
 * matching on-screen button green while it is pressed. PlatformInit looks up the two parameter
 * IDs, sets the texts and subscribes to parameter changes. OnParameterChange passes on only events
 * for those two parameters and moves the colour change onto the UI thread. When the reported PIB
 * version is 10000 or lower, PlatformInit also turns off the form's parameter refresh and starts a
 * thread-pool timer that requests both parameters every 300 ms. The Back menu stops that timer,
 * restores refresh, unsubscribes and closes, and OnClosed clears platformInitialized so late
 * events are ignored.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using RALVETEC.Screens;

namespace WBSD_UI.Screens.Custom
{
    /// <summary>
    /// Class for pib button state screen
    /// </summary> 
    public class PibButtonStateScreen : StandardScreen
    {
        /// <summary>
        /// Both timer fields stay null unless PlatformInit starts polling for older PIB firmware,
        /// and backMenuItem_Click relies on that null check.
        /// </summary>
        private TimerCallback timerDelegate;
        private System.Threading.Timer timer;

        /// <summary>
        /// The bit loop in OnParameterChange and the resize layout both run over PIB_NR_OF_COLUMNS,
        /// so four bits of PAR_TEST_BUTTONS map onto the four columns.
        /// </summary>
        private const int PIB_NR_OF_ROWS = 1;
        private const int PIB_NR_OF_COLUMNS = 4;

        private ParameterStorage parameterStorage;

        /// <summary>
        /// Filled in PlatformInit with the two watched parameters; OnParameterChange drops any
        /// event whose module and id match no entry here.
        /// </summary>
        private System.Collections.Generic.List<Parameter> screenParameters = new System.Collections.Generic.List<Parameter>();

        private System.Windows.Forms.Button[,] buttons;
        
        //Parameter IDs
        private int ParIdButtonState;
        private int ParIdFreeVendSwitch;

        /// <summary> 
        /// Class constructor
        /// </summary>   
        public PibButtonStateScreen()
        {
            InitializeComponent();

            // The column order fixes the on-screen order after a resize: Left, Up, Down, Enter
            // from left to right. It also fixes the bit mapping, where bit 0 drives column 3
            // (Enter) and bit 3 drives column 0 (Left).
            buttons = new System.Windows.Forms.Button[PIB_NR_OF_ROWS, PIB_NR_OF_COLUMNS];
            buttons[0, 0] = buttonLeft;
            buttons[0, 1] = buttonUp;
            buttons[0, 2] = buttonDown;
            buttons[0, 3] = buttonEnter;
        }
        
        /// <summary>
        /// Handler for resizing screen. Buttons are distributed so they fill the
        /// available space horizontally.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonSelectionScreenResize(object sender, EventArgs e)
        {
            // Resize events that arrive before PlatformInit has finished are ignored.
            if (!platformInitialized)
            {
                return;
            }
            if (this.AdjustScreenSize())
            {
                return;
            }

            // Distribute horizontal space equally between the buttons
            int gap = (((Size.Width - 10) - 4 * buttonEnter.Width) - 20) / (PIB_NR_OF_COLUMNS - 1);

            // Example: with Size.Width 640 and 148-pixel buttons, gap = (630 - 592 - 20) / 3 = 6
            // (integer division), which gives x = 10, 164, 318 and 472 for columns 0 to 3; each
            // button keeps its Y position.
            for (int row = 0; row < PIB_NR_OF_ROWS; row++)
            {
                for (int column = 0; column < PIB_NR_OF_COLUMNS; column++)
                {
                    buttons[row, column].Location = new Point(10 + column * (gap + buttons[row, column].Width), buttons[row, column].Location.Y);
                }
            }

            // The free-vend button is right-aligned 20 pixels in from the edge: at width 640 and
            // button width 86 it lands at x = 534.
            buttonFreeVend.Location = new Point(Size.Width-buttonFreeVend.Width-20, buttonFreeVend.Location.Y);
        }

        /// <summary>
        /// Install event handler
        /// </summary>
        private void InstallEventHandlers()
        {
            // Subcribe this screen to parameter updates
            parameterStorage.OnParameterChangeHandler += this.OnParameterChange;
        }

        /// <summary>
        /// Uninstall event handler
        /// </summary>
        private void UninstallEventHandlers()
        {
            // Unsubcribe this screen to parameter updates
            parameterStorage.OnParameterChangeHandler -= this.OnParameterChange;
        }

        /// <summary>
        /// Platform specific initialization
        /// </summary>
        public bool PlatformInit()
        {
            // Repeated calls return at once, so the parameter entries are not added to
            // screenParameters twice and the handler is not subscribed twice.
            if (platformInitialized)
            {
                return true;
            }

            base.PlatformInit();

            this.parameterStorage = ParameterStorage.GetParameterStorage();

            //Read parameter IDs and add screen parameters to list
            ParIdButtonState = parameterStorage.GetParameterId(Modules.PIB, "PAR_TEST_BUTTONS");
            // Each ID is looked up by name once here, and OnParameterChange compares incoming ids
            // against these stored values.
            screenParameters.Add(new Parameter("PAR_TEST_BUTTONS", Modules.PIB, ParIdButtonState));
            ParIdFreeVendSwitch = parameterStorage.GetParameterId(Modules.PIB, "PAR_TEST_FREE_VEND_SWITCH");
            screenParameters.Add(new Parameter("PAR_TEST_FREE_VEND_SWITCH", Modules.PIB, ParIdFreeVendSwitch));

            Language lang = Language.GetLanguage();

            //Language dependent strings
            this.Text = lang.GetText("TXT_SCR_NAME_108", false);
            menuBack.Text = lang.GetText("TXT_MENU_BACK", true);
            buttonEnter.Text = lang.GetText("TXT_PIB_BTN_ENTER", false);
            buttonDown.Text = lang.GetText("TXT_PIB_BTN_DOWN", false);
            buttonUp.Text = lang.GetText("TXT_PIB_BTN_UP", false);
            buttonLeft.Text = lang.GetText("TXT_PIB_BTN_LEFT", false);
            buttonFreeVend.Text = lang.GetText("TXT_PAR_TEST_FREE_VEND_SWITCH", false);

            //For PIB FW < 1.0.0 - request periodically
            if (parameterStorage.Get(Modules.MCB, "PAR_PIB_VERSION") <= 10000)
            {
                // Polling replaces the form's normal refresh while this screen is open;
                // backMenuItem_Click sets the flag back to false.
                WBSDForm.GetWBSDForm().parameterRefreshDisable = true;
                timerDelegate = new TimerCallback(this.TimerTask);
                // The first callback comes after 500 ms and then one every 300 ms, on a
                // thread-pool thread rather than the UI thread.
                timer = new System.Threading.Timer(timerDelegate, null, 500, 300);
            }

            // Subscribe to parameter change events
            InstallEventHandlers();

            // Set last, so TimerTask, the resize handler and OnParameterChange, which all test
            // this flag, ignore calls made before setup ends.
            platformInitialized = true;

            return true;
        }

        /// <summary>
        /// Parameter change handler for this screen
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The arguments</param>
        public void OnParameterChange(Object sender, ParameterChangeArgs e)
        {
            if (!platformInitialized)
            {
                return;
            }
            Parameter parameter = e.Parameter;
            // An event counts only when both its module and its id equal those of an entry in
            // screenParameters.
            bool isScreenParameter = this.screenParameters.Exists(delegate(Parameter t) { return (t.Module == parameter.Module) && (t.Id == parameter.Id); });
            if (!isScreenParameter)
            {
                return;
            }

            if (parameter.Id == ParIdFreeVendSwitch)
            {
                // Parameter events can arrive off the UI thread, so BeginInvoke queues the colour
                // change on the button's thread without blocking the caller. A value of 1 means
                // pressed; any other value shows the button as released.
                if (buttonFreeVend.InvokeRequired)
                {
                    ButtonPressedCb cb = new ButtonPressedCb(ButtonPressed);
                    buttonFreeVend.BeginInvoke(cb, new Object[] { buttonFreeVend, (parameter.Value == 1) });
                }
                else
                {
                    this.ButtonPressed(buttonFreeVend, (parameter.Value == 1));
                }
            }
            else if (parameter.Id == ParIdButtonState)
            {
                // Each of the low four bits sets one button, and every button is updated, so
                // released buttons go back to normal. Example: value 5 (binary 0101) sets bits 0
                // and 2, which turns Enter (column 3) and Up (column 1) green and resets Down and
                // Left to the default colour.
                for (int bit = 0; bit < PIB_NR_OF_COLUMNS; bit++)
                {
                    int column = PIB_NR_OF_COLUMNS-1-bit;
                    bool pressed = false;
                    if ((parameter.Value & (1 << bit)) != 0)
                    {
                        pressed = true;
                    }
                    if (buttons[0, column].InvokeRequired)
                    {
                        ButtonPressedCb cb = new ButtonPressedCb(ButtonPressed);
                        buttons[0, column].BeginInvoke(cb, new Object[] { buttons[0, column], pressed });
                    }
                    else
                    {
                        ButtonPressed(buttons[0, column], pressed);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the button color according to its pressed state
        /// </summary>
        /// <param name="control">Button for which to set color</param>
        /// <param name="pressed">
        /// True: button has been pressed
        /// False: button is released
        /// </param>
        private delegate void ButtonPressedCb(Button control, bool pressed);

        /// <summary>
        /// Runs on the UI thread, either called directly or marshalled through ButtonPressedCb.
        /// </summary>
        private void ButtonPressed(Button control, bool pressed)
        {
            if (pressed)
            {
                control.BackColor = Color.Green;
            }
            else
            {
                control.BackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Handler for Menu->Back selection
        /// </summary>
        /// <param name="sender">The sender object</param>
        /// <param name="e">The arguments</param>
        private void backMenuItem_Click(object sender, EventArgs e)
        {
            // The timer exists only on the polling path, so refresh is re-enabled only when
            // PlatformInit disabled it.
            if (timer!=null)
            {
                WBSDForm.GetWBSDForm().parameterRefreshDisable = false;
                timer.Dispose();
            }
            // Unsubscribe to parameter change events
            UninstallEventHandlers();
            // Close leads to OnClosed, which clears platformInitialized.
            this.Close();
        }

        /// <summary>
        /// Function for requesting PIB state periodically
        /// </summary>
        /// <param name="o">Not used</param>
        private void TimerTask(Object o)
        {
            // Ticks that arrive before PlatformInit finishes or after OnClosed do nothing.
            if (!platformInitialized)
            {
                return;
            }
            // A failure on one tick is logged and swallowed, so no exception leaves the timer
            // callback; the next tick tries again.
            try
            {
                parameterStorage.Get(Modules.PIB, "PAR_TEST_BUTTONS", true, true);
                parameterStorage.Get(Modules.PIB, "PAR_TEST_FREE_VEND_SWITCH", true, true);
            }
            catch
            {
                Utils.GetLog().Warn("Failed to request PIB state");
            }
        }

        /// <summary>
        /// OnClosed method overridden for cleaning up the screen
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Clearing the flag makes parameter events and timer ticks that still arrive return
            // early, and lets PlatformInit run again.
            platformInitialized = false;
            this.Resize -= new EventHandler(ButtonSelectionScreenResize);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created items such as the main menu; they are disposed
            // only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
        /// <summary>
        /// Constructor - Platform independent part
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuBack = new System.Windows.Forms.MenuItem();
            this.buttonLeft = new System.Windows.Forms.Button();
            this.buttonUp = new System.Windows.Forms.Button();
            this.buttonDown = new System.Windows.Forms.Button();
            this.buttonEnter = new System.Windows.Forms.Button();
            this.buttonFreeVend = new System.Windows.Forms.Button();
            this.SuspendLayout();

            //
            // mainMenu1
            //
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.menuBack });
            //
            // menuBack
            //
            this.menuBack.Index = 0;
            this.menuBack.Text = "Back";
            this.menuBack.Click += new System.EventHandler(this.backMenuItem_Click);
            //
            // buttonLeft
            //
            this.buttonLeft.Location = new System.Drawing.Point(472, 338);
            this.buttonLeft.Name = "buttonLeft";
            this.buttonLeft.Size = new System.Drawing.Size(148, 48);
            this.buttonLeft.TabIndex = 15;
            //
            // buttonUp
            //
            this.buttonUp.Location = new System.Drawing.Point(318, 338);
            this.buttonUp.Name = "buttonUp";
            this.buttonUp.Size = new System.Drawing.Size(148, 48);
            this.buttonUp.TabIndex = 16;
            //
            // buttonDown
            //
            this.buttonDown.Location = new System.Drawing.Point(164, 338);
            this.buttonDown.Name = "buttonDown";
            this.buttonDown.Size = new System.Drawing.Size(148, 48);
            this.buttonDown.TabIndex = 13;
            //
            // buttonEnter
            //
            this.buttonEnter.Location = new System.Drawing.Point(10, 338);
            this.buttonEnter.Name = "buttonEnter";
            this.buttonEnter.Size = new System.Drawing.Size(148, 48);
            this.buttonEnter.TabIndex = 14;
            //
            // buttonFreeVend
            //
            this.buttonFreeVend.Location = new System.Drawing.Point(534, 12);
            this.buttonFreeVend.Name = "buttonFreeVend";
            this.buttonFreeVend.Size = new System.Drawing.Size(86, 48);
            this.buttonFreeVend.TabIndex = 18;

            //
            // PibButtonStateScreen
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(632, 433);
            this.Controls.Add(this.buttonFreeVend);
            this.Controls.Add(this.buttonLeft);
            this.Controls.Add(this.buttonUp);
            this.Controls.Add(this.buttonDown);
            this.Controls.Add(this.buttonEnter);
            this.Menu = this.mainMenu1;
            this.Name = "PibButtonStateScreen";
            this.ShowInTaskbar = false;
            this.Text = "PibButtonStateScreen";
            this.Resize += new System.EventHandler(this.ButtonSelectionScreenResize);
            this.ResumeLayout(false);

        }
		#endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuBack;
        private System.Windows.Forms.Button buttonLeft;
        private System.Windows.Forms.Button buttonUp;
        private System.Windows.Forms.Button buttonDown;
        private System.Windows.Forms.Button buttonEnter;
        private System.Windows.Forms.Button buttonFreeVend;
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

using WBSD_UI.Screens;

/// <summary>
/// The WBSD root level WinForm
/// </summary>
namespace WBSD_UI
{
    /// <summary>
    /// Emulator screen shown when an old dispenser is connected: it shows the old dispenser's
    /// two-line display as its bytes arrive and sends the old dispenser's keys 'U' and 'D'. In this
    /// mode the parameter storage and the dispenser communication stay offline, so it talks to the
    /// dispenser through SerCom alone.
    /// </summary>
    public class WBSDEmulator : StandardScreen
    {
        /// <summary>
        /// Characters per display line. The code does not say; 20 is the wider of the usual
        /// two-line displays, so the lines of a 16-character display fit as well.
        /// </summary>
        private const int LINE_LENGTH = 20;

        private delegate void ShowBytesCb(byte[] bytes);

        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu;
        private MenuItem quitItem;
        private Label line1Label;
        private Label line2Label;
        private Button upButton;
        private Button downButton;
        private Timer blinkTimer;
        private SerCom serCom = SerCom.GetSerCom();
        private char[][] lines = { new char[LINE_LENGTH], new char[LINE_LENGTH] };
        private int row;
        private int column;
        private bool blinkShown;

        /// <summary>
        /// Constructor
        /// </summary>
        public WBSDEmulator()
        {
            InitializeComponent();

            // Set by PlatformInit
            platformInitialized = false;

            // Start the form in the middle of the screen
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Platform init, to be called directly after the constructor. Installs the receive
        /// callback of this screen in SerCom; going online installs the dispenser's one again.
        /// </summary>
        public override bool PlatformInit()
        {
            if (platformInitialized)
            {
                return true;
            }

            // Set texts
            Language language = Language.GetLanguage();

            this.Text = language.GetText("TXT_SCR_NAME_100", false);
            quitItem.Text = language.GetText("TXT_MENU_QUIT", false);
            upButton.Text = language.GetText("TXT_SCR_100_UP_BTN", true);
            downButton.Text = language.GetText("TXT_SCR_100_DOWN_BTN", true);

            ClearDisplay();
            ShowDisplay();

            // The handle must exist before the first bytes are passed to the GUI thread
            CreateHandle();
            serCom.InstallDataReceivedCb(DataReceived);

            platformInitialized = true;

            InitScreenSize();

            return true;
        }

        /// <summary>
        /// Called when the window is resized
        /// </summary>
        private void WBSDEmulatorResize(object sender, EventArgs e)
        {
            if (!platformInitialized)
            {
                return;
            }

            if (AdjustScreenSize())
            {
                return;
            }

            if (prevSize == Size)
            {
                return;
            }
            prevSize = Size;

            // Temporarily suspend the control layout logic
            SuspendLayout();

            // Calculate the width to use
            int width = (ClientSize.Width - 30) / 2;

            // The display lines span both columns, the keys sit side by side below them
            ResizeElement(line1Label, 10, 2 * width + 10, 1);
            ResizeElement(line2Label, 10, 2 * width + 10, 1);
            ResizeElement(upButton, 10, width, 1);
            ResizeElement(downButton, width + 20, width - 13, 1);

            // Resume the control layout logic
            ResumeLayout(false);
        }

        /// <summary>
        /// SerCom receive callback. It runs on the serial thread, so the bytes are copied and
        /// handed to the GUI thread.
        /// </summary>
        private void DataReceived(byte[] data, int nrOfDataBytes)
        {
            if (nrOfDataBytes <= 0)
            {
                return;
            }

            byte[] bytes = new byte[nrOfDataBytes];
            Array.Copy(data, bytes, nrOfDataBytes);
            try
            {
                BeginInvoke(new ShowBytesCb(ShowBytes), new object[] { bytes });
            }
            catch (InvalidOperationException)
            {
                // The screen has been closed or disposed; the bytes are no longer shown
            }
        }

        /// <summary>
        /// Applies received bytes to the display: the display codes move the cursor, clear the
        /// display or switch blinking; any other byte is a character written at the cursor.
        /// </summary>
        private void ShowBytes(byte[] bytes)
        {
            foreach (byte b in bytes)
            {
                switch (b)
                {
                    case Constants.CLEAR_DISPLAY:
                        ClearDisplay();
                        break;
                    case Constants.MOVE_LEFT:
                        if (column > 0)
                        {
                            column--;
                        }
                        break;
                    case Constants.BLINK_ON:
                        blinkTimer.Enabled = true;
                        break;
                    case Constants.BLINK_OFF:
                        blinkTimer.Enabled = false;
                        blinkShown = false;
                        break;
                    case Constants.MOVE_BEGIN_LINE_2:
                        row = 1;
                        column = 0;
                        break;
                    case Constants.MOVE_BEGIN_LINE_1:
                        row = 0;
                        column = 0;
                        break;
                    default:
                        // Characters past the end of the line are dropped
                        if (column < LINE_LENGTH)
                        {
                            lines[row][column] = (char)b;
                            column++;
                        }
                        break;
                }
            }
            ShowDisplay();
        }

        /// <summary>
        /// Clears both lines and moves the cursor to the start of line 1
        /// </summary>
        private void ClearDisplay()
        {
            for (int i = 0; i < LINE_LENGTH; i++)
            {
                lines[0][i] = ' ';
                lines[1][i] = ' ';
            }
            row = 0;
            column = 0;
        }

        /// <summary>
        /// Shows both lines; while blinking is on, the cursor position alternates with '_'
        /// </summary>
        private void ShowDisplay()
        {
            char[] line1 = (char[])lines[0].Clone();
            char[] line2 = (char[])lines[1].Clone();

            if (blinkShown && column < LINE_LENGTH)
            {
                (row == 0 ? line1 : line2)[column] = '_';
            }
            line1Label.Text = new string(line1);
            line2Label.Text = new string(line2);
        }

        /// <summary>
        /// Called by the blink timer while blinking is on
        /// </summary>
        private void blinkTimer_Tick(object sender, EventArgs e)
        {
            blinkShown = !blinkShown;
            ShowDisplay();
        }

        /// <summary>
        /// Sends a key to the old dispenser. A failing port means the dispenser is gone: nothing
        /// else watches the port in this mode, so the emulator asks for the switch to offline.
        /// </summary>
        private void SendKey(char key)
        {
            try
            {
                serCom.WriteBytes(new byte[] { (byte)key }, 1, 1);
            }
            catch (Exception x)
            {
                Log("Emulator: sending key failed: " + x.Message);
                WBSDForm.GetWBSDForm().SendApplicationEvent(this, AppMode.OFFLINE, DispenserType.C100);
            }
        }

        /// <summary>
        /// Called when the user clicks Up
        /// </summary>
        private void upButton_Click(object sender, System.EventArgs e)
        {
            SendKey('U');
        }

        /// <summary>
        /// Called when the user clicks Down
        /// </summary>
        private void downButton_Click(object sender, System.EventArgs e)
        {
            SendKey('D');
        }

        /// <summary>
        /// Called when the user selects the Quit menu option
        /// </summary>
        private void quitItem_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

        /// <summary>
        /// Called when the form has been closed
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            platformInitialized = false;

            this.Resize -= new System.EventHandler(this.WBSDEmulatorResize);
        }

        private void WBSDEmulator_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with the window's close button gives the same Abort result as the Quit menu.
            // Mono also reports UserClosing after StopEmulator disposed the window; that is a
            // switch to offline, not a quit.
            if (e.CloseReason == CloseReason.UserClosing && !IsDisposed)
            {
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.quitItem = new System.Windows.Forms.MenuItem();
            this.line1Label = new System.Windows.Forms.Label();
            this.line2Label = new System.Windows.Forms.Label();
            this.upButton = new System.Windows.Forms.Button();
            this.downButton = new System.Windows.Forms.Button();
            this.blinkTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.quitItem});
            // 
            // quitItem
            // 
            this.quitItem.Index = 0;
            this.quitItem.Text = "Quit";
            this.quitItem.Click += new System.EventHandler(this.quitItem_Click);
            // 
            // line1Label
            // 
            this.line1Label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.line1Label.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 12F);
            this.line1Label.Location = new System.Drawing.Point(10, 5);
            this.line1Label.Name = "line1Label";
            this.line1Label.Size = new System.Drawing.Size(220, 22);
            this.line1Label.TabIndex = 0;
            // 
            // line2Label
            // 
            this.line2Label.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.line2Label.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 12F);
            this.line2Label.Location = new System.Drawing.Point(10, 32);
            this.line2Label.Name = "line2Label";
            this.line2Label.Size = new System.Drawing.Size(220, 22);
            this.line2Label.TabIndex = 1;
            // 
            // upButton
            // 
            this.upButton.Location = new System.Drawing.Point(10, 59);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(75, 22);
            this.upButton.TabIndex = 2;
            this.upButton.Text = "Up";
            this.upButton.Click += new System.EventHandler(this.upButton_Click);
            // 
            // downButton
            // 
            this.downButton.Location = new System.Drawing.Point(95, 59);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(75, 22);
            this.downButton.TabIndex = 3;
            this.downButton.Text = "Down";
            this.downButton.Click += new System.EventHandler(this.downButton_Click);
            // 
            // blinkTimer
            // 
            this.blinkTimer.Interval = 500;
            this.blinkTimer.Tick += new System.EventHandler(this.blinkTimer_Tick);
            // 
            // WBSDEmulator
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.line1Label);
            this.Controls.Add(this.line2Label);
            this.Controls.Add(this.upButton);
            this.Controls.Add(this.downButton);
            this.Menu = this.mainMenu;
            this.Name = "WBSDEmulator";
            this.Text = "Service Device";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WBSDEmulator_FormClosing);
            this.Resize += new System.EventHandler(this.WBSDEmulatorResize);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Fallback form that shows a picture with a menu instead of the main buttons. PlatformInit sets
 * the localized texts, fills the Ports and Language menus the same way as the main form, loads the
 * picture from the startup folder and sizes the window around it. Picking a port or a language
 * saves the setting, closes with DialogResult.Abort and restarts the application. The
 * platformInitialized flag makes PlatformInit run once and keeps the resize handler idle until
 * then and after closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using WBSD_UI.Screens;

/// <summary>
/// The WBSD root level WinForm
/// </summary>
namespace WBSD_UI
{
    public class WBSDOffLine : StandardScreen
    {
        private System.ComponentModel.IContainer components;
        private MainMenu mainMenu;
        private MenuItem quitItem;
        private PictureBox imgOffLine;
        private MenuItem portsItem;
        private MenuItem languageItem;
        private LinkLabel infoLinkLabel;
        /// <summary>
        /// Constructor
        /// </summary>
        public WBSDOffLine()
        {
            InitializeComponent();

            // Set so that it is possible to read and write the parameters
            platformInitialized = false;

            // Start the form in the middle of the screen
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Platform init, to be called directly after the constructor
        /// </summary>
        public bool PlatformInit()
        {
            // A second call returns immediately so the menus are not filled twice.
            if (platformInitialized)
            {
                return true;
            }
            
            // Set texts
            Language language = Language.GetLanguage();

            this.Text = language.GetText("TXT_SCR_NAME_100", false);
            quitItem.Text = language.GetText("TXT_MENU_QUIT", false);
            portsItem.Text = language.GetText("TXT_MENU_PORTS", false);
            languageItem.Text = language.GetText("TXT_MENU_LANGUAGE", false);

            infoLinkLabel.Text = language.GetText("TXT_INFO_LINK_DESCRIPTION", false);


            // Show the ports
            string[] ports = SerialPort.GetPortNames();

            // Same trimming as the main form: a COM name ending in a non-digit loses one
            // character, so COM7x becomes COM7.
            for (int i = 0; i < ports.Length; i++)
            {
                if (ports[i].StartsWith("COM"))
                {
                    char last = ports[i][ports[i].Length - 1];
                    if (last < '0' || last > '9')
                    {
                        ports[i] = ports[i].Remove(ports[i].Length - 1);
                    }
                }
            }

            // Text order, so COM10 comes before COM2.
            Array.Sort(ports);

            for (int i = 0; i < ports.Length; i++)
            {
                int index = portsItem.MenuItems.Add(new MenuItem());
                portsItem.MenuItems[index].Click += new EventHandler(portItem_Click);
                portsItem.MenuItems[index].Text = ports[i];
                // Only the entry equal to the saved ComPort is checked.
                if (AppSettings.GetAppSettings().ComPort.Equals(ports[i]))
                {
                    portsItem.MenuItems[index].Checked = true;
                }
            }

            // Show the languages
            Language.SetLanguageSelection(languageItem, new EventHandler(languageItem_Click));

            // Do some picture adjustments
            imgOffLine.SizeMode = PictureBoxSizeMode.CenterImage;
            // The file is read from the application startup folder and replaces the image set in
            // InitializeComponent. If the file cannot be loaded, the Bitmap constructor throws and
            // PlatformInit stops before the flag is set.
            Bitmap bitmap = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "WBSD_OffLine.JPG"));
            imgOffLine.ClientSize = new Size(640, 480);
            imgOffLine.Image = bitmap;

            // Resize the screen
            ClientSize = new Size(640, 485 + infoLinkLabel.Height);

            // The client is 485 plus the link height tall; with an 18-high link that is 503. The
            // link then spans 610 pixels at y 485, just under the 480-high picture.
            infoLinkLabel.Width = ClientSize.Width - 30;
            infoLinkLabel.Location = new Point(
                10,
                ClientSize.Height - infoLinkLabel.Size.Height);

            platformInitialized = true;


            return true;
        }

        /// <summary>
        /// Called when the window is resized
        /// </summary>
        private void WBSDOffLineResize(object sender, EventArgs e)
        {
            // Only the last size is recorded here; unlike the main form, no controls are
            // repositioned.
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
        }

        /// <summary>
        /// Called when the user selects a portmenu item
        /// </summary>
        private void portItem_Click(object sender, System.EventArgs e)
        {
            string port = ((MenuItem)sender).Text;

            AppSettings.GetAppSettings().ComPort = port;
            AppSettings.GetAppSettings().SaveAppSettings();

            // Quit sets Abort and closes before Application.Restart launches a new instance that
            // reads the saved port.
            quitItem_Click(sender, e);

            Application.Restart();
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

            // Detaches the Resize handler; with the flag now false, that handler would return
            // early anyway.
            this.Resize -= new System.EventHandler(this.WBSDOffLineResize);
        }
        
        private void WBSDOffLine_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The close reason is written to the console before the dialog result is decided.
            System.Console.WriteLine("WBSD OFfline close reason: " + e.CloseReason);
            // Only a user close on a form that is not disposed becomes Abort; other reasons keep
            // the current DialogResult.
            if (e.CloseReason == CloseReason.UserClosing && !IsDisposed)
            {
                DialogResult = DialogResult.Abort;
            }
        }

        /// <summary>
        /// Called when the user selects a languagemenu item
        /// </summary>
        private void languageItem_Click(object sender, System.EventArgs e)
        {
            // The entry text names the file, so an entry English gives LanguageFile_English.txt.
            string language = ((MenuItem)sender).Text;

            // Set and save new language
            AppSettings.GetAppSettings().LanguageFile = "LanguageFile_" + language + ".txt";
            AppSettings.GetAppSettings().SaveAppSettings();

            quitItem_Click(sender, e);

            Application.Restart();
        }

        private void infoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the localized TXT_INFO_LINK_URL text through Process.Start.
            System.Diagnostics.Process.Start(Language.GetLanguage().GetText("TXT_INFO_LINK_URL", false));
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WBSDOffLine));
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.quitItem = new System.Windows.Forms.MenuItem();
            this.portsItem = new System.Windows.Forms.MenuItem();
            this.languageItem = new System.Windows.Forms.MenuItem();
            this.imgOffLine = new System.Windows.Forms.PictureBox();
            this.infoLinkLabel = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.imgOffLine)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.quitItem,
            this.portsItem,
            this.languageItem});
            // 
            // quitItem
            // 
            this.quitItem.Index = 0;
            this.quitItem.Text = "Quit";
            this.quitItem.Click += new System.EventHandler(this.quitItem_Click);
            // 
            // portsItem
            // 
            this.portsItem.Index = 1;
            this.portsItem.Text = "Ports";
            this.portsItem.Click += new System.EventHandler(this.portItem_Click);
            // 
            // languageItem
            // 
            this.languageItem.Index = 2;
            this.languageItem.Text = "Language";
            this.languageItem.Click += new System.EventHandler(this.languageItem_Click);
            // 
            // imgOffLine
            // 
            this.imgOffLine.Image = RALVETEC.Properties.Resources.WBSD_OffLine;
            this.imgOffLine.InitialImage = ((System.Drawing.Image)(resources.GetObject("imgOffLine.InitialImage")));
            this.imgOffLine.Location = new System.Drawing.Point(0, 0);
            this.imgOffLine.Name = "imgOffLine";
            this.imgOffLine.Size = new System.Drawing.Size(640, 480);
            this.imgOffLine.TabIndex = 0;
            this.imgOffLine.TabStop = false;
            // 
            // infoLinkLabel
            // 
            this.infoLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.infoLinkLabel.Location = new System.Drawing.Point(20, 485);
            this.infoLinkLabel.Name = "infoLinkLabel";
            this.infoLinkLabel.Size = new System.Drawing.Size(91, 18);
            this.infoLinkLabel.TabIndex = 1;
            this.infoLinkLabel.TabStop = true;
            this.infoLinkLabel.Text = "linkLabel1";
            this.infoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.infoLinkLabel_LinkClicked);
            // 
            // WBSDOffLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(240, 504);
            this.Controls.Add(this.infoLinkLabel);
            this.Controls.Add(this.imgOffLine);
            this.Menu = this.mainMenu;
            this.Name = "WBSDOffLine";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WBSDOffLine_FormClosing);
            this.Resize += new System.EventHandler(this.WBSDOffLineResize);
            ((System.ComponentModel.ISupportInitialize)(this.imgOffLine)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

/*
 * Lets the user write the dispenser's parameter profile to a file or load one back, each with a
 * choice of including counters. A button handler on the UI thread picks the file through a dialog,
 * copies the counters choice into fIncludeCounters and starts a worker thread running StoreProfile
 * or RetrieveProfile, which call ParameterStorage. While a worker runs, EnableNavigation(false)
 * disables the base navigation and, marshaled to the UI thread, the four input controls; they are
 * enabled again when the worker ends. Before a retrieve, each open SettingsScreen is closed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace WBSD_UI.Screens.Custom
{
    /// <summary>
    /// Summary description for DispenserProfileScreen.
    /// </summary>
    public class DispenserProfileScreen:NavigationScreen
    {
        /// <summary>
        /// Counters choice handed to the worker. A click handler writes it just before
        /// Thread.Start, and the worker reads it when it calls ParameterStorage. It is true when
        /// the matching combo box shows its second item.
        /// </summary>
        private Boolean fIncludeCounters;

        #region Constructor
        public DispenserProfileScreen()
        {
            InitializeComponent();

            platformInitialized = false;
        }
        #endregion

        #region platform spec
        #region public bool PlatformInit()
        public bool PlatformInit()
        {
            if (this.platformInitialized) return true;

            base.PlatformInit();

            this.ClientSize = new System.Drawing.Size(640,480);

            Language l = Language.GetLanguage();

            this.Text = l.GetText("TXT_SCR_NAME_101");

            this.storeHdrLabel.Text = l.GetText("TXT_STORE_HEADER", true);
            this.storeCounterLabel.Text = l.GetText("TXT_STORE_COUNTER_LABEL", true);
            // Items are added in the order Disable, Enable, so index 0 means counters are left
            // out. Index 0 is selected by default, and the click handlers test SelectedIndex != 0.
            this.storeCounterCbx.Items.Add(l.GetText("TXT_DISABLE"));
            this.storeCounterCbx.Items.Add(l.GetText("TXT_ENABLE"));
            this.storeCounterCbx.SelectedIndex = 0;
            this.storeLabel.Text = l.GetText("TXT_STORE_LABEL", true);
            this.storeButton.Text = l.GetText("TXT_STORE_BTN", true);
            this.retrieveHdrLabel.Text = l.GetText("TXT_RETRIEVE_HEADER", true);
            this.retrieveCounterLabel.Text = l.GetText("TXT_RETRIEVE_COUNTER_LABEL", true);
            this.retrieveCounterCbx.Items.Add(l.GetText("TXT_DISABLE"));
            this.retrieveCounterCbx.Items.Add(l.GetText("TXT_ENABLE"));
            this.retrieveCounterCbx.SelectedIndex = 0;
            this.retrieveLabel.Text = l.GetText("TXT_RETRIEVE_LABEL", true);
            this.retrieveButton.Text = l.GetText("TXT_RETRIEVE_BTN", true);

            this.platformInitialized = true;

            return true;
        }
        #endregion
        #endregion

        #region events

        #region UI

        #region private void DispenserProfileScreenResize(object sender, EventArgs e)
        private void DispenserProfileScreenResize(object sender, EventArgs e)
        {
            if (!platformInitialized) return;

            if (this.AdjustScreenSize()) return;

            if(this.prevSize == this.Size)
                return;

            this.prevSize = this.Size;

            this.SuspendLayout();

            // Same two-column split as the detail screen: at width 640, c = 305 and x = 325. Combo
            // boxes and buttons get width 292 in the right column, while labels and headers stay
            // in the left.
            int c = (this.ClientSize.Width - (3*10))/2;
            int x = c + 20;

            ResizeElement(this.storeHdrLabel, 10, c, 1);
            ResizeElement(this.storeCounterLabel, 10, c, 1);
            ResizeElement(this.storeCounterCbx, x, c - 13, 1);
            ResizeElement(this.storeLabel, 10, c, 1);
            ResizeElement(this.storeButton, x, c - 13, 1);
            ResizeElement(this.retrieveHdrLabel, 10, c, 1);
            ResizeElement(this.retrieveCounterLabel, 10, c, 1);
            ResizeElement(this.retrieveCounterCbx, x, c - 13, 1);
            ResizeElement(this.retrieveLabel, 10, c, 1);
            ResizeElement(this.retrieveButton, x, c - 13, 1);

            this.ResumeLayout(false);
        }
        #endregion

        #region private void storeButton_Click(object sender, EventArgs e)
        private void storeButton_Click(object sender, System.EventArgs e)
        {
            // The dispenser type name serves as both extension and filter; with a type named T the
            // filter reads "T profiles (*.T)|*.T".
            this.saveFileDialog.Filter = String.Format("{0} profiles (*.{0})|*.{0}", Utils.GetDispenserType().ToString());

            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = this.saveFileDialog.FileName;

                // A name not ending in the type name loses everything from its last period and
                // gets ".T" added: "prof.txt" becomes "prof.T", and "prof" becomes "prof.T". A
                // period at index 0 is kept, since periodPos must be above 0.
                if (!fileName.EndsWith(Utils.GetDispenserType().ToString()))
                {
                    int periodPos = this.saveFileDialog.FileName.LastIndexOf('.');
                    if (periodPos > 0)
                        fileName = this.saveFileDialog.FileName.Substring(0, periodPos);

                    fileName = string.Format("{0}.{1}", fileName, Utils.GetDispenserType().ToString());
                }

                // The combo box is read here on the UI thread; the worker only sees the bool.
                this.fIncludeCounters = this.storeCounterCbx.SelectedIndex != 0;
                // The store runs on its own thread so the form keeps handling messages while the
                // busy indicator shows. The thread gets the adjusted file name as its object
                // parameter.
                new Thread(new ParameterizedThreadStart(this.StoreProfile)).Start(fileName);
            }
        }
        #endregion

        #region private void StoreProfile(object fileName)
        /// <summary>
        /// Runs on a worker thread. Navigation is disabled for the whole store so no second store
        /// or retrieve can start meanwhile. An exception from StoreProfile is shown as the message
        /// and navigation is re-enabled.
        /// </summary>
        private void StoreProfile(object fileName)
        {
            // The busy indicator starts before navigation is disabled and ends after navigation is
            // enabled again, so the two bracket the store call.
            BusyListener bl = new BusyListener();
            bl.StartWaiting(this);
            this.EnableNavigation(false);
            Language l = Language.GetLanguage();
            string message;
            try
            {
                // The string cast matches what storeButton_Click passed to Thread.Start. On
                // success, message holds the localized confirmation; otherwise it holds the
                // exception text.
                ParameterStorage.GetParameterStorage().StoreProfile((string) fileName, fIncludeCounters);
                message = l.GetText("TXT_UI_MESSAGE_24");
            }
            catch (Exception ex)
            {
                message = ex.Message;
            }
            // Navigation and the busy indicator are restored before the message box is shown, not
            // after it is closed.
            this.EnableNavigation(true);
            bl.EndWaiting(this);

            System.Windows.Forms.MessageBox.Show(message, l.GetText("TXT_UI_MESSAGE_01"));
        }
        #endregion

        #region private void retrieveButton_Click(object sender, System.EventArgs e)
        private void retrieveButton_Click(object sender, System.EventArgs e)
        {
            this.openFileDialog.Filter = String.Format("{0} profiles (*.{0})|*.{0}", Utils.GetDispenserType().ToString());

            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The open screens are copied into a new list, so the loop does not enumerate the
                // form's own collection while it closes screens.
                List<StandardScreen> screens = new List<StandardScreen>(WBSDForm.GetWBSDForm().GetOpenScreens());

                // Close second level settings screens without asking the user about saving
                foreach (StandardScreen screen in screens)
                {
                    if (screen is SettingsScreen)
                    {
                        ((SettingsScreen)screen).SetAllSettingsSaved(true);
                        screen.Close();
                    }
                }

                // Set after the settings screens are closed and just before the worker starts. The
                // file name goes to the worker unchanged, with no extension added as in
                // storeButton_Click.
                this.fIncludeCounters = this.retrieveCounterCbx.SelectedIndex != 0;
                new Thread(new ParameterizedThreadStart(this.RetrieveProfile)).Start(this.openFileDialog.FileName);
            }
        }	
        #endregion

        #region private void RetrieveProfile(object fileName)
        /// <summary>
        /// Runs on a worker thread. An exception is caught and shown; after it, navigation is
        /// re-enabled as on success.
        /// </summary>
        private void RetrieveProfile(object fileName)
        {
            BusyListener bl = new BusyListener();
            Language l = Language.GetLanguage();
            bl.StartWaiting(this);
            this.EnableNavigation(false);

            try
            {
                ParameterStorage.GetParameterStorage().RetrieveProfile((string) fileName, fIncludeCounters);

                // EndWaiting runs in both branches before the message box. Navigation is enabled
                // again only after MessageBox.Show returns, so the controls stay disabled until
                // the user dismisses the message.
                bl.EndWaiting(this);
                System.Windows.Forms.MessageBox.Show(l.GetText("TXT_UI_MESSAGE_25"), l.GetText("TXT_UI_MESSAGE_01"));
            }
            catch (Exception ae)
            {
                bl.EndWaiting(this);
                System.Windows.Forms.MessageBox.Show(ae.Message, l.GetText("TXT_UI_MESSAGE_01"));
            }
            
            this.EnableNavigation(true);
        }
        #endregion

        #region protected override void EnableNavigation(bool enable)
        /// <summary>
        /// Called from the worker threads. The base part runs directly on the calling thread, while
        /// the control changes are posted to the UI thread with BeginInvoke, which returns before
        /// they are applied. When called on the UI thread, the controls change at once.
        /// </summary>
        protected override void EnableNavigation(bool enable)
        {
            base.EnableNavigation(enable);

            if (this.InvokeRequired)
            {
                EnableNavigationCb cb = new EnableNavigationCb(this.EnableControls);
                this.BeginInvoke(cb, new object[] { enable });
                return;
            }
            else
            {
                this.EnableControls(enable);
            }
        }

        /// <summary>
        /// Only the combo boxes and buttons are toggled; labels stay as they are.
        /// </summary>
        private void EnableControls(bool enable)
        {

            this.storeCounterCbx.Enabled = enable;
            this.storeButton.Enabled = enable;
            this.retrieveCounterCbx.Enabled = enable;
            this.retrieveButton.Enabled = enable;
        }
        #endregion
        #endregion
        #endregion

        #region Forms

        #region protected override void OnClosed(EventArgs e)
        /// <summary>
        /// Clears the flag so the Resize handler ignores later events and PlatformInit runs its
        /// setup again. The unsubscribe matches the subscription made in InitializeComponent.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            this.platformInitialized = false;

            this.Resize -= new System.EventHandler(this.DispenserProfileScreenResize);
        }
        #endregion

        #region protected override void Dispose(bool disposing)
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
			
            base.Dispose(disposing);
        }
        #endregion

        #endregion

        #region Windows Form Designer generated code
        #region private void InitializeComponent()
        /// <summary>
        /// Initial layout. Placeholder texts such as "label2" and "button2" are replaced in
        /// PlatformInit, and this form sets no menu of its own and scrolls automatically.
        /// </summary>
        private void InitializeComponent()
        {
            this.storeLabel = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.retrieveLabel = new System.Windows.Forms.Label();
            this.storeButton = new System.Windows.Forms.Button();
            this.retrieveButton = new System.Windows.Forms.Button();
            this.storeHdrLabel = new System.Windows.Forms.Label();
            this.retrieveHdrLabel = new System.Windows.Forms.Label();
            this.storeCounterLabel = new System.Windows.Forms.Label();
            this.storeCounterCbx = new System.Windows.Forms.ComboBox();
            this.retrieveCounterCbx = new System.Windows.Forms.ComboBox();
            this.retrieveCounterLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // storeLabel
            // 
            this.storeLabel.Location = new System.Drawing.Point(10, 52);
            this.storeLabel.Name = "storeLabel";
            this.storeLabel.Size = new System.Drawing.Size(75, 22);
            this.storeLabel.TabIndex = 5;
            this.storeLabel.Text = "label2";
            // 
            // retrieveLabel
            // 
            this.retrieveLabel.Location = new System.Drawing.Point(10, 133);
            this.retrieveLabel.Name = "retrieveLabel";
            this.retrieveLabel.Size = new System.Drawing.Size(75, 22);
            this.retrieveLabel.TabIndex = 4;
            this.retrieveLabel.Text = "label4";
            // 
            // storeButton
            // 
            this.storeButton.Location = new System.Drawing.Point(95, 52);
            this.storeButton.Name = "storeButton";
            this.storeButton.Size = new System.Drawing.Size(75, 22);
            this.storeButton.TabIndex = 2;
            this.storeButton.Text = "button2";
            this.storeButton.Click += new System.EventHandler(this.storeButton_Click);
            // 
            // retrieveButton
            // 
            this.retrieveButton.Location = new System.Drawing.Point(95, 133);
            this.retrieveButton.Name = "retrieveButton";
            this.retrieveButton.Size = new System.Drawing.Size(75, 22);
            this.retrieveButton.TabIndex = 3;
            this.retrieveButton.Text = "button4";
            this.retrieveButton.Click += new System.EventHandler(this.retrieveButton_Click);
            // 
            // storeHdrLabel
            // 
            this.storeHdrLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.storeHdrLabel.Location = new System.Drawing.Point(10, 5);
            this.storeHdrLabel.Name = "storeHdrLabel";
            this.storeHdrLabel.Size = new System.Drawing.Size(75, 22);
            this.storeHdrLabel.TabIndex = 1;
            this.storeHdrLabel.Text = "label1";

            // 
            // retrieveHdrLabel
            // 
            this.retrieveHdrLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.retrieveHdrLabel.Location = new System.Drawing.Point(10, 79);
            this.retrieveHdrLabel.Name = "retrieveHdrLabel";
            this.retrieveHdrLabel.Size = new System.Drawing.Size(75, 22);
            this.retrieveHdrLabel.TabIndex = 0;
            this.retrieveHdrLabel.Text = "label3";
            // 
            // storeCounterLabel
            // 
            this.storeCounterLabel.Location = new System.Drawing.Point(10, 27);
            this.storeCounterLabel.Name = "storeCounterLabel";
            this.storeCounterLabel.Size = new System.Drawing.Size(75, 22);
            this.storeCounterLabel.TabIndex = 6;
            this.storeCounterLabel.Text = "label2";
            // 
            // storeCounterCbx
            // 
            this.storeCounterCbx.FormattingEnabled = true;
            this.storeCounterCbx.Location = new System.Drawing.Point(95, 27);
            this.storeCounterCbx.Name = "storeCounterCbx";
            this.storeCounterCbx.Size = new System.Drawing.Size(121, 21);
            this.storeCounterCbx.TabIndex = 7;
            // 
            // retrieveCounterCbx
            // 
            this.retrieveCounterCbx.FormattingEnabled = true;
            this.retrieveCounterCbx.Location = new System.Drawing.Point(95, 106);
            this.retrieveCounterCbx.Name = "retrieveCounterCbx";
            this.retrieveCounterCbx.Size = new System.Drawing.Size(121, 21);
            this.retrieveCounterCbx.TabIndex = 9;
            // 
            // retrieveCounterLabel
            // 
            this.retrieveCounterLabel.Location = new System.Drawing.Point(10, 106);
            this.retrieveCounterLabel.Name = "retrieveCounterLabel";
            this.retrieveCounterLabel.Size = new System.Drawing.Size(75, 22);
            this.retrieveCounterLabel.TabIndex = 8;
            this.retrieveCounterLabel.Text = "label2";
            // 
            // DispenserProfileScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 254);
            this.Controls.Add(this.retrieveCounterCbx);
            this.Controls.Add(this.retrieveCounterLabel);
            this.Controls.Add(this.storeCounterCbx);
            this.Controls.Add(this.storeCounterLabel);
            this.Controls.Add(this.retrieveHdrLabel);
            this.Controls.Add(this.storeHdrLabel);
            this.Controls.Add(this.retrieveButton);
            this.Controls.Add(this.storeButton);
            this.Controls.Add(this.retrieveLabel);
            this.Controls.Add(this.storeLabel);
            this.Name = "DispenserProfileScreen";
            this.ShowInTaskbar = false;
            this.Text = "DispenserProfile";
            this.Resize += new System.EventHandler(this.DispenserProfileScreenResize);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private Label storeLabel;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private Label retrieveLabel;
        private Button storeButton;
        private Button retrieveButton;
        private Label storeHdrLabel;
        private Label retrieveHdrLabel;
        private Label storeCounterLabel;
        private ComboBox storeCounterCbx;
        private ComboBox retrieveCounterCbx;
        private Label retrieveCounterLabel;
        #endregion
    }
}

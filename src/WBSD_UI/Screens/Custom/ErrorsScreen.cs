/*
 * Lists the dispenser's error log in a four-column list view and opens a detail screen for a
 * chosen entry. PlatformInit posts an ERRORS request, waits for it with a busy indicator, then
 * fills the list from ErrorLog, leaving out MMP entries. Selecting a row enables the Details menu;
 * activating a row or that menu finds the entry again by number and timestamp and shows it in a
 * modal DetailedErrorScreen. Save as writes the same entries to a file, and the Resize handler
 * splits the list width into column shares.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using EVVOVIA;

namespace WBSD_UI.Screens.Custom
{
    /// <summary>
    /// Summary description for ErrorsScreen.
    /// </summary>
    public class ErrorsScreen:StandardScreen
    {

        #region Constructor
        public ErrorsScreen()
        {
            InitializeComponent();

            platformInitialized = false;
        }
        #endregion

        #region events

        #region UI
        #region private void ErrorsScreenResize(object sender, System.EventArgs e)
        private void ErrorsScreenResize(object sender, EventArgs e)
        {
            if (!platformInitialized) return;

            if (this.AdjustScreenSize()) return;

            if(this.prevSize == this.Size)
                return;

            this.prevSize = this.Size;

            this.SuspendLayout();

            // Columns take 1, 2, 4 and 1 eighths of the width, with corrections of -33 and +20. At
            // width 640, singleWidth = 80 gives 80, 160, 287 and 100, together 627, which is 13
            // less than the width.
            int singleWidth = this.ClientSize.Width/8;
            this.errorNumber.Width = singleWidth;
            this.timeStamp.Width = singleWidth * 2;
            this.description.Width = singleWidth * 4 - 33;
            this.status.Width = singleWidth + 20;

            this.ResumeLayout(false);
        }
        #endregion
        #endregion
        #endregion


        #region platform specific
        #region public bool PlatformInit()
        public bool PlatformInit()
        {
            if (this.platformInitialized) return true;

            base.PlatformInit();

            this.ClientSize = new System.Drawing.Size(640,480);

            Language l = Language.GetLanguage();

            this.Text = l.GetText("TXT_SCR_NAME_105");

            this.errorNumber.Text = l.GetText("TXT_LIST_COLUMN_NR");
            this.timeStamp.Text = l.GetText("TXT_LIST_COLUMN_TIMESTAMP");
            this.description.Text = l.GetText("TXT_LIST_COLUMN_DESCRIPTION");
            this.status.Text = l.GetText("TXT_LIST_COLUMN_STATUS");

            this.menuBack.Text = l.GetText("TXT_MENU_BACK",true);
            this.menuDetails.Text = l.GetText("TXT_MENU_DETAILS", true);

            DispenserCommunication dc = DispenserCommunication.GetDispenserCommunication();
            // The request is posted first and then waited on for five times the configured
            // communication timeout; a timeout of 2000 gives a wait of 10000. The result of
            // WaitReady is not checked, so the list is built from whatever ErrorLog holds
            // afterwards.
            Request req = new Request(RequestType.ERRORS);

            BusyListener bl = new BusyListener();
            dc.PostRequest(req);
            
            bl.StartWaiting();
            req.WaitReady(5 * AppSettings.GetAppSettings().CommTimeout);
            bl.EndWaiting();

            // Clearing first keeps a repeated PlatformInit, run after OnClosed has reset the flag,
            // from adding the rows a second time.
            this.errorListView.Items.Clear();

            foreach (ErrorLogEntry error in ErrorLog.GetLogEntries())
            {
                // We don't show errors of type MMP because these errors can never be resolved!!!
                if (error.getCategory() != ErrorLogEntry.LogCategory.MMP)
                {
                    // Each row is the entry's item array, so subitem 0 holds the number and
                    // subitem 1 the timestamp, the pair ShowDetails uses to find the entry again.
                    this.errorListView.Items.Add(new ListViewItem(error.GetItemArray()));
                }
            }

            this.platformInitialized = true;

            return true;
        }
        #endregion
        #endregion

        #region event methods
        #region private void errorListView_SelectedIndexChanged(object sender, EventArgs e)
        private void errorListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change enables the item, including one that leaves nothing selected;
            // ShowDetails returns without action in that case.
            this.menuDetails.Enabled = true;
        }
        #endregion

        #region private void errorListView_ItemActivate(object sender, EventArgs e)
        private void errorListView_ItemActivate(object sender, EventArgs e)
        {
            this.ShowDetails();
        }
        #endregion

        #region
        #region private void menuBack_Click(object sender, System.EventArgs e)
        private void menuBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region private void menuDetails_Click(object sender, EventArgs e)
        private void menuDetails_Click(object sender, EventArgs e)
        {
            this.ShowDetails();
        }
        #endregion

        #region private void ShowDetails()
        private void ShowDetails()
        {
            if (this.errorListView.SelectedIndices.Count == 0)
                return;

            // Only the first selected row is used. The entry is looked up in ErrorLog by its
            // number and timestamp text rather than taken from the row, and if Find returns null
            // nothing opens.
            ListViewItem lvi = this.errorListView.Items[this.errorListView.SelectedIndices[0]];
            ErrorLogEntry selectedError = ErrorLog.Find(new string[] { lvi.SubItems[0].Text, lvi.SubItems[1].Text });

            if (selectedError != null)
            {
                DetailedErrorScreen scr = new DetailedErrorScreen(selectedError);
                // The detail screen is registered with the main form only while ShowDialog blocks,
                // and it is removed once the dialog closes.
                if (scr.PlatformInit())
                {
                    WBSDForm.GetWBSDForm().AddScreenToList(scr);
                    scr.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
                }
            }

            return;
        }
        #endregion
        #endregion
        #endregion

        #region Forms

        #region protected override void OnClosed(EventArgs e)
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            this.platformInitialized = false;
            this.Resize -= new System.EventHandler(this.ErrorsScreenResize);
        }
        #endregion

        #endregion

        #region private void menuSaveAs_Click(object sender, System.EventArgs e)
        private void menuSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // Default name: the startup folder, the dispenser type string, an underscore, then the
            // year and two-digit month and day, so month 3 and day 7 become "0307".
            sfd.FileName = String.Format("{0}\\{1}_{2}{3:00}{4:00}", System.Windows.Forms.Application.StartupPath, Utils.GetDispenserTypeString(Language.GetLanguage()), DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            sfd.Filter = String.Format("{0} Comma Seperated Values (*.{0})|*.{0}", "csv");
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                StreamWriter file = null;
                try
                {
                    // Entries come from ErrorLog as it stands, and no new request is sent to the
                    // dispenser. The header uses "; " separators in the order timestamp, number,
                    // status, description, while rows come from GetItemStringCsv.
                    List<ErrorLogEntry> errors = ErrorLog.GetLogEntries();
                    file = new StreamWriter(sfd.FileName);
                    Language lang = Language.GetLanguage();
                    file.WriteLine(String.Format("{0}; {1}; {2}; {3}", lang.GetText("TXT_LIST_COLUMN_TIMESTAMP"),
                                                                       lang.GetText("TXT_LIST_COLUMN_NR"),
                                                                       lang.GetText("TXT_LIST_COLUMN_STATUS"),
                                                                       lang.GetText("TXT_LIST_COLUMN_DESCRIPTION")));

                    foreach (ErrorLogEntry entry in errors)
                    {
                        // We don't show errors of type MMP because these errors can never be resolved!!!
                        if (entry.getCategory() != ErrorLogEntry.LogCategory.MMP)
                            file.WriteLine(entry.GetItemStringCsv());
                    }
                }
                catch (System.Exception)
                {
                    // Any exception while opening or writing shows one localized message, and the
                    // finally block still closes the writer.
                    Language lang = Language.GetLanguage();

                    System.Windows.Forms.MessageBox.Show(lang.GetText("TXT_UI_MESSAGE_33"), lang.GetText("TXT_UI_MESSAGE_01"));
                }
                finally
                {
                    if (file != null)
                        file.Close();
                }
            }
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

        #region Windows Form Designer generated code
        #region private void InitializeComponent()
        /// <summary>
        /// Details starts disabled until a row is selected. The column widths set here hold until
        /// the first Resize after PlatformInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuBack = new System.Windows.Forms.MenuItem();
            this.menuSaveAs = new System.Windows.Forms.MenuItem();
            this.menuDetails = new System.Windows.Forms.MenuItem();
            this.errorListView = new System.Windows.Forms.ListView();
            this.errorNumber = new System.Windows.Forms.ColumnHeader();
            this.timeStamp = new System.Windows.Forms.ColumnHeader();
            this.description = new System.Windows.Forms.ColumnHeader();
            this.status = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuBack,
            this.menuSaveAs,
            this.menuDetails});
            // 
            // menuBack
            // 
            this.menuBack.Index = 0;
            this.menuBack.Text = "Back";
            this.menuBack.Click += new System.EventHandler(this.menuBack_Click);
            // 
            // menuSaveAs
            // 
            this.menuSaveAs.Index = 1;
            this.menuSaveAs.Text = "Save as";
            this.menuSaveAs.Click += new System.EventHandler(this.menuSaveAs_Click);
            // 
            // menuDetails
            // 
            this.menuDetails.Enabled = false;
            this.menuDetails.Index = 2;
            this.menuDetails.Text = "Details";
            this.menuDetails.Click += new System.EventHandler(this.menuDetails_Click);
            // 
            // errorListView
            // 
            this.errorListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.errorListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.errorNumber,
            this.timeStamp,
            this.description,
            this.status});
            this.errorListView.Font = new System.Drawing.Font("Tahoma", 10F);
            this.errorListView.FullRowSelect = true;
            this.errorListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.errorListView.Location = new System.Drawing.Point(0, 0);
            this.errorListView.Name = "errorListView";
            this.errorListView.Size = new System.Drawing.Size(410, 268);
            this.errorListView.TabIndex = 0;
            this.errorListView.UseCompatibleStateImageBehavior = false;
            this.errorListView.View = System.Windows.Forms.View.Details;
            this.errorListView.ItemActivate += new System.EventHandler(this.errorListView_ItemActivate);
            this.errorListView.SelectedIndexChanged += new System.EventHandler(this.errorListView_SelectedIndexChanged);
            // 
            // errorNumber
            // 
            this.errorNumber.Text = "column";
            this.errorNumber.Width = 30;
            // 
            // timeStamp
            // 
            this.timeStamp.Text = "column";
            this.timeStamp.Width = 120;
            // 
            // description
            // 
            this.description.Text = "column";
            this.description.Width = 500;
            // 
            // status
            // 
            this.status.Text = "column";
            this.status.Width = 50;
            // 
            // ErrorsScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(410, 268);
            this.Controls.Add(this.errorListView);
            this.Menu = this.mainMenu1;
            this.Name = "ErrorsScreen";
            this.ShowInTaskbar = false;
            this.Text = "Active Errors";
            this.Resize += new System.EventHandler(this.ErrorsScreenResize);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.ListView errorListView;
        private System.Windows.Forms.ColumnHeader errorNumber;
        private System.Windows.Forms.ColumnHeader timeStamp;
        private System.Windows.Forms.ColumnHeader description;
        private System.Windows.Forms.ColumnHeader status;
        private System.Windows.Forms.MenuItem menuBack;
        private System.Windows.Forms.MenuItem menuDetails;
        private MenuItem menuSaveAs;
        #endregion
    }
}

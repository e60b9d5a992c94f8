/*
 * Shows the active error log entries, leaving out the MMP category, in a three-column list and
 * lets the user open a detail screen for one entry or a history screen. PlatformInit localizes the
 * texts and fills the list once, guarded by platformInitialized; OnClosed clears that flag so the
 * next PlatformInit reloads. Resizing splits the client width into sevenths across the columns,
 * but only after initialization. Each child screen stays in the WBSDForm screen list only while
 * its modal dialog is open.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using EVVOVIA;

#endregion

namespace WBSD_UI.Screens.Custom
{
    public class MmpActiveErrorsScreen : StandardScreen
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.ListView errorListView;
        private System.Windows.Forms.ColumnHeader errorNumber;
        private System.Windows.Forms.ColumnHeader timeStamp;
        private System.Windows.Forms.ColumnHeader description;
        private System.Windows.Forms.MenuItem menuBack;
        private System.Windows.Forms.MenuItem menuHistory;
        private System.Windows.Forms.MenuItem menuDetails;

        public MmpActiveErrorsScreen()
        {
            InitializeComponent();
            platformInitialized = false;
        }

        /// <summary>
        /// Ignores resizes before PlatformInit and repeats of an unchanged size; with a client
        /// width of 640, columnUnit is 91, giving column widths 91, 182 and 351.
        /// </summary>
        private void ActiveErrorsScreenResize(object sender, System.EventArgs e)
        {
            if (!platformInitialized)
            {
                return;
            }
            // When AdjustScreenSize returns true the handler stops here and the columns keep their
            // current widths.
            if (AdjustScreenSize())
            {
                return;
            }

            if (prevSize == this.Size)
            {
                return;
            }

            prevSize = this.Size;
            SuspendLayout();
            int columnUnit = ClientSize.Width / 7;
            errorNumber.Width = columnUnit;
            timeStamp.Width = columnUnit * 2;
            description.Width = columnUnit * 4 - 13; /* sottraggo dimensione barra di scorrimento */
            ResumeLayout(false);
        }

        /// <summary>
        /// Returns true at once if already initialized, so the list is not refilled or re-localized
        /// until OnClosed clears the flag. Setting the 640x480 client size can raise Resize, but
        /// the flag is still false then, so the handler returns without touching the columns.
        /// </summary>
        public bool PlatformInit()
        {
            if (platformInitialized)
            {
                return true;
            }

            base.PlatformInit();
            this.ClientSize = new System.Drawing.Size(640, 480);
            Language Lang = Language.GetLanguage();
            this.Text = Lang.GetText("TXT_SCR_NAME_104", false);
            errorNumber.Text = Lang.GetText("TXT_LIST_COLUMN_NR", false);
            timeStamp.Text = Lang.GetText("TXT_LIST_COLUMN_TIMESTAMP", false);
            description.Text = Lang.GetText("TXT_LIST_COLUMN_DESCRIPTION", false);
            menuBack.Text = Lang.GetText("TXT_MENU_BACK", true);
            menuHistory.Text = Lang.GetText("TXT_MENU_HISTORY", true);
            menuDetails.Text = Lang.GetText("TXT_MENU_DETAILS", true);

            // Cleared first so a reload after closing does not append duplicate rows.
            errorListView.Items.Clear();
            foreach (ErrorLogEntry logEntry in ErrorLog.GetActiveErrors())
            {
                /*
                 * MMP errors are excluded from the list
                 */
                if (logEntry.getCategory() != ErrorLogEntry.LogCategory.MMP)
                {
                    errorListView.Items.Add(new ListViewItem(logEntry.GetItemArray()));
                }
            }

            platformInitialized = true;
            return true;
        }

        /// <summary>
        /// Details starts disabled from the designer and is enabled on any selection change;
        /// ShowDetails returns without action when nothing is selected.
        /// </summary>
        private void errorListView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            menuDetails.Enabled = true;
        }

        private void errorListView_ItemActivate(object sender, System.EventArgs e)
        {
            ShowDetails();
        }

        private void menuBack_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void menuHistory_Click(object sender, System.EventArgs e)
        {
            // The history screen opens modally only if its PlatformInit succeeds, and stays in the
            // WBSDForm screen list exactly while ShowDialog blocks.
            MmpErrorsScreen aScreen = new MmpErrorsScreen();
            if (aScreen.PlatformInit())
            {
                WBSDForm Form = WBSDForm.GetWBSDForm();
                Form.AddScreenToList(aScreen);
                aScreen.ShowDialog();
                Form.RemoveScreenFromList(aScreen);
            }
        }

        private void menuDetails_Click(object sender, System.EventArgs e)
        {
            ShowDetails();
        }

        private void ShowDetails()
        {
            if (errorListView.SelectedIndices.Count == 0)
            {
                return;
            }
            ListViewItem aItem = errorListView.Items[errorListView.SelectedIndices[0]];
            // Finds the entry again by the selected row's first two cells, the number and
            // timestamp texts; if ErrorLog.Find returns null no screen opens.
            ErrorLogEntry logEntry = ErrorLog.Find(new string[] { aItem.SubItems[0].Text, aItem.SubItems[1].Text });
            if (logEntry != null)
            {
                DetailedErrorScreen aScreen = new DetailedErrorScreen(logEntry);
                if (aScreen.PlatformInit())
                {
                    WBSDForm Form = WBSDForm.GetWBSDForm();
                    Form.AddScreenToList(aScreen);
                    aScreen.ShowDialog();
                    Form.RemoveScreenFromList(aScreen);
                }
            }
        }

        #region Closeing

        /// <summary>
        /// Clearing platformInitialized lets a later PlatformInit reload the list; detaching the
        /// Resize handler stops the closed form reacting to size changes.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            base.OnClosed(e);
            platformInitialized = false;
            this.Resize -= new System.EventHandler(this.ActiveErrorsScreenResize);
        }

        #endregion Closeing

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuBack = new System.Windows.Forms.MenuItem();
            this.menuHistory = new System.Windows.Forms.MenuItem();
            this.menuDetails = new System.Windows.Forms.MenuItem();
            this.errorListView = new System.Windows.Forms.ListView();
            this.errorNumber = new System.Windows.Forms.ColumnHeader();
            this.timeStamp = new System.Windows.Forms.ColumnHeader();
            this.description = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuBack);
            this.mainMenu1.MenuItems.Add(this.menuHistory);
            this.mainMenu1.MenuItems.Add(this.menuDetails);
            // 
            // menuBack
            // 
            this.menuBack.Index = 0;
            this.menuBack.Text = "Back";
            this.menuBack.Click += new System.EventHandler(this.menuBack_Click);
            // 
            // menuHistory
            // 
            this.menuHistory.Index = 1;
            this.menuHistory.Text = "History";
            this.menuHistory.Click += new System.EventHandler(this.menuHistory_Click);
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
            this.errorListView.Columns.Add(this.errorNumber);
            this.errorListView.Columns.Add(this.timeStamp);
            this.errorListView.Columns.Add(this.description);
            this.errorListView.Font = new System.Drawing.Font("Tahoma", 10F);
            this.errorListView.FullRowSelect = true;
            this.errorListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.errorListView.HideSelection = false;
            this.errorListView.Location = new System.Drawing.Point(0, 0);
            this.errorListView.Name = "errorListView";
            this.errorListView.Size = new System.Drawing.Size(240, 268);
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
            // MmpActiveErrorsScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 208);
            this.Controls.Add(this.errorListView);
            this.Menu = this.mainMenu1;
            this.Name = "MmpActiveErrorsScreen";
            this.ShowInTaskbar = false;
            this.Text = "Active Errors";
            this.Resize += new EventHandler(ActiveErrorsScreenResize);
            this.ResumeLayout(false);
        }
    } // end class MmpActiveErrorsScreen
}

/*
 * Shows the active error-log entries in a three-column list, leaving out the MMP category, and
 * lets the user open a detail screen for one entry or the full error history. PlatformInit must
 * run before the screen is shown. It loads the localised texts, fills the list and sets
 * platformInitialized, which the resize handler checks before it lays out the columns. Selecting a
 * row enables the Details menu. Both Details and item activation go through ShowDetails, which
 * looks the entry up again by its number and timestamp.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using EVVOVIA;

namespace WBSD_UI.Screens.Custom
{
    public partial class ActiveErrorsScreen : StandardScreen
    {
        #region Construction
        public ActiveErrorsScreen()
        {
            InitializeComponent();
            platformInitialized = false;
        }
        #endregion

        #region Event handlers
        private void ActiveErrorsScreenResize(object sender, EventArgs e)
        {
            // Resize also fires while the designer and PlatformInit set sizes, and those events
            // are ignored until initialisation has finished.
            if (!platformInitialized)
            {
                return;
            }
            if (AdjustScreenSize())
            {
                return;
            }
            // prevSize stops a repeat layout when Resize fires but the size has not changed.
            if (prevSize == Size)
            {
                return;
            }
            prevSize = Size;

            SuspendLayout();
            // The width is split into sevenths: one for the number, two for the timestamp, and
            // four minus 13 pixels for the description. A 640-pixel client area gives widths of
            // 91, 182 and 351.
            int width = ClientSize.Width/7;
            errorNumber.Width = width;
            timeStamp.Width = width * 2;
            description.Width = width * 4 - 13;
            ResumeLayout(false);
        }

        #endregion Event handlers

        #region Callback methods
        public bool PlatformInit()
        {
            if (platformInitialized)
            {
                return true;
            }
            base.PlatformInit();
            ClientSize = new Size(640, 480);

            Language language = Language.GetLanguage();
            Text = language.GetText("TXT_SCR_NAME_104", false);
            errorNumber.Text = language.GetText("TXT_LIST_COLUMN_NR", false);
            timeStamp.Text = language.GetText("TXT_LIST_COLUMN_TIMESTAMP", false);
            description.Text = language.GetText("TXT_LIST_COLUMN_DESCRIPTION", false);
            menuBack.Text = language.GetText("TXT_MENU_BACK", true);
            menuHistory.Text = language.GetText("TXT_MENU_HISTORY", true);
            menuDetails.Text = language.GetText("TXT_MENU_DETAILS", true);

            // Clearing first means each initialisation shows only the current active errors.
            errorListView.Items.Clear();
            foreach (ErrorLogEntry error in ErrorLog.GetActiveErrors())
            {
                // Do not display MMP errors
                if (error.getCategory() != ErrorLogEntry.LogCategory.MMP)
                {
                    errorListView.Items.Add(new ListViewItem(error.GetItemArray()));
                }
            }

            platformInitialized = true;
            return true;
        }
        #endregion Callback methods

        #region GUI handlers
        private void errorListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The menu stays enabled even if the selection becomes empty, and ShowDetails returns
            // early in that case.
            menuDetails.Enabled = true;
        }

        private void errorListView_ItemActivate(object sender, EventArgs e)
        {
            ShowDetails();
        }

        private void menuBack_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menuHistory_Click(object sender, EventArgs e)
        {
            ErrorsScreen errorScreen = new ErrorsScreen();
            // The history screen opens only if its own PlatformInit succeeds. It stays in the
            // WBSDForm screen list while its modal dialog is open.
            if (errorScreen.PlatformInit())
            {
                WBSDForm.GetWBSDForm().AddScreenToList(errorScreen);
                errorScreen.ShowDialog();
                WBSDForm.GetWBSDForm().RemoveScreenFromList(errorScreen);
            }
        }

        private void menuDetails_Click(object sender, EventArgs e)
        {
            ShowDetails();
        }

        private void ShowDetails()
        {
            if (errorListView.SelectedIndices.Count == 0)
            {
                return;
            }
            // Only the first selected row is used. Its first two subitems, the number and the
            // timestamp, form the key for ErrorLog.Find, and nothing opens if no entry matches.
            ListViewItem item = errorListView.Items[errorListView.SelectedIndices[0]];
            string[] name = { item.SubItems[0].Text, item.SubItems[1].Text };
            ErrorLogEntry error = ErrorLog.Find(name);
            if (error != null)
            {
                DetailedErrorScreen errorScreen = new DetailedErrorScreen(error);
                if (errorScreen.PlatformInit())
                {
                    WBSDForm.GetWBSDForm().AddScreenToList(errorScreen);
                    errorScreen.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(errorScreen);
                }
            }
        }
        #endregion GUI handlers

        #region C# event overrides
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Resetting the flag makes a later PlatformInit reload the texts and the list.
            platformInitialized = false;
            Resize -= ActiveErrorsScreenResize;
        }
        #endregion C# event overrides
    }
}

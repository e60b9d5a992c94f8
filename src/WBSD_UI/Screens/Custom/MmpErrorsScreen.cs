using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EVVOVIA;

namespace WBSD_UI.Screens.Custom
{
	/// <summary>
	/// Display the log screen and handle its buttons 
	/// </summary>
	public class MmpErrorsScreen : StandardScreen
	{
		/// <summary>
		/// needed for the designer
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.ListView errorListView;
		private System.Windows.Forms.ColumnHeader errorNumber;
		private System.Windows.Forms.ColumnHeader timeStamp;
		private System.Windows.Forms.ColumnHeader description;
		private System.Windows.Forms.ColumnHeader status;
		private System.Windows.Forms.MenuItem menuBack;
		private System.Windows.Forms.MenuItem menuDetails;
		private System.Windows.Forms.MenuItem menuSaveAs;
		private const byte MmpErrorOffset = 128;

		/// <summary>
		/// constructor
		/// </summary>
		public MmpErrorsScreen()
		{
			InitializeComponent();

            platformInitialized = false;
        }
        /// <summary>
        /// Screen visualization
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MmpErrorsScreenResize(object sender, System.EventArgs e)
        {
            int w;

                    // Resizes before the platform is initialised, resizes handled by
                    // AdjustScreenSize, and resizes with no change in size are all ignored. This
                    // avoids recomputing column widths needlessly.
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
            /// <summary>
            /// Stopping the update of the screen. If I don't do that
            /// I see the status bar being itself resized first and then
            /// my screen is being resized. The buttons are visually partly overlapping
            /// each other.
            /// I'll resume the layout at the end of this method.
            /// </summary>
            SuspendLayout();
            /// <summary>
            /// As the screen is resized, I calculate the width of each columns.
            /// I want the columns to take the full width of the screen.
            /// I read the size of the screen and then set individually the
            /// width of each column.
            /// </summary>
            w = ClientSize.Width / 8;
            // The width is split into eighths: number 1/8, timestamp 2/8, description 4/8 minus
            // 33, status 1/8 plus 20. At a client width of 640, w is 80, giving 80, 160, 287 and
            // 100.
            errorNumber.Width = w;
            timeStamp.Width = w * 2;
            /// <summary>
            /// I minus the value returned by w * 4 -= 33. This 33 takes into account
            /// the vertical scrollbar as well as space for the column title string.
            /// I don't like this kind of hard coding but I didn't find a better way
            /// to do that.
            /// </summary>
            description.Width = (w * 4) - 33;
            status.Width = w + 20;
            /// <summary>
            /// Let's redraw the screen.
            /// </summary>
            ResumeLayout(false);
        }

		/// <summary>
		/// initializes the platform specific parts of the screen
		/// </summary>
		/// <returns>false if the init stuff here fails</returns>
		public bool PlatformInit()
		{
			// Calling this a second time does nothing and returns true, so the error request is
			// not sent again while the screen is initialised.
			if(platformInitialized)
			{
				// we're already initialized
				return true;
			}

			// do the standard platform init
			base.PlatformInit();

			// set up the screen size
			ClientSize = new System.Drawing.Size(640, 480);

			// set the text
			Language lang = Language.GetLanguage();
            this.Text = lang.GetText("TXT_SCR_114_MMP_ERRORS_SCREEN", false);
			errorNumber.Text = lang.GetText("TXT_LIST_COLUMN_NR", false);
			timeStamp.Text = lang.GetText("TXT_LIST_COLUMN_TIMESTAMP", false);
			description.Text = lang.GetText("TXT_LIST_COLUMN_DESCRIPTION", false);
			status.Text = lang.GetText("TXT_LIST_COLUMN_STATUS", false);

			// menu items
			menuBack.Text = lang.GetText("TXT_MENU_BACK", true);
            menuDetails.Text = lang.GetText("TXT_MENU_DETAILS", true);

			// do the request (BLOCKING)
			DispenserCommunication DisCom = DispenserCommunication.GetDispenserCommunication();
			Request Req = new Request(RequestType.ERRORS);
			BusyListener BL = new BusyListener();
			/// <summary>
			/// send request
			/// </summary>
			DisCom.PostRequest(Req);
			/// <summary>
			/// wait at least 5 seconds
			/// </summary>
			BL.StartWaiting();
			// The wait is five times the configured communication timeout. The list below is
			// filled from ErrorLog whether or not the request finished in time.
			Req.WaitReady(5 * AppSettings.GetAppSettings().CommTimeout);
			BL.EndWaiting();
			/// <summary>
			/// now read errors from ErrorLog class
			/// </summary>
			errorListView.Items.Clear();
			// ErrorLog holds entries of every category; only MMP entries are listed here. The same
			// filter is used for the CSV export.
			foreach(ErrorLogEntry Entry in ErrorLog.GetLogEntries())
			{
				if(Entry.getCategory() == ErrorLogEntry.LogCategory.MMP)
				{
				    // use strings to make a list view item and add it to the list
				    errorListView.Items.Add(new ListViewItem(Entry.GetItemArray()));
				}
			}
			// This is set only after the list is filled. Resize handling depends on it, so
			// InitScreenSize must run after it.
			platformInitialized = true;
            InitScreenSize();
            return true;
		}

        /// <summary>
        /// Enable the details button as a new item is selected
        /// </summary>
        private void errorListView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Details stays enabled once any selection change has happened. ShowDetails itself
            // returns when nothing is selected.
            menuDetails.Enabled = true;
        }

        private void errorListView_ItemActivate(object sender, System.EventArgs e)
        {
            ShowDetails();
        }

        /// <summary>
        /// Back to the previous screen
        /// </summary>
        private void menuBack_Click(object sender, System.EventArgs e)
        {
			Close();
        }

        /// <summary>
        /// Shows the details of the selected entry
        /// </summary>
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
			ListViewItem item = errorListView.Items[errorListView.SelectedIndices[0]];
			// The entry is looked up again by the text of the first two columns, so these columns
			// must stay in the order set by GetItemArray. When no entry matches, nothing is shown.
			ErrorLogEntry Entry = ErrorLog.Find(item.SubItems[0].Text, item.SubItems[1].Text);
			if(Entry != null)
			{
				// we found a matching entry. display it
				DetailedErrorScreen Scr = new DetailedErrorScreen(Entry);
				if(Scr.PlatformInit())
				{
					// The detail screen is registered only while its modal dialog is open and is
					// removed once it closes.
					WBSDForm.GetWBSDForm().AddScreenToList(Scr);
					Scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(Scr);
				}
            }
        }

        protected override void OnClosed(System.EventArgs e)
        {
            base.OnClosed(e);

            /// <summary>
            /// screen not displayed any longer
            /// </summary>
            this.platformInitialized = false;

            /// <summary>
            /// decoupling standard method
            /// </summary>
            this.Resize -= new System.EventHandler(this.MmpErrorsScreenResize);
        }

        /// <summary>
        /// Save the log into a CSV file
        /// </summary>
        private void menuSaveAs_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog FileNameDialog = new SaveFileDialog();

            // The default file name is the dispenser type plus the date as yyyyMMdd, placed in the
            // application folder. For example, a date of 5 March 2024 gives a suffix of 20240305.
            FileNameDialog.FileName = String.Format("{0}\\{1}_{2}{3:00}{4:00}", Application.StartupPath, Utils.GetDispenserTypeString(Language.GetLanguage()), DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            FileNameDialog.Filter = String.Format("{0} Comma Seperated Values (*.{0})|*.{0}", "csv");
            if (FileNameDialog.ShowDialog() == DialogResult.OK)
            {
                System.IO.StreamWriter File = null;
                try
                {
                    System.Collections.Generic.List<ErrorLogEntry> Entries = ErrorLog.GetLogEntries();
                    File = new System.IO.StreamWriter(FileNameDialog.FileName);
                    Language lang = Language.GetLanguage();
                    // The header uses "; " as the separator, and its column order differs from the
                    // list view. Each row's format comes from GetItemStringCsv.
                    File.WriteLine(lang.GetText("TXT_LIST_COLUMN_TIMESTAMP", false) + "; " + lang.GetText("TXT_LIST_COLUMN_NR", false) + "; " + lang.GetText("TXT_LIST_COLUMN_STATUS", false) + "; " + lang.GetText("TXT_LIST_COLUMN_DESCRIPTION", false));
                    foreach (ErrorLogEntry Item in Entries)
                    {
                        if (Item.getCategory() == ErrorLogEntry.LogCategory.MMP)
                        {
                            File.WriteLine(Item.GetItemStringCsv());
                        }
                    }
                }
                catch (Exception)
                {
                    Language lang = Language.GetLanguage();
                    MessageBox.Show(lang.GetText("TXT_UI_MESSAGE_33", false), lang.GetText("TXT_UI_MESSAGE_01", false));
                }
                finally
                {
                    // The writer is closed whether the export succeeded or failed, so the file
                    // handle is released.
                    if (File != null)
                    {
                        File.Close();
                    }
                }
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for designer support.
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
			// MmpErrorsScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(410, 268);
			this.Controls.Add(this.errorListView);
			this.Menu = this.mainMenu1;
			this.Name = "MmpErrorsScreen";
			this.ShowInTaskbar = false;
			this.Text = "MMP Active Errors";
			this.Resize += new System.EventHandler(this.MmpErrorsScreenResize);
			this.ResumeLayout(false);

		}
	}
}

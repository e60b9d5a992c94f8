/*
 * Shows one error log entry on its own screen. The constructor keeps the entry, and PlatformInit,
 * which ErrorsScreen calls before showing the form, fills the localized captions and the entry's
 * number, timestamp, status and details. The Resize handler lays the controls out in two columns
 * only after PlatformInit has set platformInitialized. OnClosed clears that flag and unhooks the
 * handler, and the Back menu item just closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using EVVOVIA;

namespace WBSD_UI.Screens.Custom
{
    /// <summary>
    /// Summary description for DetailedErrorScreen.
    /// </summary>
    public class DetailedErrorScreen:StandardScreen
    {
        /// <summary>
        /// Entry supplied by the constructor and read only in PlatformInit.
        /// </summary>
        private ErrorLogEntry error;

        #region Constructor
        public DetailedErrorScreen(ErrorLogEntry error)
        {
            this.error = error;

            InitializeComponent();

            // Cleared here so that Resize events are ignored until PlatformInit has finished.
            platformInitialized = false;
        }
        #endregion

        #region events

        #region UI
        #region private void DetailedErrorScreenResize(object sender, EventArgs e)
        private void DetailedErrorScreenResize(object sender, EventArgs e)
        {
            if (!platformInitialized) return;

            if (this.AdjustScreenSize()) return;

            // Skips relayout when the size equals the one last laid out. prevSize is updated
            // before the work, so repeated events for the same size do nothing.
            if(this.prevSize == this.Size)
                return;

            this.prevSize = this.Size;

            this.SuspendLayout();

            // Three 10-pixel gaps split the width into two columns of width c, and the right
            // column starts at x = c + 20. At a client width of 640: c = (640 - 30) / 2 = 305, x =
            // 325, and the value width is 305 - 13 = 292.
            int c = (this.ClientSize.Width - (3*10))/2;
            int x = c + (2 * 10);

            ResizeElement(numberLabel, 10, c, 1);
            ResizeElement(numberValueLabel, x, c - 13, 1);

            ResizeElement(timeStampLabel, 10, c, 1);
            ResizeElement(timeStampValueLabel, x, c - 13, 1);

            ResizeElement(statusLabel, 10, c, 1);
            ResizeElement(statusValueLabel, x, c - 13, 1);

            ResizeElement(detailsLabel, 10, c, 1);
            // The details box starts at the left margin and spans both columns: 305 * 2 + 10 - 13
            // = 607 at width 640.
            ResizeElement(detailsValueTextBox, 10, c * 2 + 10 - 13, 1);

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

            // Setting the client size raises Resize. The handler lays out only once
            // platformInitialized is true, and this method sets that flag as its last step.
            this.ClientSize = new System.Drawing.Size(640,480);

            Language l = Language.GetLanguage();

            this.Text = l.GetText("TXT_SCR_NAME_106");
            this.menuBack.Text = l.GetText("TXT_MENU_BACK",true);

            this.numberLabel.Text = l.GetText("TXT_ERROR_NUMBER", true) + ":";
            this.timeStampLabel.Text = l.GetText("TXT_ERROR_TIMESTAMP", true) + ":";
            this.statusLabel.Text = l.GetText("TXT_ERROR_STATUS", true) + ":";
            this.detailsLabel.Text = l.GetText("TXT_ERROR_DETAILS", true) + ":";

            // Indices 0, 1 and 2 are used as number, timestamp and details. ErrorsScreen builds
            // its list rows from the same array, so its first two columns hold these same values.
            string[] items = this.error.GetItemArray();

            this.numberValueLabel.Text = items[0];
            this.timeStampValueLabel.Text = items[1];
           
            if (this.error.IsActivated())
                this.statusValueLabel.Text = l.GetText("TXT_ACTIVATED", true);
            else
                this.statusValueLabel.Text = l.GetText("TXT_DEACTIVATED", true);

            this.detailsValueTextBox.Text = items[2];

            this.platformInitialized = true;

            return true;
        }
        #endregion
        #endregion

        #region menu

        #region private void menuItem1_Click(object sender, System.EventArgs e)
        private void menuItem1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #endregion

        #region Forms 

        #region protected override void OnClosed(EventArgs e)
        /// <summary>
        /// Clearing the flag makes a later PlatformInit fill the screen again. Removing the handler
        /// with a new delegate works because delegates for the same method and target compare
        /// equal.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            this.platformInitialized = false;

            this.Resize -= new System.EventHandler(this.DetailedErrorScreenResize);
        }
        #endregion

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
        /// Placeholder texts set here, such as "value" and "textBox1", are replaced by
        /// PlatformInit, and the Resize subscription made here is the one OnClosed removes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuBack = new System.Windows.Forms.MenuItem();
            this.numberLabel = new System.Windows.Forms.Label();
            this.numberValueLabel = new System.Windows.Forms.Label();
            this.timeStampLabel = new System.Windows.Forms.Label();
            this.timeStampValueLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.statusValueLabel = new System.Windows.Forms.Label();
            this.detailsLabel = new System.Windows.Forms.Label();
            this.detailsValueTextBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuBack});
            // 
            // menuBack
            // 
            this.menuBack.Index = 0;
            this.menuBack.Text = "Back";
            this.menuBack.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // numberLabel
            // 
            this.numberLabel.Location = new System.Drawing.Point(10, 5);
            this.numberLabel.Name = "numberLabel";
            this.numberLabel.Size = new System.Drawing.Size(75, 22);
            this.numberLabel.TabIndex = 14;
            this.numberLabel.Text = "Number";
            // 
            // numberValueLabel
            // 
            this.numberValueLabel.Location = new System.Drawing.Point(95, 5);
            this.numberValueLabel.Name = "numberValueLabel";
            this.numberValueLabel.Size = new System.Drawing.Size(75, 22);
            this.numberValueLabel.TabIndex = 8;
            this.numberValueLabel.Text = "value";
            // 
            // timeStampLabel
            // 
            this.timeStampLabel.Location = new System.Drawing.Point(10, 32);
            this.timeStampLabel.Name = "timeStampLabel";
            this.timeStampLabel.Size = new System.Drawing.Size(75, 22);
            this.timeStampLabel.TabIndex = 13;
            this.timeStampLabel.Text = "Timestamp";
            // 
            // timeStampValueLabel
            // 
            this.timeStampValueLabel.Location = new System.Drawing.Point(95, 32);
            this.timeStampValueLabel.Name = "timeStampValueLabel";
            this.timeStampValueLabel.Size = new System.Drawing.Size(75, 22);
            this.timeStampValueLabel.TabIndex = 9;
            this.timeStampValueLabel.Text = "value";
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(10, 59);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(75, 22);
            this.statusLabel.TabIndex = 12;
            this.statusLabel.Text = "Status";
            // 
            // statusValueLabel
            // 
            this.statusValueLabel.Location = new System.Drawing.Point(95, 59);
            this.statusValueLabel.Name = "statusValueLabel";
            this.statusValueLabel.Size = new System.Drawing.Size(75, 22);
            this.statusValueLabel.TabIndex = 10;
            this.statusValueLabel.Text = "value";
            // 
            // detailsLabel
            // 
            this.detailsLabel.Location = new System.Drawing.Point(10, 86);
            this.detailsLabel.Name = "detailsLabel";
            this.detailsLabel.Size = new System.Drawing.Size(75, 22);
            this.detailsLabel.TabIndex = 11;
            this.detailsLabel.Text = "Details";
            // 
            // detailsValueTextBox
            // 
            this.detailsValueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.detailsValueTextBox.Location = new System.Drawing.Point(10, 113);
            this.detailsValueTextBox.Multiline = true;
            this.detailsValueTextBox.Name = "detailsValueTextBox";
            this.detailsValueTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.detailsValueTextBox.Size = new System.Drawing.Size(215, 105);
            this.detailsValueTextBox.TabIndex = 7;
            this.detailsValueTextBox.Text = "textBox1";
            // 
            // DetailedErrorScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.detailsValueTextBox);
            this.Controls.Add(this.numberValueLabel);
            this.Controls.Add(this.timeStampValueLabel);
            this.Controls.Add(this.statusValueLabel);
            this.Controls.Add(this.detailsLabel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.timeStampLabel);
            this.Controls.Add(this.numberLabel);
            this.Menu = this.mainMenu1;
            this.Name = "DetailedErrorScreen";
            this.ShowInTaskbar = false;
            this.Text = "DetailedErrorScreen";
            this.Resize += new System.EventHandler(this.DetailedErrorScreenResize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label numberLabel;
        private System.Windows.Forms.Label numberValueLabel;
        private System.Windows.Forms.Label timeStampLabel;
        private System.Windows.Forms.Label timeStampValueLabel;
        private System.Windows.Forms.Label statusLabel;
        private MenuItem menuBack;
        private System.Windows.Forms.Label statusValueLabel;
        private System.Windows.Forms.Label detailsLabel;
        private System.Windows.Forms.TextBox detailsValueTextBox;
        #endregion
    }
}

namespace WBSD_UI.Screens.Custom
{
    partial class ActiveErrorsScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.ListView errorListView;
        private System.Windows.Forms.ColumnHeader errorNumber;
        private System.Windows.Forms.ColumnHeader timeStamp;
        private System.Windows.Forms.ColumnHeader description;
        private System.Windows.Forms.MenuItem menuBack;
        private System.Windows.Forms.MenuItem menuHistory;
        private System.Windows.Forms.MenuItem menuDetails;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.errorListView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.errorListView.Columns.Add(this.errorNumber);
            this.errorListView.Columns.Add(this.timeStamp);
            this.errorListView.Columns.Add(this.description);
            this.errorListView.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.errorListView.FullRowSelect = true;
            this.errorListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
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
            // ActiveErrorsScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(240, 228);
            this.Controls.Add(this.errorListView);
            this.Menu = this.mainMenu1;
            this.Name = "ActiveErrorsScreen";
            this.ShowInTaskbar = false;
            this.Text = "Active Errors";
            this.Resize += new System.EventHandler(this.ActiveErrorsScreenResize);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

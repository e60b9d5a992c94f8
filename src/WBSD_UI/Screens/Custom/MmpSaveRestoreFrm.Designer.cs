namespace WBSD_UI.Screens.Custom
{
    partial class MmpSaveRestore
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.buttonBrowseRead = new System.Windows.Forms.Button();
            this.buttonBrowseSave = new System.Windows.Forms.Button();
            this.progressBarRead = new System.Windows.Forms.ProgressBar();
            this.progressBarSave = new System.Windows.Forms.ProgressBar();
            this.labelFreshMilkUnitProfileRead = new System.Windows.Forms.Label();
            this.labelFreshMilkUnitProfileSave = new System.Windows.Forms.Label();
            this.labelReadMmpProfileFromDisk = new System.Windows.Forms.Label();
            this.labelSaveMmpProfileToDisk = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonRead = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // buttonBrowseRead
            // 
            this.buttonBrowseRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBrowseRead.Location = new System.Drawing.Point(169, 273);
            this.buttonBrowseRead.Name = "buttonBrowseRead";
            this.buttonBrowseRead.Size = new System.Drawing.Size(139, 28);
            this.buttonBrowseRead.TabIndex = 4;
            this.buttonBrowseRead.Text = "Browse";
            this.buttonBrowseRead.UseVisualStyleBackColor = true;
            this.buttonBrowseRead.Click += new System.EventHandler(this.buttonBrowseRead_Click);
            // 
            // buttonBrowseSave
            // 
            this.buttonBrowseSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBrowseSave.Location = new System.Drawing.Point(169, 113);
            this.buttonBrowseSave.Name = "buttonBrowseSave";
            this.buttonBrowseSave.Size = new System.Drawing.Size(139, 28);
            this.buttonBrowseSave.TabIndex = 4;
            this.buttonBrowseSave.Text = "Browse";
            this.buttonBrowseSave.UseVisualStyleBackColor = true;
            this.buttonBrowseSave.Click += new System.EventHandler(this.buttonBrowseSave_Click);
            // 
            // progressBarRead
            // 
            this.progressBarRead.Location = new System.Drawing.Point(12, 195);
            this.progressBarRead.Name = "progressBarRead";
            this.progressBarRead.Size = new System.Drawing.Size(636, 19);
            this.progressBarRead.TabIndex = 3;
            // 
            // progressBarSave
            // 
            this.progressBarSave.Location = new System.Drawing.Point(12, 39);
            this.progressBarSave.Name = "progressBarSave";
            this.progressBarSave.Size = new System.Drawing.Size(636, 19);
            this.progressBarSave.TabIndex = 3;
            // 
            // labelFreshMilkUnitProfileRead
            // 
            this.labelFreshMilkUnitProfileRead.AutoSize = true;
            this.labelFreshMilkUnitProfileRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFreshMilkUnitProfileRead.Location = new System.Drawing.Point(12, 235);
            this.labelFreshMilkUnitProfileRead.Name = "labelFreshMilkUnitProfileRead";
            this.labelFreshMilkUnitProfileRead.Size = new System.Drawing.Size(108, 13);
            this.labelFreshMilkUnitProfileRead.TabIndex = 2;
            this.labelFreshMilkUnitProfileRead.Text = "Milk Master Pro profile";
            // 
            // labelFreshMilkUnitProfileSave
            // 
            this.labelFreshMilkUnitProfileSave.AutoSize = true;
            this.labelFreshMilkUnitProfileSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFreshMilkUnitProfileSave.Location = new System.Drawing.Point(13, 79);
            this.labelFreshMilkUnitProfileSave.Name = "labelFreshMilkUnitProfileSave";
            this.labelFreshMilkUnitProfileSave.Size = new System.Drawing.Size(108, 13);
            this.labelFreshMilkUnitProfileSave.TabIndex = 2;
            this.labelFreshMilkUnitProfileSave.Text = "Milk Master Pro profile";
            // 
            // labelReadMmpProfileFromDisk
            // 
            this.labelReadMmpProfileFromDisk.AutoSize = true;
            this.labelReadMmpProfileFromDisk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelReadMmpProfileFromDisk.Location = new System.Drawing.Point(12, 172);
            this.labelReadMmpProfileFromDisk.Name = "labelReadMmpProfileFromDisk";
            this.labelReadMmpProfileFromDisk.Size = new System.Drawing.Size(244, 20);
            this.labelReadMmpProfileFromDisk.TabIndex = 1;
            this.labelReadMmpProfileFromDisk.Text = "Read MMP profile from disk";
            // 
            // labelSaveMmpProfileToDisk
            // 
            this.labelSaveMmpProfileToDisk.AutoSize = true;
            this.labelSaveMmpProfileToDisk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSaveMmpProfileToDisk.Location = new System.Drawing.Point(12, 9);
            this.labelSaveMmpProfileToDisk.Name = "labelSaveMmpProfileToDisk";
            this.labelSaveMmpProfileToDisk.Size = new System.Drawing.Size(205, 20);
            this.labelSaveMmpProfileToDisk.TabIndex = 1;
            this.labelSaveMmpProfileToDisk.Text = "Save MMP profile to disk";
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Location = new System.Drawing.Point(323, 113);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(139, 28);
            this.buttonSave.TabIndex = 5;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonRead
            // 
            this.buttonRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRead.Location = new System.Drawing.Point(323, 273);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(139, 28);
            this.buttonRead.TabIndex = 5;
            this.buttonRead.Text = "Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // MmpSaveRestore
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(660, 322);
            this.Controls.Add(this.buttonRead);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonBrowseRead);
            this.Controls.Add(this.buttonBrowseSave);
            this.Controls.Add(this.progressBarRead);
            this.Controls.Add(this.progressBarSave);
            this.Controls.Add(this.labelFreshMilkUnitProfileRead);
            this.Controls.Add(this.labelFreshMilkUnitProfileSave);
            this.Controls.Add(this.labelReadMmpProfileFromDisk);
            this.Controls.Add(this.labelSaveMmpProfileToDisk);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MmpSaveRestore";
            this.Text = "Save restore MMP setting";
            this.ResumeLayout(false);
            this.PerformLayout();
        }



        #endregion

        private System.Windows.Forms.Label labelSaveMmpProfileToDisk;
        private System.Windows.Forms.Label labelReadMmpProfileFromDisk;
        private System.Windows.Forms.Label labelFreshMilkUnitProfileSave;
        private System.Windows.Forms.Label labelFreshMilkUnitProfileRead;
        private System.Windows.Forms.ProgressBar progressBarSave;
        private System.Windows.Forms.ProgressBar progressBarRead;
        private System.Windows.Forms.Button buttonBrowseSave;
        private System.Windows.Forms.Button buttonBrowseRead;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Timer timer1;

    }
}

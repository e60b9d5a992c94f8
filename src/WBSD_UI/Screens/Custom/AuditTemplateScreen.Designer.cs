namespace WBSD_UI.Screens.Custom
{
    partial class AuditTemplateScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblMachineId;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Label storeHdrLabel;
        private System.Windows.Forms.Label lblSerialNr;
        private System.Windows.Forms.TextBox txtSerialNr;
        private System.Windows.Forms.TextBox txtMachineId;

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
            this.lblMachineId = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.btnDownload = new System.Windows.Forms.Button();
            this.storeHdrLabel = new System.Windows.Forms.Label();
            this.lblSerialNr = new System.Windows.Forms.Label();
            this.txtSerialNr = new System.Windows.Forms.TextBox();
            this.txtMachineId = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblMachineId
            // 
            this.lblMachineId.Location = new System.Drawing.Point(10, 49);
            this.lblMachineId.Name = "lblMachineId";
            this.lblMachineId.Size = new System.Drawing.Size(75, 22);
            this.lblMachineId.TabIndex = 5;
            this.lblMachineId.Text = "label2";
            // 
            // btnDownload
            // 
            this.btnDownload.Location = new System.Drawing.Point(13, 74);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(75, 22);
            this.btnDownload.TabIndex = 2;
            this.btnDownload.Text = "button2";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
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
            // lblSerialNr
            // 
            this.lblSerialNr.Location = new System.Drawing.Point(10, 27);
            this.lblSerialNr.Name = "lblSerialNr";
            this.lblSerialNr.Size = new System.Drawing.Size(75, 22);
            this.lblSerialNr.TabIndex = 6;
            this.lblSerialNr.Text = "label2";
            // 
            // txtSerialNr
            // 
            this.txtSerialNr.Location = new System.Drawing.Point(95, 27);
            this.txtSerialNr.MaxLength = 20;
            this.txtSerialNr.Name = "txtSerialNr";
            this.txtSerialNr.Size = new System.Drawing.Size(100, 20);
            this.txtSerialNr.TabIndex = 7;
            // 
            // txtMachineId
            // 
            this.txtMachineId.Location = new System.Drawing.Point(95, 49);
            this.txtMachineId.MaxLength = 30;
            this.txtMachineId.Name = "txtMachineId";
            this.txtMachineId.Size = new System.Drawing.Size(100, 20);
            this.txtMachineId.TabIndex = 9;
            // 
            // AuditTemplateScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 134);
            this.Controls.Add(this.txtMachineId);
            this.Controls.Add(this.txtSerialNr);
            this.Controls.Add(this.lblSerialNr);
            this.Controls.Add(this.storeHdrLabel);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.lblMachineId);
            this.Name = "AuditTemplateScreen";
            this.ShowInTaskbar = false;
            this.Text = "AuditTemplate";
            this.Resize += new System.EventHandler(this.AuditTemplateScreenResize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

namespace WBSD_UI.Screens.Custom
{
    partial class CupSensorCalibrationScreen
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label highLabel;
        private System.Windows.Forms.Label highValueLabel;
        private System.Windows.Forms.Label lowLabel;
        private System.Windows.Forms.Label lowValueLabel;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.highLabel = new System.Windows.Forms.Label();
            this.highValueLabel = new System.Windows.Forms.Label();
            this.lowLabel = new System.Windows.Forms.Label();
            this.lowValueLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(14, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "label4";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(64, 28);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(129, 22);
            this.button1.TabIndex = 4;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(64, 106);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(125, 21);
            this.button2.TabIndex = 5;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // highLabel
            // 
            this.highLabel.Location = new System.Drawing.Point(12, 53);
            this.highLabel.Name = "highLabel";
            this.highLabel.Size = new System.Drawing.Size(75, 22);
            this.highLabel.TabIndex = 28;
            this.highLabel.Text = "label2";
            // 
            // highValueLabel
            // 
            this.highValueLabel.Location = new System.Drawing.Point(97, 53);
            this.highValueLabel.Name = "highValueLabel";
            this.highValueLabel.Size = new System.Drawing.Size(75, 22);
            this.highValueLabel.TabIndex = 29;
            this.highValueLabel.Text = "label2";
            // 
            // lowLabel
            // 
            this.lowLabel.Location = new System.Drawing.Point(12, 130);
            this.lowLabel.Name = "lowLabel";
            this.lowLabel.Size = new System.Drawing.Size(75, 22);
            this.lowLabel.TabIndex = 30;
            this.lowLabel.Text = "label2";
            // 
            // lowValueLabel
            // 
            this.lowValueLabel.Location = new System.Drawing.Point(97, 130);
            this.lowValueLabel.Name = "lowValueLabel";
            this.lowValueLabel.Size = new System.Drawing.Size(75, 22);
            this.lowValueLabel.TabIndex = 31;
            this.lowValueLabel.Text = "label2";
            // 
            // CupSensorCalibrationScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.ClientSize = new System.Drawing.Size(240, 267);
            this.Controls.Add(this.lowLabel);
            this.Controls.Add(this.lowValueLabel);
            this.Controls.Add(this.highLabel);
            this.Controls.Add(this.highValueLabel);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "CupSensorCalibrationScreen";
            this.Text = "CupSensorCalibrationScreen";
            this.Resize += new System.EventHandler(this.CupSensorCalibrationScreenResize);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

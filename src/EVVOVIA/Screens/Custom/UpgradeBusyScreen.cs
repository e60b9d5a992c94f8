/*
 * Shows a localized warning with a marquee progress bar while an upgrade runs, and a Back menu
 * item that closes it. PlatformInit sets the texts and the marquee style once per opening, guarded
 * by platformInitialized, which OnClosed clears. The resize handler does nothing until then;
 * afterwards it keeps the screen at least 640 by 200 and centres the label and the bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EVVOVIA.Screens.Generated;
using WBSD_UI.Screens;

namespace EVVOVIA.Screens.Custom
{
	/// <summary>
	/// Summary description for UpgradeBusyScreen.
	/// </summary>
	public class UpgradeBusyScreen : StandardScreen 
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuBack;
		private System.Windows.Forms.Label lblUpgradeBusy;
		private System.Windows.Forms.ProgressBar pbUpgradeBusy;
	
		#region
		public UpgradeBusyScreen() : base()
		{
			// Required to design the controls
			InitializeComponent();
		}
		/// <summary>
		///  Initialize screen
		/// </summary>
		public bool PlatformInit()
		{
			if (this.platformInitialized)
			{
				return true;
			}
			// Run the the inits code of the super type which is a more generic screen
			base.PlatformInit();

			// PlatformInit contains code more related to the platform to run so this 
			// PlatformInit code is only exectued on the clients GUI platform
			WBSD_UI.Language lang = WBSD_UI.Language.GetLanguage();

			this.Text = lang.GetText("TXT_SCR_NAME_102", false);	// Screen title
			this.menuBack.Text = lang.GetText("TXT_MENU_BACK",true); // Label for back menu item
			this.lblUpgradeBusy.Text = lang.GetText("TXT_UPGRADE_BUSY", false);

			// Start a busy program
			this.pbUpgradeBusy.Style = ProgressBarStyle.Marquee;

			this.platformInitialized = true;
			return true;
		}
		#endregion

		#region Menu events
		private void UpgradeBusyScreenResize(object sender,				// object that send 'sender' of event
			System.EventArgs e)			// Resize event arguments
		{
			if (!this.platformInitialized)
			{
				return;
			}

			int width, height;
			// Example: a 500 by 300 screen is grown to 640 by 300, the bar becomes 520 wide and is
			// placed at x = 320 - 260 = 60.
			width = (this.Size.Width < 640) ? 640 : this.Size.Width;
			height = (this.Size.Height < 200) ? 200 : this.Size.Height;
			if (height != this.Size.Height || width != this.Size.Width )
			{
				this.Size = new System.Drawing.Size(width, height);
			}

			this.pbUpgradeBusy.Size = new System.Drawing.Size(width - 120, this.pbUpgradeBusy.Height);
			this.lblUpgradeBusy.Location = new Point(width/2 - this.lblUpgradeBusy.Width/2, this.lblUpgradeBusy.Location.Y); 
			this.pbUpgradeBusy.Location = new Point(width/2 - this.pbUpgradeBusy.Size.Width/2, this.pbUpgradeBusy.Location.Y); 
		}

		private void backMenuItem_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}  
		#endregion
		
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			// Lets PlatformInit reload the texts if this instance is shown again.
			this.platformInitialized = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuBack = new System.Windows.Forms.MenuItem();
			this.lblUpgradeBusy = new System.Windows.Forms.Label();
			this.pbUpgradeBusy = new System.Windows.Forms.ProgressBar();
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
			this.menuBack.Click += new System.EventHandler(this.backMenuItem_Click);
			// 
			// lblUpgradeBusy
			// 
			this.lblUpgradeBusy.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUpgradeBusy.Location = new System.Drawing.Point(20, 6);
			this.lblUpgradeBusy.Name = "lblUpgradeBusy";
			this.lblUpgradeBusy.Size = new System.Drawing.Size(540, 97);
			this.lblUpgradeBusy.TabIndex = 0;
			this.lblUpgradeBusy.Text = "Don't disconnect until programming has finished!";
			this.lblUpgradeBusy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pbUpgradeBusy
			// 
			this.pbUpgradeBusy.Location = new System.Drawing.Point(20, 110);
			this.pbUpgradeBusy.Name = "pbUpgradeBusy";
			this.pbUpgradeBusy.Size = new System.Drawing.Size(540, 23);
			this.pbUpgradeBusy.TabIndex = 1;
			// 
			// UpgradeBusyScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(683, 153);
			this.Controls.Add(this.pbUpgradeBusy);
			this.Controls.Add(this.lblUpgradeBusy);
			this.Menu = this.mainMenu1;
			this.Name = "UpgradeBusyScreen";
			this.ShowInTaskbar = false;
			this.Text = "Platfom upgrade busy";
			this.Resize += new System.EventHandler(this.UpgradeBusyScreenResize);
			this.ResumeLayout(false);
		}
		#endregion
	}
}

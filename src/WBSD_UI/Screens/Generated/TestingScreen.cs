/*
 * Presents eight buttons, each opening a test or information screen as a modal dialog through one
 * shared pattern. The pattern constructs the target screen, then either shows it directly or, when
 * it asks for a drink button, shows a UibButtonScreen for its ScreenId instead. The screen holds
 * no setting elements. PlatformInit only sets the title and button texts and marks the screen
 * initialised, which enables the resize handler; OnClosed clears that flag and detaches the
 * handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EVVOVIA.Screens.Custom;
using EVVOVIA.Screens.Generated;

namespace WBSD_UI.Screens.Generated
{
	/// <summary>
	/// Testing menu: one button per test screen, each opening it as a modal dialog.
	/// </summary>
	public class TestingScreen : StandardScreen
	{
		/// <summary>
		/// Released by Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Click handlers are attached in InitializeComponent, so they are live before
		/// PlatformInit, while the button texts come from PlatformInit.
		/// </summary>
		private System.Windows.Forms.Button button0;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button7;

		public TestingScreen()
		{
			InitializeComponent();
			// Keeps Resize events raised during construction from running layout before
			// PlatformInit.
			this.platformInitialized = false;
		}

		/// <summary>
		/// Opens the inlet and outlet valves test. When SelectDrinkButton is set, the drink button
		/// picker for the screen's ScreenId is shown in place of the constructed screen.
		/// </summary>
		private void button0_Click(object sender, System.EventArgs e)
		{
			// Only AppException is caught and shown under the TXT_UI_MESSAGE_01 caption; other
			// exceptions leave the handler.
			try
			{
				// Built first to read SelectDrinkButton; on the picker branch it is never
				// initialised or shown.
				InletOutletValvesScreen scr = new InletOutletValvesScreen();
				if(scr.SelectDrinkButton)
				{
					// The picker gets the ScreenId matching the screen constructed above.
					UibButtonScreen screen = new UibButtonScreen(ScreenId.INLET_OUTLET_VALVES);
					screen.PlatformInit();
					// The dialog stays in the main form's list while ShowDialog blocks, and is
					// removed once it closes.
					WBSDForm.GetWBSDForm().AddScreenToList(screen);
					screen.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
				}
				else
				{
					// Initialised before it is listed and shown.
					scr.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(scr);
					scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
				}
			}
			catch(AppException ex)
			{
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button0_Click, for the boiler test.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			try
			{
				BoilerScreen scr = new BoilerScreen();
				if(scr.SelectDrinkButton)
				{
					UibButtonScreen screen = new UibButtonScreen(ScreenId.BOILER);
					screen.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(screen);
					screen.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
				}
				else
				{
					scr.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(scr);
					scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
				}
			}
			catch(AppException ex)
			{
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button0_Click, for the cooling test.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			try
			{
				CoolingScreen scr = new CoolingScreen();
				if(scr.SelectDrinkButton)
				{
					UibButtonScreen screen = new UibButtonScreen(ScreenId.COOLING);
					screen.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(screen);
					screen.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
				}
				else
				{
					scr.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(scr);
					scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
				}
			}
			catch(AppException ex)
			{
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button0_Click, for the mixers test.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			try
			{
				MixersScreen scr = new MixersScreen();
				if(scr.SelectDrinkButton)
				{
					UibButtonScreen screen = new UibButtonScreen(ScreenId.MIXERS);
					screen.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(screen);
					screen.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
				}
				else
				{
					scr.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(scr);
					scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
				}
			}
			catch(AppException ex)
			{
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button0_Click, for the doser system test.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Paired with ScreenId.B2_DOSER_SYSTEM on the picker branch.
				B2DoserSystemScreen scr = new B2DoserSystemScreen();
				if(scr.SelectDrinkButton)
				{
					UibButtonScreen screen = new UibButtonScreen(ScreenId.B2_DOSER_SYSTEM);
					screen.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(screen);
					screen.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
				}
				else
				{
					scr.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(scr);
					scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
				}
			}
			catch(AppException ex)
			{
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button0_Click, for the display options test.
		/// </summary>
		private void button5_Click(object sender, System.EventArgs e)
		{
			try
			{
				DisplayOptionsTestScreen scr = new DisplayOptionsTestScreen();
				if(scr.SelectDrinkButton)
				{
					UibButtonScreen screen = new UibButtonScreen(ScreenId.DISPLAY_OPTIONS_TEST);
					screen.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(screen);
					screen.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
				}
				else
				{
					scr.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(scr);
					scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
				}
			}
			catch(AppException ex)
			{
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button0_Click, for the payment test.
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
			try
			{
				PaymentTestScreen scr = new PaymentTestScreen();
				if(scr.SelectDrinkButton)
				{
					UibButtonScreen screen = new UibButtonScreen(ScreenId.PAYMENT_TEST);
					screen.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(screen);
					screen.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
				}
				else
				{
					scr.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(scr);
					scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
				}
			}
			catch(AppException ex)
			{
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Same flow as button0_Click, for the versions.
		/// </summary>
		private void button7_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Paired with ScreenId.VERSIONS on the picker branch, like the other handlers.
				VersionsScreen scr = new VersionsScreen();
				if(scr.SelectDrinkButton)
				{
					UibButtonScreen screen = new UibButtonScreen(ScreenId.VERSIONS);
					screen.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(screen);
					screen.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(screen);
				}
				else
				{
					scr.PlatformInit();
					WBSDForm.GetWBSDForm().AddScreenToList(scr);
					scr.ShowDialog();
					WBSDForm.GetWBSDForm().RemoveScreenFromList(scr);
				}
			}
			catch(AppException ex)
			{
				Language language = Language.GetLanguage();
				MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
			}
		}

		/// <summary>
		/// Only the button column is laid out, since there are no label or control columns. It
		/// makes the same early returns as the other screens: before PlatformInit, when
		/// AdjustScreenSize handles the event, or when Size matches prevSize.
		/// </summary>
		private void TestingScreenResize(object sender, System.EventArgs e)
		{
			if (!this.platformInitialized)
				return;

			if (AdjustScreenSize()) return;

			if (prevSize == Size) return;
			// prevSize is skipped when AdjustScreenSize returns true, so the next Resize at that
			// size is still laid out.
			prevSize = this.Size;

			// Layout stays suspended while the eight buttons are moved; ResumeLayout(false) skips
			// an immediate layout pass.
			this.SuspendLayout();

			// For example, client width 630 gives (630-30)/2 = 300, so each button starts at x =
			// 10 and is 300*2+10-10-3 = 597 pixels wide.
			int labelWidth    = (ClientSize.Width - 10 - 10 - 10)/2;

			ResizeElement(button0, 10, labelWidth*2 + 10 - 10 - 3, 1);
			ResizeElement(button1, 10, labelWidth*2 + 10 - 10 - 3, 1);
			ResizeElement(button2, 10, labelWidth*2 + 10 - 10 - 3, 1);
			ResizeElement(button3, 10, labelWidth*2 + 10 - 10 - 3, 1);
			ResizeElement(button4, 10, labelWidth*2 + 10 - 10 - 3, 1);
			ResizeElement(button5, 10, labelWidth*2 + 10 - 10 - 3, 1);
			ResizeElement(button6, 10, labelWidth*2 + 10 - 10 - 3, 1);
			ResizeElement(button7, 10, labelWidth*2 + 10 - 10 - 3, 1);

			this.ResumeLayout(false);
		}

		/// <summary>
		/// Returns true at once when already initialised; otherwise it sets the title and button
		/// texts and always returns true.
		/// </summary>
		public override bool PlatformInit()
		{
			if (this.platformInitialized)
				return true;

			base.PlatformInit();

			// Set while platformInitialized is false, so the resulting Resize is ignored.
			Size = new System.Drawing.Size(640, 480);
			Language language = Language.GetLanguage();
			this.Text = language.GetText("TXT_SCR_NAME_21", false);
			button0.Text = language.GetText("TXT_SCR_NAME_22", true);
			button1.Text = language.GetText("TXT_SCR_NAME_23", true);
			button2.Text = language.GetText("TXT_SCR_NAME_24", true);
			button3.Text = language.GetText("TXT_SCR_NAME_25", true);
			button4.Text = language.GetText("TXT_SCR_NAME_26", true);
			button5.Text = language.GetText("TXT_SCR_NAME_27", true);
			button6.Text = language.GetText("TXT_SCR_NAME_28", true);
			button7.Text = language.GetText("TXT_SCR_NAME_29", true);
			// Set before InitScreenSize so that any Resize it causes is laid out.
			this.platformInitialized = true;

			InitScreenSize();
			return true;
		}

		/// <summary>
		/// Clearing the flag lets a later PlatformInit run again; the removed handler was attached
		/// in InitializeComponent, which PlatformInit does not call.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			this.platformInitialized = false;
			this.Resize -= new System.EventHandler(TestingScreenResize);
		}

		/// <summary>
		/// components is disposed only when disposing is true; base.Dispose always runs.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Stacks the buttons 27 pixels apart from y = 5 at x = 10, with placeholder size and text
		/// and TabStop off for all eight.
		/// </summary>
		private void InitializeComponent()
		{
			this.button0 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button7 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// button0
			// 
			this.button0.Location = new System.Drawing.Point(10, 5);
			this.button0.Name = "button0";
			this.button0.Size = new System.Drawing.Size(75, 22);
			this.button0.Text = "button";
			this.button0.Click += new System.EventHandler(this.button0_Click);
			this.button0.TabStop = false;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(10, 32);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 22);
			this.button1.Text = "button";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			this.button1.TabStop = false;
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(10, 59);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 22);
			this.button2.Text = "button";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			this.button2.TabStop = false;
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(10, 86);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 22);
			this.button3.Text = "button";
			this.button3.Click += new System.EventHandler(this.button3_Click);
			this.button3.TabStop = false;
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(10, 113);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(75, 22);
			this.button4.Text = "button";
			this.button4.Click += new System.EventHandler(this.button4_Click);
			this.button4.TabStop = false;
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(10, 140);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(75, 22);
			this.button5.Text = "button";
			this.button5.Click += new System.EventHandler(this.button5_Click);
			this.button5.TabStop = false;
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(10, 167);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(75, 22);
			this.button6.Text = "button";
			this.button6.Click += new System.EventHandler(this.button6_Click);
			this.button6.TabStop = false;
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(10, 194);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(75, 22);
			this.button7.Text = "button";
			this.button7.Click += new System.EventHandler(this.button7_Click);
			this.button7.TabStop = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.button0);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.button7);
			this.Resize += new System.EventHandler(this.TestingScreenResize);
			this.Name = "TestingScreen";
			this.ShowInTaskbar = false;
			this.Text = "";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

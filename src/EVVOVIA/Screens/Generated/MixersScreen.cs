/*
 * Builds a Windows Forms screen with a left and a right group of rows: status rows, push-button
 * triggers and combo-box triggers. The constructor creates the controls. PlatformInit binds each
 * row to Parameter objects and adds it to the base class's stateElements or triggerElements lists.
 * It then sets translated texts, fills and wires the combo boxes, and marks the screen
 * initialised. Event handlers and resize layout depend on PlatformInit having run, because the
 * element fields are assigned only there and the resize handler checks platformInitialized.
 * OnClosed clears that flag again.
 */
using System;
using System.Windows.Forms;
using EVVOVIA.Elements;
using WBSD_UI.Elements.Action;
using WBSD_UI.Elements.State;
using WBSD_UI;
using WBSD_UI.Elements;
using WBSD_UI.Screens;

namespace EVVOVIA.Screens.Generated
{
	/// <summary>
	/// UI screen called 'Mixers' that uses ActionScreen as a base class (generated from *.ecd).
	/// </summary>
	public class MixersScreen : ActionScreen
	{
		/// <summary>
		/// Status element showing label0a and label0b, assigned only in PlatformInit, so it is null
		/// until then.
		/// </summary>
		private Unitless unitless0;
		private Push push1;
		private Unitless unitless2;
		private Push push3;
		/// <summary>
		/// Combo-box trigger that drives comboBox4 and button4 together with label4a and label4b.
		/// </summary>
		private DomainList domainList4;
		private DomainList domainList5;

		public MixersScreen()
        {
			// InitializeComponent already subscribes MixersScreenResize, so the flag below is
			// cleared to make that handler return early until PlatformInit finishes.
			InitializeComponent();
			platformInitialized = false;
		}

		#region --- EVENT CALLBACKS
		//************************************************************
		//*  TRIGGERS
		//************************************************************
		private void pushButton1_MouseEvent(object sender, MouseEventArgs e) 
		{
			// push1 is assigned only in PlatformInit, so this handler relies on PlatformInit
			// having run before the button receives mouse input.
			TriggerPushButtonEventHandler(pushButton1, push1);
		}

		private void pushButton3_MouseEvent(object sender, MouseEventArgs e) 
		{
			TriggerPushButtonEventHandler(pushButton3, push3);
		}

		private void comboBox4_Changed(object sender, EventArgs e)
		{
			// Passes the zero-based position of the selection, not a DomainItem value such as 8 or
			// 7.
			domainList4.SetValue(comboBox4.SelectedIndex);
		}

		private void comboBox4_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Marking every key press as handled stops typed characters from reaching the combo
			// box, so a value can be chosen only from the list.
			e.Handled = true;
		}

		private void button4_Click(object sender, EventArgs e)
		{
			// Pairs button4 with domainList4, the same element that the comboBox4 handlers update.
			TriggerToggleButtonEventHandler(button4, domainList4);
		}

		private void comboBox5_Changed(object sender, EventArgs e)
		{
			domainList5.SetValue(comboBox5.SelectedIndex);
		}

		private void comboBox5_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = true;
		}

		private void button5_Click(object sender, EventArgs e)
		{
			TriggerToggleButtonEventHandler(button5, domainList5);
		}
		#endregion

		#region --- OWN FUNCTIONS
		/// <summary>
		/// Screen size changed
		/// </summary>
		private void MixersScreenResize(object sender, EventArgs e)
		{
			// Skips layout while the screen is not initialised, both before PlatformInit and after
			// OnClosed.
			if (platformInitialized != true)
                return;

			// When AdjustScreenSize returns true, the manual layout below is skipped.
			if (AdjustScreenSize() == true) 
				return;
			
			// Remembering the last size keeps repeated Resize events at an unchanged size from
			// redoing the layout.
			if (prevSize == this.Size)
				return;
			else
				prevSize = this.Size; 
			
			this.SuspendLayout();

			// Splits the client width into two columns with 10 px margins. For a client width of
			// 640, w is 305, so the left column spans x 10 to 315 and the right column starts at x
			// 325 with width 292.
			int w = (this.ClientSize.Width - 30)/2;
			
            // Left-column controls go at x=10 and right-column controls at x=w+20, in the same row
            // order as InitializeComponent.
            ResizeElement(label0a, 10, w, 1);
            ResizeElement(label0b, w+20, w-13, 1);
            ResizeElement(label1, 10, w, 1);
            ResizeElement(pushButton1, w+20, w-13, 1);
            ResizeElement(label2a, 10, w, 1);
            ResizeElement(label2b, w+20, w-13, 1);
            ResizeElement(label3, 10, w, 1);
            ResizeElement(pushButton3, w+20, w-13, 1);
            ResizeElement(label4a, 10, w, 1);
            ResizeElement(button4, w+20, w-13, 1);
            ResizeElement(label4b, 10, w, 1);
            ResizeElement(comboBox4, w+20, w-13, 1);
            ResizeElement(label5a, 10, w, 1);
            ResizeElement(button5, w+20, w-13, 1);
            ResizeElement(label5b, 10, w, 1);
            ResizeElement(comboBox5, w+20, w-13, 1);
            // Passing false resumes layout without forcing an immediate layout pass.
            this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// PC-APP platform wrapper initialisation.
		/// </summary>
		public override bool PlatformInit()
		{
			// Returning early makes repeated calls harmless: elements are not rebuilt and the
			// combo-box handlers are not attached a second time, which would make each selection
			// call SetValue twice.
			if (platformInitialized == true)
			{
				return(true);
			}

			// config
			base.PlatformInit();
			
			// Table with all states
			unitless0 = new Unitless(label0a, label0b, new Parameter[] { new Parameter("PAR_BIBL_FOAM_SYSTEM", Modules.MCB, 200, 1) });
			// The value range 0..1 matches the two items below, shown as TXT_OFF and TXT_ON.
			unitless0.SetDomain(0, 1);
			unitless0.AddDomainItem(new DomainItem(0, "TXT_OFF"));
			unitless0.AddDomainItem(new DomainItem(1, "TXT_ON"));
			unitless0.ListenTo(new Parameter[] { new Parameter("PAR_NFS_SAFETY_LEFT", Modules.MCB, 201020) });
			// Left-side elements are assigned C100, C160, C600 and C700 one call at a time, while
			// the right-side elements further down get only C600 and C700.
			stateElements.Add(unitless0);
			// Assign dispenser

			unitless0.AddDispenserType(new DispenserType[] { DispenserType.C100 });

			unitless0.AddDispenserType(new DispenserType[] { DispenserType.C160 });

			unitless0.AddDispenserType(new DispenserType[] { DispenserType.C600 });

			unitless0.AddDispenserType(new DispenserType[] { DispenserType.C700 });

			// Update is called only after the dispenser types have been assigned.
			unitless0.Update();
			
			// Table with all triggers
			push1 = new Push(label1, pushButton1, new Parameter[] { new Parameter("PAR_BIBL_FOAM_SYSTEM", Modules.MCB, 200, 1) });
			// push1 writes the same MCB parameter 200 that unitless0 displays, and its SafeValue 0
			// and EnableValue 1 equal the OFF and ON items of unitless0.
			push1.State = TriggerState.INACTIVE;
			push1.SafeValue = 0;
			push1.EnableValue = 1;
			push1.ListenTo(new Parameter[] { new Parameter("PAR_NFS_TEST_MIXER_LEFT", Modules.MCB, 201010) });
			triggerElements.Add(push1);
			// Assign dispenser

			push1.AddDispenserType(new DispenserType[] { DispenserType.C100 });

			push1.AddDispenserType(new DispenserType[] { DispenserType.C160 });

			push1.AddDispenserType(new DispenserType[] { DispenserType.C600 });

			push1.AddDispenserType(new DispenserType[] { DispenserType.C700 });
			
			// Preset runs after state, values, listen parameters and dispenser types are all
			// configured.
			push1.Preset();
			
			// Table with all states
			unitless2 = new Unitless(label2a, label2b, new Parameter[] { new Parameter("PAR_BIBR_FOAM_SYSTEM", Modules.MCB, 400, 1) });
			// The right-side rows mirror the left ones, using MCB parameter 400 and their own
			// listen parameters.
			unitless2.SetDomain(0, 1);
			unitless2.AddDomainItem(new DomainItem(0, "TXT_OFF"));
			unitless2.AddDomainItem(new DomainItem(1, "TXT_ON"));
			unitless2.ListenTo(new Parameter[] { new Parameter("PAR_NFS_SAFETY_RIGHT", Modules.MCB, 201022) });
			stateElements.Add(unitless2);
			// Assign dispenser

			unitless2.AddDispenserType(new DispenserType[] { DispenserType.C600 });

			unitless2.AddDispenserType(new DispenserType[] { DispenserType.C700 });

			unitless2.Update();
			
			// Table with all triggers
			push3 = new Push(label3, pushButton3, new Parameter[] { new Parameter("PAR_BIBR_FOAM_SYSTEM", Modules.MCB, 400, 1) });
			push3.State = TriggerState.INACTIVE;
			push3.SafeValue = 0;
			push3.EnableValue = 1;
			push3.ListenTo(new Parameter[] { new Parameter("PAR_NFS_TEST_MIXER_RIGHT", Modules.MCB, 201012) });
			triggerElements.Add(push3);
			// Assign dispenser

			push3.AddDispenserType(new DispenserType[] { DispenserType.C600 });

			push3.AddDispenserType(new DispenserType[] { DispenserType.C700 });
			
			push3.Preset();
			
			// Table with all triggers
			domainList4 = new DomainList(label4a, comboBox4, label4b, button4, new Parameter[] { new Parameter("PAR_BIBL_FOAM_SYSTEM", Modules.MCB, 200, 1) });
			domainList4.State = TriggerState.INACTIVE;
			domainList4.SafeValue = 2;
			// The item values 8, 7, 5 and 4 are not contiguous, so a combo-box index never equals
			// the item value it selects.
			domainList4.AddDomainItem(new DomainItem(8, "TXT_NFS_POS_OC"));
			domainList4.AddDomainItem(new DomainItem(7, "TXT_NFS_POS_HC"));
			domainList4.AddDomainItem(new DomainItem(5, "TXT_NFS_POS_CH"));
			domainList4.AddDomainItem(new DomainItem(4, "TXT_NFS_POS_CO"));
			domainList4.ListenTo(new Parameter[] { new Parameter("PAR_NFS_TEST_POSITION_LEFT", Modules.MCB, 201000) });
			triggerElements.Add(domainList4);
			// Assign dispenser

			domainList4.AddDispenserType(new DispenserType[] { DispenserType.C100 });

			domainList4.AddDispenserType(new DispenserType[] { DispenserType.C160 });

			domainList4.AddDispenserType(new DispenserType[] { DispenserType.C600 });

			domainList4.AddDispenserType(new DispenserType[] { DispenserType.C700 });

			// Table with all triggers
			domainList5 = new DomainList(label5a, comboBox5, label5b, button5, new Parameter[] { new Parameter("PAR_BIBR_FOAM_SYSTEM", Modules.MCB, 400, 1) });
			domainList5.State = TriggerState.INACTIVE;
			domainList5.SafeValue = 2;
			domainList5.AddDomainItem(new DomainItem(8, "TXT_NFS_POS_OC"));
			domainList5.AddDomainItem(new DomainItem(7, "TXT_NFS_POS_HC"));
			domainList5.AddDomainItem(new DomainItem(5, "TXT_NFS_POS_CH"));
			domainList5.AddDomainItem(new DomainItem(4, "TXT_NFS_POS_CO"));
			domainList5.ListenTo(new Parameter[] { new Parameter("PAR_NFS_TEST_POSITION_RIGHT", Modules.MCB, 201002) });
			triggerElements.Add(domainList5);
			// Assign dispenser

			domainList5.AddDispenserType(new DispenserType[] { DispenserType.C600 });

			domainList5.AddDispenserType(new DispenserType[] { DispenserType.C700 });

			// label properties
            
			this.Size = new System.Drawing.Size(640,480);

			// translations
			Language language = Language.GetLanguage();

			// Translations run after all elements exist; the screen title uses a different second
			// argument than the row labels.
			this.Text = language.GetText("TXT_SCR_NAME_25",false);
            label0a.Text = language.GetText("TXT_PAR_NFS_TEST_MIXER_LEFT_SAFETY",true);
            label1.Text = language.GetText("TXT_PAR_NFS_TEST_MIXER_LEFT",true);
            label2a.Text = language.GetText("TXT_PAR_NFS_TEST_MIXER_RIGHT_SAFETY",true);
            label3.Text = language.GetText("TXT_PAR_NFS_TEST_MIXER_RIGHT",true);
            label4a.Text = language.GetText("TXT_PAR_NFS_TEST_POSITION_LEFT",true);
            label4b.Text = language.GetText("TXT_PAR_NFS_TEST_POSITION_LEFT",true);
            label5a.Text = language.GetText("TXT_PAR_NFS_TEST_POSITION_RIGHT",true);
            label5b.Text = language.GetText("TXT_PAR_NFS_TEST_POSITION_RIGHT",true);

			#region --- EVENT CALLBACKS

			// comboBox4
			FillComboBox(comboBox4, domainList4);
			// Preset and FillComboBox run before SelectedIndexChanged is subscribed, so selection
			// changes made while filling or presetting do not reach comboBox4_Changed or SetValue.
			domainList4.Preset();
			comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_Changed);
			comboBox4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox4_KeyPress);

			// comboBox5
			FillComboBox(comboBox5, domainList5);
			domainList5.Preset();
			comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_Changed);
			comboBox5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox5_KeyPress);
			#endregion

			// label-element config
			platformInitialized = true;
			// The flag is set before InitScreenSize so that any Resize raised from there passes
			// the guard in MixersScreenResize.
			InitScreenSize();

			return(true);
		}
		
		/// <summary>
		/// Screen closed
		/// </summary>
        protected override void OnClosed(EventArgs e)
        {
			// After the base close handling, the flag is cleared and the handler unsubscribed, so
			// later Resize events do no layout. A new delegate instance removes the old one
			// because delegates compare by target and method.
			base.OnClosed(e);
            
			platformInitialized = false;
			this.Resize -= new System.EventHandler(this.MixersScreenResize);
		}

        #region --- INIT
		protected override void Dispose(bool disposing)
		{
			// Contained components are released only on an explicit Dispose, not during
			// finalisation.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		
		/// <summary>
		/// Places the controls in two columns, at x=10 and x=95 and 75 px wide, on rows 27 px apart
		/// from y=5 to y=194; MixersScreenResize later changes x and width.
		/// </summary>
		private void InitializeComponent()
		{
            this.label0a = new System.Windows.Forms.Label();
            this.label0b = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pushButton1 = new WBSD_UI.PushButton();
            this.label2a = new System.Windows.Forms.Label();
            this.label2b = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pushButton3 = new WBSD_UI.PushButton();
            this.label4a = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label4b = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.label5a = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label5b = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label0a
            // 
            this.label0a.Location = new System.Drawing.Point(10, 5);
            this.label0a.Name = "label0a";
            this.label0a.Size = new System.Drawing.Size(75, 15);
            this.label0a.Text = "label";
            // 
            // label0b
            // 
            this.label0b.Location = new System.Drawing.Point(95, 5);
            this.label0b.Name = "label0b";
            this.label0b.Size = new System.Drawing.Size(75, 15);
            this.label0b.Text = "label";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.Text = "label";
            // 
            // pushButton1
            // 
            this.pushButton1.Location = new System.Drawing.Point(95, 32);
            this.pushButton1.Name = "push1";
            this.pushButton1.Size = new System.Drawing.Size(75, 22);
            this.pushButton1.Text = "push";
            this.pushButton1.MouseEvent += new WBSD_UI.PushButton.MouseEventCb(this.pushButton1_MouseEvent);
            this.pushButton1.TabStop = false;
            // 
            // label2a
            // 
            this.label2a.Location = new System.Drawing.Point(10, 59);
            this.label2a.Name = "label2a";
            this.label2a.Size = new System.Drawing.Size(75, 15);
            this.label2a.Text = "label";
            // 
            // label2b
            // 
            this.label2b.Location = new System.Drawing.Point(95, 59);
            this.label2b.Name = "label2b";
            this.label2b.Size = new System.Drawing.Size(75, 15);
            this.label2b.Text = "label";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.Text = "label";
            // 
            // pushButton3
            // 
            this.pushButton3.Location = new System.Drawing.Point(95, 86);
            this.pushButton3.Name = "push3";
            this.pushButton3.Size = new System.Drawing.Size(75, 22);
            this.pushButton3.Text = "push";
            this.pushButton3.MouseEvent += new WBSD_UI.PushButton.MouseEventCb(this.pushButton3_MouseEvent);
            this.pushButton3.TabStop = false;
            // 
            // label4a
            // 
            this.label4a.Location = new System.Drawing.Point(10, 113);
            this.label4a.Name = "label4a";
            this.label4a.Size = new System.Drawing.Size(75, 15);
            this.label4a.Text = "label";
            // 
            // comboBox4
            // 
            this.comboBox4.Location = new System.Drawing.Point(95, 113);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(75, 22);
            // 
            // label4b
            // 
            this.label4b.Location = new System.Drawing.Point(10, 140);
            this.label4b.Name = "label4b";
            this.label4b.Size = new System.Drawing.Size(75, 15);
            this.label4b.Text = "label";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(95, 140);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 22);
            this.button4.Text = "button";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.TabStop = false;
            // 
            // label5a
            // 
            this.label5a.Location = new System.Drawing.Point(10, 167);
            this.label5a.Name = "label5a";
            this.label5a.Size = new System.Drawing.Size(75, 15);
            this.label5a.Text = "label";
            // 
            // comboBox5
            // 
            this.comboBox5.Location = new System.Drawing.Point(95, 167);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(75, 22);
            // 
            // label5b
            // 
            this.label5b.Location = new System.Drawing.Point(10, 194);
            this.label5b.Name = "label5b";
            this.label5b.Size = new System.Drawing.Size(75, 15);
            this.label5b.Text = "label";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(95, 194);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 22);
            this.button5.Text = "button";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.TabStop = false;
            // 
            // MixersScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240,268);
            this.Controls.Add(this.label0a);
            this.Controls.Add(this.label0b);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pushButton1);
            this.Controls.Add(this.label2a);
            this.Controls.Add(this.label2b);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pushButton3);
            this.Controls.Add(this.label4a);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.label4b);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label5a);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.label5b);
            this.Controls.Add(this.button5);
            this.Name = "MixersScreen";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Resize += new System.EventHandler(this.MixersScreenResize);
            this.ResumeLayout(false);
		}
		#endregion

		#region --- ELEMENTS
		/// <summary>
		/// Released in Dispose when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label0a;
		private System.Windows.Forms.Label label0b;
		private System.Windows.Forms.Label label1;
		private WBSD_UI.PushButton pushButton1;
		private System.Windows.Forms.Label label2a;
		private System.Windows.Forms.Label label2b;
		private System.Windows.Forms.Label label3;
		private WBSD_UI.PushButton pushButton3;
		private System.Windows.Forms.Label label4a;
		private System.Windows.Forms.Label label4b;
		private System.Windows.Forms.ComboBox comboBox4;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label label5a;
		private System.Windows.Forms.Label label5b;
		private System.Windows.Forms.ComboBox comboBox5;
		private System.Windows.Forms.Button button5;
		#endregion

    }
}

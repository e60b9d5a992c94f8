/*
 * Shows two fill-state readouts and two test push buttons, each bound to an MCB parameter; the
 * right-hand pair is registered for fewer dispenser types than the left. The constructor only
 * builds the controls, and PlatformInit binds the elements once, sets the texts and raises
 * platformInitialized. The Resize handler does nothing until that flag is true. It then lays the
 * controls out in a label column and a value column. OnClosed clears the flag and detaches the
 * Resize handler. Each button's mouse event is forwarded to the base class together with its
 * matching Push element.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EVVOVIA.Elements;
using WBSD_UI.Elements.Action;
using WBSD_UI.Elements.State;
using WBSD_UI;
using WBSD_UI.Elements;
using WBSD_UI.Screens;

namespace EVVOVIA.Screens.Generated
{
	public class B2DoserSystemScreen : ActionScreen
	{
		private Unitless unitless0;
		private Push push1;
		private Unitless unitless2;
		private Push push3;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label0a;
		private System.Windows.Forms.Label label0b;
		private System.Windows.Forms.Label label1;
		private PushButton pushButton1;
		private System.Windows.Forms.Label label2a;
		private System.Windows.Forms.Label label2b;
		private System.Windows.Forms.Label label3;
		private PushButton pushButton3;
		public B2DoserSystemScreen()
		{
			InitializeComponent();
			// Kept false until PlatformInit so that resizes raised during construction are
			// ignored.
			platformInitialized = false;
		}

		/// <summary>
		/// The base handler receives both the button and the Push element bound to
		/// PAR_B2_TEST_LEFT.
		/// </summary>
		private void pushButton1_MouseEvent(object sender, MouseEventArgs e)
		{
			TriggerPushButtonEventHandler(pushButton1, push1);
		}

		private void pushButton3_MouseEvent(object sender, MouseEventArgs e)
		{
			TriggerPushButtonEventHandler(pushButton3, push3);
		}

		private void B2DoserSystemScreenResize(object sender, EventArgs e)
		{
			// Layout waits until PlatformInit has bound the elements.
			if(!platformInitialized)
			{
				return;
			}
			// When AdjustScreenSize returns true, this event ends without the column layout.
			if(AdjustScreenSize())
			{
				return;
			}
			// Skips repeated events at an unchanged size, so layout is not suspended and redone
			// needlessly.
			if(prevSize == Size)
			{
				return;
			}
			prevSize = Size;

			SuspendLayout();
			// Splits the width into two columns, for example a width of 240 gives 105 for the left
			// column, a right column starting at 125 and a right width of 92.
			int lelement_width = (this.ClientSize.Width - 30)/2;
			int relement_left = lelement_width + 20;
			int relement_width = lelement_width - 13;
			ResizeElement(label0a, 10, lelement_width, 1);
			ResizeElement(label0b, relement_left, relement_width, 1);
			ResizeElement(label1, 10, lelement_width, 1);
			ResizeElement(pushButton1, relement_left, relement_width, 1);
			ResizeElement(label2a, 10, lelement_width, 1);
			ResizeElement(label2b, relement_left, relement_width, 1);
			ResizeElement(label3, 10, lelement_width, 1);
			ResizeElement(pushButton3, relement_left, relement_width, 1);
			ResumeLayout(false);
		}

		public override bool PlatformInit()
		{
			// A repeat call returns at once, so elements are never added twice to stateElements or
			// triggerElements.
			if(platformInitialized)
			{
				return true;
			}
			base.PlatformInit();

			// Domain values 0 and 1 map to the texts TXT_FULL and TXT_EMPTY.
			unitless0 = new Unitless(label0a, label0b);
			unitless0.SetDomain(0, 1);
			unitless0.AddDomainItem(new DomainItem(0, "TXT_FULL"));
			unitless0.AddDomainItem(new DomainItem(1, "TXT_EMPTY"));
			unitless0.ListenTo(new Parameter("PAR_BIB_EMPTY_LEFT", Modules.MCB, 200910));
			stateElements.Add(unitless0);
			unitless0.AddDispenserType(DispenserType.C100);
			unitless0.AddDispenserType(DispenserType.C160);
			unitless0.AddDispenserType(DispenserType.C300);
			unitless0.AddDispenserType(DispenserType.C600);
			unitless0.AddDispenserType(DispenserType.C700);
			unitless0.Update();
			push1 = new Push(label1, pushButton1);
			push1.State = TriggerState.INACTIVE;
			push1.SafeValue = 0;
			push1.EnableValue = 1;
			push1.ListenTo(new Parameter("PAR_B2_TEST_LEFT", Modules.MCB, 200900));
			triggerElements.Add(push1);
			push1.AddDispenserType(DispenserType.C100);
			push1.AddDispenserType(DispenserType.C160);
			push1.AddDispenserType(DispenserType.C300);
			push1.AddDispenserType(DispenserType.C600);
			push1.AddDispenserType(DispenserType.C700);
			push1.Preset();
			// The right-side readout and button are registered only for C300, C600 and C700,
			// against five types on the left.
			unitless2 = new Unitless(label2a, label2b);
			unitless2.SetDomain(0, 1);
			unitless2.AddDomainItem(new DomainItem(0, "TXT_FULL"));
			unitless2.AddDomainItem(new DomainItem(1, "TXT_EMPTY"));
			unitless2.ListenTo(new Parameter("PAR_BIB_EMPTY_RIGHT", Modules.MCB, 200912));
			stateElements.Add(unitless2);
			unitless2.AddDispenserType(DispenserType.C300);
			unitless2.AddDispenserType(DispenserType.C600);
			unitless2.AddDispenserType(DispenserType.C700);
			unitless2.Update();
			push3 = new Push(label3, pushButton3);
			push3.State = TriggerState.INACTIVE;
			push3.SafeValue = 0;
			push3.EnableValue = 1;
			push3.ListenTo(new Parameter("PAR_B2_TEST_RIGHT", Modules.MCB, 200902));
			triggerElements.Add(push3);
			push3.AddDispenserType(DispenserType.C300);
			push3.AddDispenserType(DispenserType.C600);
			push3.AddDispenserType(DispenserType.C700);
			push3.Preset();
			// The Resize raised by this size change returns early because the flag is still false.
			Size = new Size(640, 480);
			Language language = Language.GetLanguage();
			Text = language.GetText("TXT_SCR_NAME_26", false);
			label0a.Text = language.GetText("TXT_PAR_BIB_EMPTY_LEFT", true);
			label1.Text = language.GetText("TXT_PAR_B2_TEST_LEFT", true);
			label2a.Text = language.GetText("TXT_PAR_BIB_EMPTY_RIGHT", true);
			label3.Text = language.GetText("TXT_PAR_B2_TEST_RIGHT", true);
			platformInitialized = true;
			InitScreenSize();
			return true;
		}

		protected override void OnClosed(EventArgs e)
		{
			base.OnClosed(e);
			// With the flag cleared, a later PlatformInit call binds the elements again.
			platformInitialized = false;
			Resize -= B2DoserSystemScreenResize;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Places eight controls in rows 27 pixels apart at design positions, and the resize
		/// handler later recomputes their left edges and widths.
		/// </summary>
		private void InitializeComponent()
		{
			this.label0a = new System.Windows.Forms.Label();
			this.label0b = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2a = new System.Windows.Forms.Label();
			this.label2b = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.pushButton1 = new PushButton();
			this.pushButton3 = new PushButton();
			this.SuspendLayout();

			this.label0a.Location = new System.Drawing.Point(10, 5);
			this.label0a.Name = "label0a";
			this.label0a.Size = new System.Drawing.Size(75, 15);
			this.label0a.Text = "label";

			this.label0b.Location = new System.Drawing.Point(95, 5);
			this.label0b.Name = "label0b";
			this.label0b.Size = new System.Drawing.Size(75, 15);
			this.label0b.Text = "label";

			this.label1.Location = new System.Drawing.Point(10, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(75, 15);
			this.label1.Text = "label";

			this.label2a.Location = new System.Drawing.Point(10, 59);
			this.label2a.Name = "label2a";
			this.label2a.Size = new System.Drawing.Size(75, 15);
			this.label2a.Text = "label";

			this.label2b.Location = new System.Drawing.Point(95, 59);
			this.label2b.Name = "label2b";
			this.label2b.Size = new System.Drawing.Size(75, 15);
			this.label2b.Text = "label";

			this.label3.Location = new System.Drawing.Point(10, 86);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(75, 15);
			this.label3.Text = "label";

			this.pushButton1.Location = new System.Drawing.Point(95, 32);
			this.pushButton1.Name = "push1";
			this.pushButton1.Size = new System.Drawing.Size(75, 22);
			this.pushButton1.Text = "push";
			this.pushButton1.MouseEvent += new PushButton.MouseEventCb(pushButton1_MouseEvent);
			this.pushButton1.TabStop = false;

			this.pushButton3.Location = new System.Drawing.Point(95, 86);
			this.pushButton3.Name = "push3";
			this.pushButton3.Size = new System.Drawing.Size(75, 22);
			this.pushButton3.Text = "push";
			this.pushButton3.MouseEvent += new PushButton.MouseEventCb(pushButton3_MouseEvent);
			this.pushButton3.TabStop = false;

			this.AutoScaleDimensions = new System.Drawing.SizeF(96.0F, 96.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.label0a);
			this.Controls.Add(this.label0b);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pushButton1);
			this.Controls.Add(this.label2a);
			this.Controls.Add(this.label2b);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.pushButton3);
			this.Resize += new System.EventHandler(B2DoserSystemScreenResize);
			this.Name = "B2DoserSystemScreen";
			this.ShowInTaskbar = false;
			this.Text = "";
			this.ResumeLayout(false);
		}
	}
}

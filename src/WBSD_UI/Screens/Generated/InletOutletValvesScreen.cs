/*
 * A WinForms screen showing six label and push-button rows plus one navigation button. The
 * constructor builds the controls and leaves platformInitialized false. PlatformInit then wraps
 * each label/button pair in a Push element. Each Push element has an MCB enable parameter and a
 * separate state parameter to listen to, and all six go into triggerElements. Mouse events on a
 * push button are forwarded with its Push element to TriggerPushButtonEventHandler. The resize
 * handler does nothing until PlatformInit sets the flag. OnClosed clears the flag and unhooks the
 * resize handler.
 */
namespace WBSD_UI.Screens.Generated
{
    public class InletOutletValvesScreen : ActionScreen
    {
        /// <summary>
        /// Push elements paired by index with labelN and pushButtonN; they stay null until
        /// PlatformInit creates them.
        /// </summary>
        private WBSD_UI.Elements.Action.Push push0;
        private WBSD_UI.Elements.Action.Push push1;
        private WBSD_UI.Elements.Action.Push push2;
        private WBSD_UI.Elements.Action.Push push3;
        private WBSD_UI.Elements.Action.Push push4;
        private WBSD_UI.Elements.Action.Push push5;
        /// <summary>
        /// Wraps button6 with its own MCB parameter; it is not added to triggerElements.
        /// </summary>
        private WBSD_UI.Elements.Navigation.NavigationElement navigation6;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer text is "label"; PlatformInit replaces it with language-table text.
        /// </summary>
        private System.Windows.Forms.Label label0;
        private PushButton pushButton0;
        private System.Windows.Forms.Label label1;
        private PushButton pushButton1;
        private System.Windows.Forms.Label label2;
        private PushButton pushButton2;
        private System.Windows.Forms.Label label3;
        private PushButton pushButton3;
        private System.Windows.Forms.Label label4;
        private PushButton pushButton4;
        private System.Windows.Forms.Label label5;
        private PushButton pushButton5;
        private System.Windows.Forms.Button button6;

        public InletOutletValvesScreen()
        {
            InitializeComponent();

            // Keeps the resize handler inert while the designer sizes are in place, until
            // PlatformInit has built the elements.
            platformInitialized = false;
        }

        /// <summary>
        /// Each pushButtonN handler passes its button together with the Push element of the same
        /// index, so button and element must stay paired by number.
        /// </summary>
        private void pushButton0_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TriggerPushButtonEventHandler(pushButton0, push0);
        }

        private void pushButton1_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TriggerPushButtonEventHandler(pushButton1, push1);
        }

        private void pushButton2_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TriggerPushButtonEventHandler(pushButton2, push2);
        }

        private void pushButton3_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TriggerPushButtonEventHandler(pushButton3, push3);
        }

        private void pushButton4_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TriggerPushButtonEventHandler(pushButton4, push4);
        }

        private void pushButton5_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TriggerPushButtonEventHandler(pushButton5, push5);
        }

        /// <summary>
        /// Opens a calibration dialog. If the new CalibrationScreen reports SelectDrinkButton, a
        /// UibButtonScreen for ScreenId.CALIBRATION is shown instead. Both paths run the same
        /// sequence: PlatformInit, AddScreenToList, ShowDialog, RemoveScreenFromList.
        /// </summary>
        private void button6_Click(object sender, System.EventArgs e)
        {
            try
            {
                CalibrationScreen calibScreen = new CalibrationScreen();

                if (calibScreen.SelectDrinkButton)
                {
                    EVVOVIA.Screens.Custom.UibButtonScreen newScreen = new EVVOVIA.Screens.Custom.UibButtonScreen(ScreenId.CALIBRATION);
                    // NEW SCREEN MUST BE INITIALIZED BEFORE ADDING IT TO THE LIST
                    newScreen.PlatformInit();
                    // MUST ADD TO THE LIST IMMEDIATELLY AFTER INIT
                    WBSD_UI.WBSDForm.GetWBSDForm().AddScreenToList(newScreen);

                    // ShowDialog blocks until the dialog closes, so the screen stays in the form's
                    // list for exactly as long as it is open.
                    newScreen.ShowDialog();

                    WBSD_UI.WBSDForm.GetWBSDForm().RemoveScreenFromList(newScreen);
                }
                else
                {
                    // NEW SCREEN MUST BE INITIALIZED BEFORE ADDING IT TO THE LIST
                    calibScreen.PlatformInit();
                    // MUST ADD TO THE LIST IMMEDIATELLY AFTER INIT
                    WBSD_UI.WBSDForm.GetWBSDForm().AddScreenToList(calibScreen);

                    calibScreen.ShowDialog();

                    WBSD_UI.WBSDForm.GetWBSDForm().RemoveScreenFromList(calibScreen);
                }
            }
            catch (AppException ex)
            {
                Language lang = Language.GetLanguage();
                System.Windows.Forms.MessageBox.Show(ex.Message, lang.GetText("TXT_UI_MESSAGE_01", false));
            }
        }

        /// <summary>
        /// Returns early while the screen is not yet initialized, when AdjustScreenSize returns
        /// true, or when the size equals prevSize. Because of the prevSize check, repeated events
        /// at one size lay the controls out only once.
        /// </summary>
        private void InletOutletValvesScreenResize(object sender, System.EventArgs e)
        {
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

            // Batches the thirteen control changes; ResumeLayout(false) below ends the batch
            // without forcing an immediate layout pass.
            SuspendLayout();

            // The 30 pixels are the 10-pixel left margin, the gap and the right margin. For
            // example, ClientSize.Width 630 gives w = 300. Labels then get 10 and 300, push
            // buttons get 320 and 287, and button6 gets 10 and 597. Odd widths round down: 631
            // also gives 300.
            int w = (ClientSize.Width - 30) / 2;

            ResizeElement(label0,       10,     w, 1);
            ResizeElement(pushButton0,  w + 20, w - 13, 1);

            ResizeElement(label1,       10,     w, 1);
            ResizeElement(pushButton1,  w + 20, w - 13, 1);

            ResizeElement(label2,       10,     w, 1);
            ResizeElement(pushButton2,  w + 20, w - 13, 1);

            ResizeElement(label3,       10,     w, 1);
            ResizeElement(pushButton3,  w + 20, w - 13, 1);

            ResizeElement(label4,       10,     w, 1);
            ResizeElement(pushButton4,  w + 20, w - 13, 1);

            ResizeElement(label5,       10,     w, 1);
            ResizeElement(pushButton5,  w + 20, w - 13, 1);

            ResizeElement(button6,      10,      w*2 + 10 - 13, 1);

            ResumeLayout(false);
        }

        /// <summary>
        /// Returns at once when already initialized, so a second call neither recreates the Push
        /// elements nor adds them to triggerElements twice.
        /// </summary>
        public override bool PlatformInit()
        {
            if (platformInitialized)
            {
                return true;
            }

            base.PlatformInit();

            // The Push element controls its enable parameter on Modules.MCB; the numbers are
            // passed to Parameter as given.
            push0 = new WBSD_UI.Elements.Action.Push(label0, pushButton0, new WBSD_UI.Parameter[]
            {
                new WBSD_UI.Parameter("PAR_BIBW_ENABLED_HOT", Modules.MCB, 120, 1)
            });

            // Each element starts INACTIVE with SafeValue 0 and EnableValue 1, and then listens to
            // a separate state parameter.
            push0.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            push0.SafeValue = 0;
            push0.EnableValue = 1;
            push0.ListenTo(new WBSD_UI.Parameter[]
            {
                new WBSD_UI.Parameter("PAR_STATE_WATERV_WATER_HOT", Modules.MCB, 200600)
            });

            // Registering in triggerElements happens before Preset, after the values and listener
            // are set.
            triggerElements.Add(push0);
            push0.AddDispenserType(DispenserType.C100);
            push0.AddDispenserType(DispenserType.C160);
            push0.AddDispenserType(DispenserType.C300);
            push0.AddDispenserType(DispenserType.C600);
            push0.AddDispenserType(DispenserType.C700);
            // Preset runs last, once state, values, listener, registration and dispenser types are
            // all set.
            push0.Preset();

            push1 = new WBSD_UI.Elements.Action.Push(label1, pushButton1, new WBSD_UI.Parameter[]
            {
                new WBSD_UI.Parameter("PAR_BIBL_ENABLED_HOT", Modules.MCB, 220, 1)
            });

            push1.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            push1.SafeValue = 0;
            push1.EnableValue = 1;
            push1.ListenTo(new WBSD_UI.Parameter[]
            {
                new WBSD_UI.Parameter("PAR_STATE_WATERV_LEFT_HOT", Modules.MCB, 200610)
            });

            triggerElements.Add(push1);
            push1.AddDispenserType(DispenserType.C100);
            push1.AddDispenserType(DispenserType.C160);
            push1.AddDispenserType(DispenserType.C300);
            push1.AddDispenserType(DispenserType.C600);
            push1.AddDispenserType(DispenserType.C700);
            push1.Preset();

            push2 = new WBSD_UI.Elements.Action.Push(label2, pushButton2, new WBSD_UI.Parameter[]
            {
                new WBSD_UI.Parameter("PAR_BIBR_ENABLED_HOT", Modules.MCB, 420, 1)
            });

            push2.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            push2.SafeValue = 0;
            push2.EnableValue = 1;
            push2.ListenTo(new WBSD_UI.Parameter[]
            {
                new WBSD_UI.Parameter("PAR_STATE_WATERV_RIGHT_HOT", Modules.MCB, 200630)
            });

            triggerElements.Add(push2);
            // This row and push5 list only C300, C600 and C700, while the other four rows also
            // list C100 and C160.
            push2.AddDispenserType(DispenserType.C300);
            push2.AddDispenserType(DispenserType.C600);
            push2.AddDispenserType(DispenserType.C700);
            push2.Preset();

            push3 = new WBSD_UI.Elements.Action.Push(label3, pushButton3, new WBSD_UI.Parameter[]
            {
                new WBSD_UI.Parameter("PAR_BIBW_ENABLED_COLD", Modules.MCB, 140, 1)
            });

            push3.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            push3.SafeValue = 0;
            push3.EnableValue = 1;
            push3.ListenTo(new WBSD_UI.Parameter[]
            {
                new WBSD_UI.Parameter("PAR_STATE_WATERV_WATER_COLD", Modules.MCB, 200700)
            });

            triggerElements.Add(push3);
            push3.AddDispenserType(DispenserType.C100);
            push3.AddDispenserType(DispenserType.C160);
            push3.AddDispenserType(DispenserType.C300);
            push3.AddDispenserType(DispenserType.C600);
            push3.AddDispenserType(DispenserType.C700);
            push3.Preset();

            push4 = new WBSD_UI.Elements.Action.Push(label4, pushButton4, new WBSD_UI.Parameter[]
            {
                new WBSD_UI.Parameter("PAR_BIBL_ENABLED_COLD", Modules.MCB, 240, 1)
            });

            push4.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            push4.SafeValue = 0;
            push4.EnableValue = 1;
            push4.ListenTo(new WBSD_UI.Parameter[]
            {
                new WBSD_UI.Parameter("PAR_STATE_WATERV_LEFT_COLD", Modules.MCB, 200710)
            });

            triggerElements.Add(push4);
            push4.AddDispenserType(DispenserType.C100);
            push4.AddDispenserType(DispenserType.C160);
            push4.AddDispenserType(DispenserType.C300);
            push4.AddDispenserType(DispenserType.C600);
            push4.AddDispenserType(DispenserType.C700);
            push4.Preset();

            push5 = new WBSD_UI.Elements.Action.Push(label5, pushButton5, new WBSD_UI.Parameter[]
            {
                new WBSD_UI.Parameter("PAR_BIBR_ENABLED_COLD", Modules.MCB, 440, 1)
            });

            push5.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            push5.SafeValue = 0;
            push5.EnableValue = 1;
            push5.ListenTo(new WBSD_UI.Parameter[]
            {
                new WBSD_UI.Parameter("PAR_STATE_WATERV_RIGHT_COLD", Modules.MCB, 200730)
            });

            triggerElements.Add(push5);
            push5.AddDispenserType(DispenserType.C300);
            push5.AddDispenserType(DispenserType.C600);
            push5.AddDispenserType(DispenserType.C700);
            push5.Preset();

            navigation6 = new WBSD_UI.Elements.Navigation.NavigationElement(button6, new WBSD_UI.Parameter[]
            {
                new WBSD_UI.Parameter("PAR_BIBL_VALVE_TYPE_HOT", Modules.MCB, 221, 2)
            });

            // The navigation element is updated once here; nothing else on this screen calls
            // Update again.
            navigation6.Update();

            // Setting Size fires Resize, but platformInitialized is still false at this point, so
            // the handler returns early. The layout pass comes from InitScreenSize after the flag
            // is set.
            Size = new System.Drawing.Size(640, 480);
            Language lang = Language.GetLanguage();
            Text = lang.GetText("TXT_SCR_NAME_22", false);
            // Each label's text key matches the name of the state parameter its Push element
            // listens to.
            label0.Text = lang.GetText("TXT_PAR_STATE_WATERV_WATER_HOT", true);
            label1.Text = lang.GetText("TXT_PAR_STATE_WATERV_LEFT_HOT", true);
            label2.Text = lang.GetText("TXT_PAR_STATE_WATERV_RIGHT_HOT", true);
            label3.Text = lang.GetText("TXT_PAR_STATE_WATERV_WATER_COLD", true);
            label4.Text = lang.GetText("TXT_PAR_STATE_WATERV_LEFT_COLD", true);
            label5.Text = lang.GetText("TXT_PAR_STATE_WATERV_RIGHT_COLD", true);
            button6.Text = lang.GetText("TXT_SCR_NAME_30", true);
            // The flag must be set before InitScreenSize so that the resize handler lays the
            // controls out.
            platformInitialized = true;
            InitScreenSize();
            return true;
        }

        /// <summary>
        /// After closing, the flag is cleared and the resize handler is detached, so later size
        /// changes no longer move the controls.
        /// </summary>
        protected override void OnClosed(System.EventArgs e)
        {
            base.OnClosed(e);
            platformInitialized = false;
            Resize -= InletOutletValvesScreenResize;
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: labels at x 10 and push buttons at x 95, in rows 27 pixels
        /// apart starting at y 5, with button6 below them at y 167. Each push button's MouseEvent
        /// is hooked to its numbered handler and TabStop is off. The form uses DPI scaling and
        /// AutoScroll, and Resize is hooked to the layout handler last.
        /// </summary>
        private void InitializeComponent()
        {
            this.label0 = new System.Windows.Forms.Label();
            this.pushButton0 = new PushButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pushButton1 = new PushButton();
            this.label2 = new System.Windows.Forms.Label();
            this.pushButton2 = new PushButton();
            this.label3 = new System.Windows.Forms.Label();
            this.pushButton3 = new PushButton();
            this.label4 = new System.Windows.Forms.Label();
            this.pushButton4 = new PushButton();
            this.label5 = new System.Windows.Forms.Label();
            this.pushButton5 = new PushButton();
            this.button6 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label0
            // 
            this.label0.Location = new System.Drawing.Point(10, 5);
            this.label0.Name = "label0";
            this.label0.Size = new System.Drawing.Size(75, 15);
            this.label0.Text = "label";
            // 
            // push0
            // 
            this.pushButton0.Location = new System.Drawing.Point(95, 5);
            this.pushButton0.Name = "push0";
            this.pushButton0.Size = new System.Drawing.Size(75, 22);
            this.pushButton0.Text = "push";
            this.pushButton0.MouseEvent += new PushButton.MouseEventCb(pushButton0_MouseEvent);
            this.pushButton0.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.Text = "label";
            // 
            // push1
            // 
            this.pushButton1.Location = new System.Drawing.Point(95, 32);
            this.pushButton1.Name = "push1";
            this.pushButton1.Size = new System.Drawing.Size(75, 22);
            this.pushButton1.Text = "push";
            this.pushButton1.MouseEvent += new PushButton.MouseEventCb(pushButton1_MouseEvent);
            this.pushButton1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.Text = "label";
            // 
            // push2
            // 
            this.pushButton2.Location = new System.Drawing.Point(95, 59);
            this.pushButton2.Name = "push2";
            this.pushButton2.Size = new System.Drawing.Size(75, 22);
            this.pushButton2.Text = "push";
            this.pushButton2.MouseEvent += new PushButton.MouseEventCb(pushButton2_MouseEvent);
            this.pushButton2.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 15);
            this.label3.Text = "label";
            // 
            // push3
            // 
            this.pushButton3.Location = new System.Drawing.Point(95, 86);
            this.pushButton3.Name = "push3";
            this.pushButton3.Size = new System.Drawing.Size(75, 22);
            this.pushButton3.Text = "push";
            this.pushButton3.MouseEvent += new PushButton.MouseEventCb(pushButton3_MouseEvent);
            this.pushButton3.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 15);
            this.label4.Text = "label";
            // 
            // push4
            // 
            this.pushButton4.Location = new System.Drawing.Point(95, 113);
            this.pushButton4.Name = "push4";
            this.pushButton4.Size = new System.Drawing.Size(75, 22);
            this.pushButton4.Text = "push";
            this.pushButton4.MouseEvent += new PushButton.MouseEventCb(pushButton4_MouseEvent);
            this.pushButton4.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.Text = "label";
            // 
            // push5
            // 
            this.pushButton5.Location = new System.Drawing.Point(95, 140);
            this.pushButton5.Name = "push5";
            this.pushButton5.Size = new System.Drawing.Size(75, 22);
            this.pushButton5.Text = "push";
            this.pushButton5.MouseEvent += new PushButton.MouseEventCb(pushButton5_MouseEvent);
            this.pushButton5.TabStop = false;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(10, 167);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 22);
            this.button6.Text = "button";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // platformscreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label0);
            this.Controls.Add(this.pushButton0);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pushButton1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pushButton2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pushButton3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pushButton4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.pushButton5);
            this.Controls.Add(this.button6);
            this.Name = "InletOutletValvesScreen";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Resize += new System.EventHandler(this.InletOutletValvesScreenResize);
            this.ResumeLayout(false);
        }
    }
}

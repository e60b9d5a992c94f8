/*
 * Builds a test screen where eight toggle actions switch display, beeper, label and spotlight
 * options through bound parameters, and two navigation buttons open modal sub-screens. The
 * constructor only builds the controls and leaves platformInitialized false, so the Resize handler
 * does nothing until PlatformInit runs. PlatformInit wraps each label and push-button pair in a
 * Push element, binds it to a parameter, registers it in triggerElements and then loads the
 * localized texts. Mouse events on a push button are forwarded, together with the matching Push,
 * to TriggerPushButtonEventHandler. OnClosed clears the flag and detaches the Resize handler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WBSD_UI.Screens;
using WBSD_UI.Screens.Custom;
using WBSD_UI.Elements.Action;
using WBSD_UI.Elements.Navigation;
using EVVOVIA.Screens.Custom;

namespace WBSD_UI.Screens.Generated
{
    /// <summary>
    /// Summary description for DisplayOptionsTestScreen.
    /// </summary>
    public class DisplayOptionsTestScreen : ActionScreen
    {
        /// <summary>
        /// Wraps button0 and is created in PlatformInit, so it stays null until that runs.
        /// </summary>
        NavigationElement navigation0;
        /// <summary>
        /// push1 to push8 each pair labelN with pushButtonN; they stay null until PlatformInit, and
        /// the mouse handlers pass them on by field.
        /// </summary>
        Push push1;
        Push push2;
        Push push3;
        Push push4;
        Push push5;
        Push push6;
        Push push7;
        Push push8;
        /// <summary>
        /// Wraps button9 with the same PAR_IOB_AVAILABLE parameter that push6 to push8 receive.
        /// </summary>
        NavigationElement navigation9;

        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Button button0;
        private System.Windows.Forms.Label label1;
        private WBSD_UI.PushButton pushButton1;
        private System.Windows.Forms.Label label2;
        private WBSD_UI.PushButton pushButton2;
        private System.Windows.Forms.Label label3;
        private WBSD_UI.PushButton pushButton3;
        private System.Windows.Forms.Label label4;
        private WBSD_UI.PushButton pushButton4;
        private System.Windows.Forms.Label label5;
        private WBSD_UI.PushButton pushButton5;
        private System.Windows.Forms.Label label6;
        private WBSD_UI.PushButton pushButton6;
        private System.Windows.Forms.Label label7;
        private WBSD_UI.PushButton pushButton7;
        private System.Windows.Forms.Label label8;
        private WBSD_UI.PushButton pushButton8;
        private System.Windows.Forms.Button button9;

        public DisplayOptionsTestScreen()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Keeps DisplayOptionsTestScreenResize from laying out controls whose Push and
            // navigation elements do not exist yet.
            platformInitialized = false;
        }

        #region Event Handler Methods

        /// <summary>
        /// Opens the button screen modally. A first UibButtonScreen is created to read
        /// SelectDrinkButton; if it is true, a second instance built with ScreenId.UIB_BUTTONS is
        /// shown instead and the first one is never shown. An AppException is shown in a message
        /// box, and any other exception propagates to the caller.
        /// </summary>
        private void button0_Click(object sender, System.EventArgs e)
        {
            try
            {
                UibButtonScreen uibButtonScreen = new UibButtonScreen();
  
                if (uibButtonScreen.SelectDrinkButton)
                {
                    UibButtonScreen uibButtons = new UibButtonScreen(ScreenId.UIB_BUTTONS);
                    // PlatformInit must run before ShowDialog because it creates the screen's
                    // elements and texts.
                    uibButtons.PlatformInit();
                    
                    // ShowDialog blocks until the sub-screen closes, so the screen is in the
                    // form's list only while it is open.
                    WBSDForm.GetWBSDForm().AddScreenToList(uibButtons);
                    uibButtons.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(uibButtons);
                }
                else 
                {
                    uibButtonScreen.PlatformInit();
                    
                    WBSDForm.GetWBSDForm().AddScreenToList(uibButtonScreen);
                    uibButtonScreen.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(uibButtonScreen);
                }           
            }
            catch(AppException ex)
            {
                // The caption comes from the localized TXT_UI_MESSAGE_01 entry, and the message
                // from the exception.
                Language l = Language.GetLanguage();
                MessageBox.Show(ex.Message, l.GetText("TXT_UI_MESSAGE_01", false) );
            }
        }

        /// <summary>
        /// All eight mouse handlers ignore the event arguments and hand the button and its Push to
        /// TriggerPushButtonEventHandler, which does the actual work.
        /// </summary>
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

        private void pushButton6_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TriggerPushButtonEventHandler(pushButton6, push6);
        }

        private void pushButton7_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TriggerPushButtonEventHandler(pushButton7, push7);
        }

        private void pushButton8_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            TriggerPushButtonEventHandler(pushButton8, push8);
        }

        /// <summary>
        /// Follows the same pattern as button0_Click for the cup sensor calibration screen. When
        /// SelectDrinkButton is true, it opens a UibButtonScreen built with
        /// ScreenId.CUP_SENSOR_CALIBRATION instead of the calibration screen.
        /// </summary>
        private void button9_Click(object sender, System.EventArgs e)
        {
            try
            {
                CupSensorCalibrationScreen cupSensorCalibScreen = new CupSensorCalibrationScreen();
  
                if (cupSensorCalibScreen.SelectDrinkButton)
                {
                    UibButtonScreen uibButtons = new UibButtonScreen(ScreenId.CUP_SENSOR_CALIBRATION);
                    uibButtons.PlatformInit();
                    
                    WBSDForm.GetWBSDForm().AddScreenToList(uibButtons);
                    uibButtons.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(uibButtons);
                }
                else 
                {
                    cupSensorCalibScreen.PlatformInit();
                    
                    WBSDForm.GetWBSDForm().AddScreenToList(cupSensorCalibScreen);
                    cupSensorCalibScreen.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(cupSensorCalibScreen);
                }           
            }
            catch(AppException ex)
            {
                Language l = Language.GetLanguage();
                MessageBox.Show(ex.Message, l.GetText("TXT_UI_MESSAGE_01", false) );
            }
        }

        #endregion

        #region Screen Resize Method

        /// <summary>
        /// Lays out every control again after a size change. It returns early in three cases:
        /// before PlatformInit, when AdjustScreenSize returns true, and when the size equals
        /// prevSize.
        /// </summary>
        private void DisplayOptionsTestScreenResize(object sender, System.EventArgs e)
        {
            if (!platformInitialized)
                return;

            // When AdjustScreenSize returns true, this handler stops and does no layout of its own
            // on that event.
            if (AdjustScreenSize())
                return;

            //since when going from minimize to normal, screen size is changed twice,
            //we do not want to update elements' position, size to the same value
            //twice. So we ignore the second size changed.
            if (prevSize == this.Size)
                return;
            else
                prevSize = this.Size;

            //suspend layout to improve performance
            SuspendLayout();

            // Splits the client width, less 30 px of margin, into two columns using integer
            // division. For example, a width of 630 gives startx (630 - 30) / 2 = 300.
            int startx = (this.ClientSize.Width - ( 10* 3)) / 2;

            // Full-row buttons get startx * 2 - 3, which equals the push-button value (startx +
            // 20) plus (startx - 13) minus the 10 given as the label value. With startx 300 this
            // is 597, labels get 10 and 300, and push buttons get 320 and 287.
            ResizeElement(button0, 10, startx * 2 + 10 - 13,  1);
            ResizeElement(label1, 10,  startx,  1);
            ResizeElement(pushButton1, startx + 20, startx - 13,  1);
            ResizeElement(label2, 10,  startx,  1);
            ResizeElement(pushButton2, startx + 20, startx - 13,  1);
            ResizeElement(label3, 10,  startx,  1);
            ResizeElement(pushButton3, startx + 20, startx - 13,  1);
            ResizeElement(label4, 10,  startx,  1);
            ResizeElement(pushButton4, startx + 20, startx - 13,  1);
            ResizeElement(label5, 10,  startx,  1);
            ResizeElement(pushButton5, startx + 20, startx - 13,  1);
            ResizeElement(label6, 10,  startx,  1);
            ResizeElement(pushButton6, startx + 20, startx - 13,  1);
            ResizeElement(label7, 10,  startx,  1);
            ResizeElement(pushButton7, startx + 20, startx - 13,  1);
            ResizeElement(label8, 10,  startx,  1);
            ResizeElement(pushButton8, startx + 20, startx - 13,  1);
            // Uses the same values as button0, so both navigation buttons keep the same extent.
            ResizeElement(button9, 10, startx * 2 + 10 - 13,  1);

            // Passing false resumes layout without forcing an immediate layout pass; the positions
            // were already set by ResizeElement.
            ResumeLayout(false);
       }

       #endregion

        #region PlatformInit

        /// <summary>
        /// Creates the elements that bind the controls to parameters, then sets the texts and the
        /// size. A second call returns true at once while platformInitialized is set. After
        /// OnClosed clears the flag, calling it again builds new elements and adds them to
        /// triggerElements again.
        /// </summary>
        public override bool PlatformInit()
        {
            if (platformInitialized)
                return true;
            
            // The return value of the base PlatformInit is ignored, and this method always returns
            // true.
            base.PlatformInit();

            // Create navigation elements
            this.navigation0 = new WBSD_UI.Elements.Navigation.NavigationElement(this.button0);
            // Update is called right after construction so the button reflects its element's state
            // before the screen is shown.
            this.navigation0.Update();
            // Create action elements
            this.push1 = new WBSD_UI.Elements.Action.Push(this.label1, 
                                                          this.pushButton1);
            // Every Push is set up in the same order: state INACTIVE, SafeValue 0, EnableValue 1,
            // then the parameter it listens to (name, module, id), registration, dispenser types,
            // and Preset last after the rest is configured.
            this.push1.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            this.push1.SafeValue = 0;
            this.push1.EnableValue = 1;
            this.push1.ListenTo(new Parameter("PAR_UIB_LCD_ICON_ON_OFF", Modules.UIB, 300002));
            triggerElements.Add(push1);
            // push1 and push2 list five dispenser types (C100, C160, C300, C600, C700), while
            // push3 to push8 list only C600 and C700.
            push1.AddDispenserType(DispenserType.C100);
            push1.AddDispenserType(DispenserType.C160);
            push1.AddDispenserType(DispenserType.C300);
            push1.AddDispenserType(DispenserType.C600);
            push1.AddDispenserType(DispenserType.C700);
            push1.Preset();
            this.push2 = new WBSD_UI.Elements.Action.Push(this.label2, 
                                                          this.pushButton2);
            this.push2.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            this.push2.SafeValue = 0;
            this.push2.EnableValue = 1;
            this.push2.ListenTo(new Parameter("PAR_UIB_SOUND_BEEPER_ON_OFF", Modules.UIB, 300003));
            triggerElements.Add(push2);
            push2.AddDispenserType(DispenserType.C100);
            push2.AddDispenserType(DispenserType.C160);
            push2.AddDispenserType(DispenserType.C300);
            push2.AddDispenserType(DispenserType.C600);
            push2.AddDispenserType(DispenserType.C700);
            push2.Preset();
            this.push3 = new WBSD_UI.Elements.Action.Push(this.label3, 
                                                          this.pushButton3);
            this.push3.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            this.push3.SafeValue = 0;
            this.push3.EnableValue = 1;
            // push3 to push5 listen to CIB parameters, while push1 and push2 listen to UIB ones.
            this.push3.ListenTo(new Parameter("PAR_CIB_LABELS_COLD_ON_OFF", Modules.CIB, 800002));
            triggerElements.Add(push3);
            push3.AddDispenserType(DispenserType.C600);
            push3.AddDispenserType(DispenserType.C700);
            push3.Preset();
            this.push4 = new WBSD_UI.Elements.Action.Push(this.label4, 
                                                          this.pushButton4);
            this.push4.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            this.push4.SafeValue = 0;
            this.push4.EnableValue = 1;
            this.push4.ListenTo(new Parameter("PAR_CIB_LABELS_HOT_ON_OFF", Modules.CIB, 800001));
            triggerElements.Add(push4);
            push4.AddDispenserType(DispenserType.C600);
            push4.AddDispenserType(DispenserType.C700);
            push4.Preset();
            this.push5 = new WBSD_UI.Elements.Action.Push(this.label5, 
                                                          this.pushButton5);
            this.push5.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            this.push5.SafeValue = 0;
            this.push5.EnableValue = 1;
            this.push5.ListenTo(new Parameter("PAR_CIB_LABELS_SPECIAL_ON_OFF", Modules.CIB, 800003));
            triggerElements.Add(push5);
            push5.AddDispenserType(DispenserType.C600);
            push5.AddDispenserType(DispenserType.C700);
            push5.Preset();
            // push6 to push8 take an extra constructor Parameter, PAR_IOB_AVAILABLE on MCB with
            // arguments 70 and 1, which push1 to push5 do not have.
            this.push6 = new WBSD_UI.Elements.Action.Push(this.label6, 
                                                          this.pushButton6,
                                                          new Parameter("PAR_IOB_AVAILABLE", Modules.MCB, 70, 1));
            this.push6.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            this.push6.SafeValue = 0;
            this.push6.EnableValue = 1;
            // push6 to push8 listen to CSB parameters.
            this.push6.ListenTo(new Parameter("PAR_SPOTLIGHT_HOT_WATER", Modules.CSB, 700001));
            triggerElements.Add(push6);
            push6.AddDispenserType(DispenserType.C600);
            push6.AddDispenserType(DispenserType.C700);
            push6.Preset();
            this.push7 = new WBSD_UI.Elements.Action.Push(this.label7, 
                                                          this.pushButton7,
                                                          new Parameter("PAR_IOB_AVAILABLE", Modules.MCB, 70, 1));
            this.push7.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            this.push7.SafeValue = 0;
            this.push7.EnableValue = 1;
            this.push7.ListenTo(new Parameter("PAR_SPOTLIGHT_LEFT", Modules.CSB, 700002));
            triggerElements.Add(push7);
            push7.AddDispenserType(DispenserType.C600);
            push7.AddDispenserType(DispenserType.C700);
            push7.Preset();
            this.push8 = new WBSD_UI.Elements.Action.Push(this.label8, 
                                                          this.pushButton8,
                                                          new Parameter("PAR_IOB_AVAILABLE", Modules.MCB, 70, 1));
            this.push8.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            this.push8.SafeValue = 0;
            this.push8.EnableValue = 1;
            this.push8.ListenTo(new Parameter("PAR_SPOTLIGHT_RIGHT", Modules.CSB, 700004));
            triggerElements.Add(push8);
            push8.AddDispenserType(DispenserType.C600);
            push8.AddDispenserType(DispenserType.C700);
            push8.Preset();
            this.navigation9 = new WBSD_UI.Elements.Navigation.NavigationElement(this.button9,
                                                          new Parameter("PAR_IOB_AVAILABLE", Modules.MCB, 70, 1));
            this.navigation9.Update();

            // Setup screen info
            this.Size = new Size(640,480);
            // All visible texts come from the current Language; the window title uses
            // TXT_SCR_NAME_27, and each label uses its TXT_PAR_ key.
            Language lang = Language.GetLanguage();
            this.Text = lang.GetText("TXT_SCR_NAME_27", false);
            // Setup navigation texts
            this.button0.Text = lang.GetText("TXT_SCR_NAME_103", true);
            // Setup action texts
            this.label1.Text = lang.GetText("TXT_PAR_UIB_LCD_ICON_ON_OFF", true);
            this.label2.Text = lang.GetText("TXT_PAR_UIB_SOUND_BEEPER_ON_OFF", true);
            this.label3.Text = lang.GetText("TXT_PAR_CIB_LABELS_COLD_ON_OFF", true);
            this.label4.Text = lang.GetText("TXT_PAR_CIB_LABELS_HOT_ON_OFF", true);
            this.label5.Text = lang.GetText("TXT_PAR_CIB_LABELS_SPECIAL_ON_OFF", true);
            this.label6.Text = lang.GetText("TXT_PAR_CIB_SPOTLIGHT_HOT_WATER", true);
            this.label7.Text = lang.GetText("TXT_PAR_CIB_SPOTLIGHT_LEFT", true);
            this.label8.Text = lang.GetText("TXT_PAR_CIB_SPOTLIGHT_RIGHT", true);
            // Setup navigation texts
            this.button9.Text = lang.GetText("TXT_SCR_NAME_112", true);

            // The flag is set before InitScreenSize, so any Resize that call raises passes the
            // first guard of the resize handler.
            platformInitialized = true;

            InitScreenSize();
            return true;
        }

        /// <summary>
        /// Clears platformInitialized so the next PlatformInit call rebuilds everything. The Resize
        /// handler is attached only in InitializeComponent, which runs once in the constructor, so
        /// this instance does not lay out on resize again after it is closed.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
 
            platformInitialized = false;
            this.Resize -= new EventHandler(DisplayOptionsTestScreenResize);
        }
    

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the managed container is released when disposing is true; the base call always
            // runs.
            if( disposing )
            {
                if ( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button0 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.pushButton1 = new WBSD_UI.PushButton();
            this.label2 = new System.Windows.Forms.Label();
            this.pushButton2 = new WBSD_UI.PushButton();
            this.label3 = new System.Windows.Forms.Label();
            this.pushButton3 = new WBSD_UI.PushButton();
            this.label4 = new System.Windows.Forms.Label();
            this.pushButton4 = new WBSD_UI.PushButton();
            this.label5 = new System.Windows.Forms.Label();
            this.pushButton5 = new WBSD_UI.PushButton();
            this.label6 = new System.Windows.Forms.Label();
            this.pushButton6 = new WBSD_UI.PushButton();
            this.label7 = new System.Windows.Forms.Label();
            this.pushButton7 = new WBSD_UI.PushButton();
            this.label8 = new System.Windows.Forms.Label();
            this.pushButton8 = new WBSD_UI.PushButton();
            this.button9 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // button0
            // 
            this.button0.Location = new System.Drawing.Point(10, 5);
            this.button0.Name = "button0";
            this.button0.Size = new System.Drawing.Size(75, 22);
            this.button0.Text = "button";
            this.button0.Click += new System.EventHandler(this.button0_Click);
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
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.Text = "label";
            // 
            // pushButton2
            // 
            this.pushButton2.Location = new System.Drawing.Point(95, 59);
            this.pushButton2.Name = "push2";
            this.pushButton2.Size = new System.Drawing.Size(75, 22);
            this.pushButton2.Text = "push";
            this.pushButton2.MouseEvent += new WBSD_UI.PushButton.MouseEventCb(this.pushButton2_MouseEvent);
            this.pushButton2.TabStop = false;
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
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 15);
            this.label4.Text = "label";
            // 
            // pushButton4
            // 
            this.pushButton4.Location = new System.Drawing.Point(95, 113);
            this.pushButton4.Name = "push4";
            this.pushButton4.Size = new System.Drawing.Size(75, 22);
            this.pushButton4.Text = "push";
            this.pushButton4.MouseEvent += new WBSD_UI.PushButton.MouseEventCb(this.pushButton4_MouseEvent);
            this.pushButton4.TabStop = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 140);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.Text = "label";
            // 
            // pushButton5
            // 
            this.pushButton5.Location = new System.Drawing.Point(95, 140);
            this.pushButton5.Name = "push5";
            this.pushButton5.Size = new System.Drawing.Size(75, 22);
            this.pushButton5.Text = "push";
            this.pushButton5.MouseEvent += new WBSD_UI.PushButton.MouseEventCb(this.pushButton5_MouseEvent);
            this.pushButton5.TabStop = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 167);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 15);
            this.label6.Text = "label";
            // 
            // pushButton6
            // 
            this.pushButton6.Location = new System.Drawing.Point(95, 167);
            this.pushButton6.Name = "push6";
            this.pushButton6.Size = new System.Drawing.Size(75, 22);
            this.pushButton6.Text = "push";
            this.pushButton6.MouseEvent += new WBSD_UI.PushButton.MouseEventCb(this.pushButton6_MouseEvent);
            this.pushButton6.TabStop = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 194);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 15);
            this.label7.Text = "label";
            // 
            // pushButton7
            // 
            this.pushButton7.Location = new System.Drawing.Point(95, 194);
            this.pushButton7.Name = "push7";
            this.pushButton7.Size = new System.Drawing.Size(75, 22);
            this.pushButton7.Text = "push";
            this.pushButton7.MouseEvent += new WBSD_UI.PushButton.MouseEventCb(this.pushButton7_MouseEvent);
            this.pushButton7.TabStop = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 221);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 15);
            this.label8.Text = "label";
            // 
            // pushButton8
            // 
            this.pushButton8.Location = new System.Drawing.Point(95, 221);
            this.pushButton8.Name = "push8";
            this.pushButton8.Size = new System.Drawing.Size(75, 22);
            this.pushButton8.Text = "push";
            this.pushButton8.MouseEvent += new WBSD_UI.PushButton.MouseEventCb(this.pushButton8_MouseEvent);
            this.pushButton8.TabStop = false;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(10, 248);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 22);
            this.button9.Text = "button";
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // DisplayOptionsTestScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.button0);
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
            this.Controls.Add(this.label6);
            this.Controls.Add(this.pushButton6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.pushButton7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.pushButton8);
            this.Controls.Add(this.button9);
            this.Name = "DisplayOptionsTestScreen";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.Resize += new System.EventHandler(this.DisplayOptionsTestScreenResize);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

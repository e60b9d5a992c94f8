/*
 * A Windows Forms screen that binds two state rows and one push trigger to PIB parameters. It also
 * has a button that opens a further screen as a modal dialog. The constructor only builds the
 * controls; bindings, texts and size are set when PlatformInit runs. Until then, and again after
 * the form closes, platformInitialized is false and the resize handler does nothing. PlatformInit
 * adds each element to the base class's stateElements or triggerElements list. pushButton3's mouse
 * events are forwarded together with push3, so push3 must exist before that button is used.
 */
using System;
using EVVOVIA.Elements;
using WBSD_UI.Elements.State;
using WBSD_UI.Elements.Action;
using EVVOVIA.Screens;
using WBSD_UI;
using WBSD_UI.Elements;
using WBSD_UI.Screens;

namespace EVVOVIA.Screens.Generated
{
    public class PaymentTestScreen : ActionScreen
    {
        /// <summary>
        /// Both state fields stay null until PlatformInit creates them from their caption and value
        /// labels.
        /// </summary>
        private WBSD_UI.Elements.State.Unitless unitless0;
        private WBSD_UI.Elements.State.Unitless unitless1;
        private WBSD_UI.Elements.Navigation.NavigationElement navigation2;
        private WBSD_UI.Elements.Action.Push push3;

        public PaymentTestScreen()
        {
            InitializeComponent();
            // The resize handler is already wired by InitializeComponent, so this flag keeps it
            // from laying out until PlatformInit has finished.
            this.platformInitialized = false;
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            try
            {
                // This screen is created first so its SelectDrinkButton flag can choose which
                // screen to open; when the flag is true, this instance is never shown.
                WBSD_UI.Screens.Custom.PibButtonStateScreen testScreen = new WBSD_UI.Screens.Custom.PibButtonStateScreen();

                if(testScreen.SelectDrinkButton)
                {
                    /* The UIB has a button also for the drink select. */
                    Screens.Custom.UibButtonScreen btnScreen = new Screens.Custom.UibButtonScreen(ScreenId.PIB_BUTTON_STATE);
                    btnScreen.PlatformInit();
                    // The dialog is in the main form's screen list only while it is open, because
                    // ShowDialog blocks until the user closes it.
                    WBSDForm.GetWBSDForm().AddScreenToList(btnScreen);
                    btnScreen.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(btnScreen);                    
                }
                else
                {
                    testScreen.PlatformInit();
                    WBSDForm.GetWBSDForm().AddScreenToList(testScreen);
                    testScreen.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(testScreen);
                }
            }
            catch (AppException appEx)
            {
                // An AppException from building or showing either screen appears in a message box
                // with a localized title; other exceptions are not caught here.
                Language language = Language.GetLanguage();
                System.Windows.Forms.MessageBox.Show(appEx.Message, language.GetText("TXT_UI_MESSAGE_01"));
            }
        }

        private void pushButton3_MouseEvent(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Hands push3 over with the button so the base class can act on the trigger element.
            this.TriggerPushButtonEventHandler(pushButton3, push3);
        }

        /// <summary>
        /// Returns early when the screen is not initialized, when AdjustScreenSize reports that it
        /// handled the change, or when the size is unchanged, so layout runs once per new size.
        /// </summary>
        private void PaymentTestScreenResize(object sender, System.EventArgs e) {
            if(!platformInitialized) {
                return;
            }
            if(AdjustScreenSize()) {
                return;
            }
            if(prevSize == this.Size) {
                return;
            }
            prevSize = this.Size;
            this.SuspendLayout();
            // col width
            int colW = (this.ClientSize.Width - 30)/2;
            // col start
            int rightColumnLeft = colW + 20;
            // At width 240: rightColumnLeft = 125, triggerWidth = 92, and
            // fullRowWidth = 2 * 105 + 10 - 13 = 207 spans both columns.
            int triggerWidth = colW - 13;
            // element width
            int fullRowWidth = colW*2 + 10 - 13;

            // element resize calls
            ResizeElement(label0a, 10, colW, 1);
            // Right-column elements start at rightColumnLeft and are 13 pixels narrower than a
            // column; left-column labels start at 10 and take the full colW.
            ResizeElement(label0b, rightColumnLeft, triggerWidth, 1);
            ResizeElement(label1a, 10, colW, 1);
            ResizeElement(label1b, rightColumnLeft, triggerWidth, 1);
            // The navigation button spans both columns.
            ResizeElement(button2, 10, fullRowWidth, 1);
            ResizeElement(label3, 10, colW, 1);
            ResizeElement(pushButton3, rightColumnLeft, triggerWidth, 1);
            // Passing false ends the suspension without forcing an immediate layout pass.
            this.ResumeLayout(false);
        }

        public override bool PlatformInit()
        {
            
            // Later calls return true without rebinding, so no element is added to the lists
            // twice.
            if(platformInitialized) {
                return true;
            }
            base.PlatformInit(); 
            unitless0 = new Unitless(label0a, label0b);
            unitless0.SetDomain(-1, int.MaxValue);
            unitless0.ListenTo(new WBSD_UI.Parameter[]{new Parameter("PAR_TEST_COIN_VALIDATION",Modules.PIB,200100)});
            this.stateElements.Add(unitless0);
            unitless0.AddDispenserType(DispenserType.C100);
            unitless0.AddDispenserType(DispenserType.C160);
            unitless0.AddDispenserType(DispenserType.C300);
            unitless0.AddDispenserType(DispenserType.C600);
            unitless0.AddDispenserType(DispenserType.C700);
            unitless0.Update();
            unitless1 = new Unitless(label1a, label1b);
            unitless1.SetDomain(0,1);
            // The 0 to 1 domain gets OFF and ON text items for its two values.
            unitless1.AddDomainItem(new DomainItem(0, "TXT_OFF"));
            unitless1.AddDomainItem(new DomainItem(1, "TXT_ON"));
            unitless1.ListenTo(new WBSD_UI.Parameter[]{new Parameter("PAR_TEST_FREE_VEND_SWITCH",Modules.PIB,200101)});
            this.stateElements.Add(unitless1);
            unitless1.AddDispenserType(DispenserType.C100);
            unitless1.AddDispenserType(DispenserType.C160);
            unitless1.AddDispenserType(DispenserType.C300);
            unitless1.AddDispenserType(DispenserType.C600);
            unitless1.AddDispenserType(DispenserType.C700);
            unitless1.Update();
            navigation2 = new WBSD_UI.Elements.Navigation.NavigationElement(button2);
            navigation2.Update();
            push3 = new Push(label3, pushButton3);
            // The trigger is set to INACTIVE with safe value 0 and enable value 1 before Preset
            // runs.
            push3.State = WBSD_UI.Elements.TriggerState.INACTIVE;
            push3.SafeValue = 0;
            push3.EnableValue = 1;
            push3.ListenTo(new WBSD_UI.Parameter[]{new Parameter("PAR_TEST_LCD",Modules.PIB,200104)});
            this.triggerElements.Add(push3);
            push3.AddDispenserType(DispenserType.C100);
            push3.AddDispenserType(DispenserType.C160);
            push3.AddDispenserType(DispenserType.C300);
            push3.AddDispenserType(DispenserType.C600);
            push3.AddDispenserType(DispenserType.C700);
            push3.Preset();
            // platformInitialized is still false here, so any Resize event raised by this fixed
            // size is ignored by the handler.
            this.Size = new System.Drawing.Size(640, 480);
            Language language = Language.GetLanguage();
            this.Text = language.GetText("TXT_SCR_NAME_28");
            this.label0a.Text = language.GetText("TXT_PAR_TEST_COIN_VALIDATION",true);
            this.label1a.Text = language.GetText("TXT_PAR_TEST_FREE_VEND_SWITCH",true);
            this.button2.Text = language.GetText("TXT_SCR_NAME_108",true);
            this.label3.Text = language.GetText("TXT_PAR_TEST_LCD",true);
            // From here on, resizes, including any raised by InitScreenSize, are laid out by the
            // handler.
            base.platformInitialized = true;
            InitScreenSize();
            return true;
        }

        protected override void OnClosed(System.EventArgs e)
        {
            base.OnClosed(e);
            // Clearing the flag makes a later PlatformInit call run the full setup again instead
            // of returning early.
            this.platformInitialized = false;
            this.Resize -= new System.EventHandler(this.PaymentTestScreenResize);
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        System.ComponentModel.IContainer components = null;
        System.Windows.Forms.Label label0a;
        System.Windows.Forms.Label label0b;
        System.Windows.Forms.Label label1a;
        System.Windows.Forms.Label label1b;
        System.Windows.Forms.Button button2;
        System.Windows.Forms.Label label3;
        PushButton pushButton3;

        /// <summary>
        /// Places the controls at fixed design positions for a 240 by 268 client area; the resize
        /// handler later recomputes their widths from the real client width.
        /// </summary>
        private void InitializeComponent()
        {
            this.label0a = new System.Windows.Forms.Label();
            this.label0b = new System.Windows.Forms.Label();
            this.label1a = new System.Windows.Forms.Label();
            this.label1b = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.pushButton3 = new PushButton();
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
            // label1a
            // 
            this.label1a.Location = new System.Drawing.Point(10, 32);
            this.label1a.Name = "label1a";
            this.label1a.Size = new System.Drawing.Size(75, 15);
            this.label1a.Text = "label";
            // 
            // label1b
            // 
            this.label1b.Location = new System.Drawing.Point(95, 32);
            this.label1b.Name = "label1b";
            this.label1b.Size = new System.Drawing.Size(75, 15);
            this.label1b.Text = "label";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(10, 59);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 22);
            this.button2.Text = "button";
            this.button2.Click += new System.EventHandler(button2_Click);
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
            this.pushButton3.MouseEvent += new PushButton.MouseEventCb(pushButton3_MouseEvent);
            this.pushButton3.TabStop = false;
            // 
            // PaymentTestScreen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label0a);
            this.Controls.Add(this.label0b);
            this.Controls.Add(this.label1a);
            this.Controls.Add(this.label1b);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pushButton3);
            this.Resize += new System.EventHandler(this.PaymentTestScreenResize);
            this.Name = "PaymentTestScreen";
            this.ShowInTaskbar = false;
            this.Text = "";
            this.ResumeLayout(false);

        }
    }
}

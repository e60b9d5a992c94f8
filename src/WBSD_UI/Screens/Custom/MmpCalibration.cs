/*
 * Drives a step-by-step pump calibration on the MMP module over CAN. A Calibrate button posts a
 * calibration command for a fixed percentage, and the matching Save button posts the measured
 * value typed beside it, in mL, for that same percentage. Either action locks the inputs, suspends
 * parameter reading on the shared DispenserCommunication and starts timerCalibration, which polls
 * for the module's answer each tick until a decisive result code arrives or the countdown runs
 * out. LanciatoSalva, set by whichever request was posted last, picks the set of result and
 * timeout messages the tick handler shows.
 */
#region

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace WBSD_UI.Screens.Custom
{
    public class MmpCalibration : ActionScreen
    {
        // Campi
        private byte[] Percentuale = { 30, 50, 80, 100 };

        const int CalibrationTimeout = 500;
        /// <summary>
        /// With the 200 ms timer interval this becomes 20000 / 200 = 100 ticks.
        /// </summary>
        const uint CalibrationTimeoutValue = 20000;     /* 20 seconds of timeout for a calibration request */
        uint CalibrationCountDown;                      /* Timer ticks left before the request times out */
        /// <summary>
        /// True when the pending request is a save from SaveSetPoint and false for a calibration
        /// command from SetPoint; the tick handler reads it to choose success, failure and timeout
        /// texts.
        /// </summary>
        bool LanciatoSalva;
        Request Req;                                /* Request sent to the MMP module */

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonSetPoint1;
        private System.Windows.Forms.Button buttonSaveOffset;
        private System.Windows.Forms.Label labelCurrentValue;
        private System.Windows.Forms.TextBox textBoxCurrentValue1;
        private System.Windows.Forms.Timer timerCalibration;
        private System.Windows.Forms.Button buttonSetPoint2;
        private System.Windows.Forms.Button buttonSetPoint3;
        private System.Windows.Forms.Button buttonSetPoint4;
        private System.Windows.Forms.Button buttonSaveSetPoint1;
        private System.Windows.Forms.Button buttonSaveSetPoint2;
        private System.Windows.Forms.Button buttonSaveSetPoint3;
        private System.Windows.Forms.Button buttonSaveSetPoint4;
        private System.Windows.Forms.TextBox textBoxCurrentValue2;
        private System.Windows.Forms.TextBox textBoxCurrentValue3;
        private System.Windows.Forms.TextBox textBoxCurrentValue4;
        private System.Windows.Forms.TextBox textBoxOffset;
        private System.Windows.Forms.Button buttonOffset;

        // Costruttori

        public MmpCalibration()
        {
            InitializeComponent();
        }

        /***************************************************************************/
        /***************             GESTIONE COMANDI                  *************/
        /***************************************************************************/

        private void buttonSetPoint1_Click(object sender, System.EventArgs e)
        {
            SetPoint(0);
        }

        private void buttonSetPoint2_Click(object sender, System.EventArgs e)
        {
            SetPoint(1);
        }

        private void buttonSetPoint3_Click(object sender, System.EventArgs e)
        {
            SetPoint(2);
        }

        private void buttonSetPoint4_Click(object sender, System.EventArgs e)
        {
            SetPoint(3);
        }

        /// <summary>
        /// Posts MSG_MMP_CALIBRATION_CMD for pump 0 with percentage Percentuale[NumSetPoint] and a
        /// zero value; NumSetPoint 1 sends 50, and an index above 3 throws
        /// IndexOutOfRangeException. The inputs are locked and parameter reading suspended before
        /// posting, so the countdown is already running when an answer can arrive.
        /// </summary>
        private void SetPoint(uint NumSetPoint)
        {
            // Variabili
            DispenserCommunication WbdCom = DispenserCommunication.GetDispenserCommunication();

            ButtonsEnable(false);
            WbdCom.ReadParametersSuspended = true;

            LanciatoSalva = false;

            Req = new Request(RequestType.CAN,           /* type of request */
                                   Modules.MMP,            /* destination */
                                   DefMessageId.MSG_MMP_CALIBRATION_CMD, /* message id */
                                   0x00,                   /* Pump_Number*/
                                   Percentuale[NumSetPoint], /* percentage */
                                   0);

            WbdCom.PostRequest(Req);
        }

        /// <summary>
        /// One switch for both lock states: false disables every set point button, text box and
        /// save button, loads the countdown and starts the timer; true re-enables them, zeroes the
        /// countdown and stops the timer. The countdown uses the timer's live Interval, 20000 / 200
        /// = 100 ticks; an Interval above 20000 would give 0 ticks and the tick handler would then
        /// do nothing.
        /// </summary>
        private void ButtonsEnable(bool Enabled)
        {
            buttonSetPoint1.Enabled = Enabled;
            buttonSetPoint2.Enabled = Enabled;
            buttonSetPoint3.Enabled = Enabled;
            buttonSetPoint4.Enabled = Enabled;

            textBoxCurrentValue1.Enabled = Enabled;
            textBoxCurrentValue2.Enabled = Enabled;
            textBoxCurrentValue3.Enabled = Enabled;
            textBoxCurrentValue4.Enabled = Enabled;

            buttonSaveSetPoint1.Enabled = Enabled;
            buttonSaveSetPoint2.Enabled = Enabled;
            buttonSaveSetPoint3.Enabled = Enabled;
            buttonSaveSetPoint4.Enabled = Enabled;

            CalibrationCountDown = Enabled ? 0 : (CalibrationTimeoutValue / (uint)timerCalibration.Interval);

            timerCalibration.Enabled = !Enabled;
        }

        /// <summary>
        /// ushort.Parse rejects empty, non-numeric, negative or above-65535 text, so SaveSetPoint
        /// never runs and message 44 is shown if its localized text is not empty; any exception
        /// from SaveSetPoint lands in the same catch. The next three save handlers repeat this for
        /// their own box and index.
        /// </summary>
        private void buttonSaveSetPoint1_Click(object sender, System.EventArgs e)
        {
            try
            {
                ushort Value = ushort.Parse(textBoxCurrentValue1.Text);
                SaveSetPoint(0, Value);
            }
            catch
            {
                Language Lang = Language.GetLanguage();
                String Msg = Lang.GetText("TXT_UI_MESSAGE_44", false);
                if (Msg.Length > 0)
                {
                    MessageBox.Show(Msg, Lang.GetText("TXT_UI_MESSAGE_01", false));
                }
            }
        }

        private void buttonSaveSetPoint2_Click(object sender, System.EventArgs e)
        {
            try
            {
                ushort Value = ushort.Parse(textBoxCurrentValue2.Text);
                SaveSetPoint(1, Value);
            }
            catch
            {
                Language Lang = Language.GetLanguage();
                String Msg = Lang.GetText("TXT_UI_MESSAGE_44", false);
                if (Msg.Length > 0)
                {
                    MessageBox.Show(Msg, Lang.GetText("TXT_UI_MESSAGE_01", false));
                }
            }
        }

        private void buttonSaveSetPoint3_Click(object sender, System.EventArgs e)
        {
            try
            {
                ushort Value = ushort.Parse(textBoxCurrentValue3.Text);
                SaveSetPoint(2, Value);
            }
            catch
            {
                Language Lang = Language.GetLanguage();
                String Msg = Lang.GetText("TXT_UI_MESSAGE_44", false);
                if (Msg.Length > 0)
                {
                    MessageBox.Show(Msg, Lang.GetText("TXT_UI_MESSAGE_01", false));
                }
            }
        }

        /// <summary>
        /// The fourth row starts hidden in the designer, so this handler and index 3, percentage
        /// 100, are reachable only if those controls are made visible.
        /// </summary>
        private void buttonSaveSetPoint4_Click(object sender, System.EventArgs e)
        {
            try
            {
                ushort Value = ushort.Parse(textBoxCurrentValue4.Text);
                SaveSetPoint(3, Value);
            }
            catch
            {
                Language Lang = Language.GetLanguage();
                String Msg = Lang.GetText("TXT_UI_MESSAGE_44", false);
                if (Msg.Length > 0)
                {
                    MessageBox.Show(Msg, Lang.GetText("TXT_UI_MESSAGE_01", false));
                }
            }
        }

        /// <summary>
        /// Same lock-and-post sequence as SetPoint, but with MSG_MMP_CALIBRATION_SETVALUE, the set
        /// point's percentage and the user's measured Value, and LanciatoSalva set so the answer is
        /// read as a save result. Saving row 2 with 47 sends percentage 50 and value 47.
        /// </summary>
        private void SaveSetPoint(uint NumSetPoint, ushort Value)
        {
            DispenserCommunication WbdCom = DispenserCommunication.GetDispenserCommunication();
            ButtonsEnable(false);
            WbdCom.ReadParametersSuspended = true;

            LanciatoSalva = true;

            Req = new Request(RequestType.CAN,           /* type of request */
                               Modules.MMP,            /* destination */
                               DefMessageId.MSG_MMP_CALIBRATION_SETVALUE, /* message id */
                               0x00,                   /* Pump_Number */
                               Percentuale[NumSetPoint], /* percentage */
                               Value);           /* measured value in mL */

            WbdCom.PostRequest(Req);
        }

        private void buttonOffset_Click(object sender, System.EventArgs e)
        {

        }

        private void buttonSaveOffset_Click(object sender, System.EventArgs e)
        {

        }

        /***************************************************************************/
        /***************             GESTIONE TIMER                  *************/
        /***************************************************************************/

        private void timerCalibration_Tick(object sender, System.EventArgs e)
        {
            // A zero countdown means no request is pending, so ticks that arrive after unlocking
            // do nothing.
            if (CalibrationCountDown > 0)
            {
                DispenserCommunication WbdCom = DispenserCommunication.GetDispenserCommunication();

                // Pre-decrement: from 100 the handler polls on 99 ticks and treats the 100th as
                // the timeout. Reading resumes and the screen unlocks before the message box, so
                // the stopped timer cannot tick again while the modal box is open.
                if (--CalibrationCountDown == 0)
                {
                    WbdCom.ReadParametersSuspended = false;

                    ButtonsEnable(true);

                    Language Lang = Language.GetLanguage();
                    String Msg;
                    // Timeout text 45 for a calibration command and 46 for a save, the same texts
                    // the failure branches below use.
                    if (LanciatoSalva == false)
                    {
                        Msg = Lang.GetText("TXT_UI_MESSAGE_45", false);
                    }
                    else
                    {
                        Msg = Lang.GetText("TXT_UI_MESSAGE_46", false);
                    }
                    if (Msg.Length > 0)
                    {
                        MessageBox.Show(Msg, Lang.GetText("TXT_UI_MESSAGE_01", false));
                    }
                }
                else
                {
                    DispenserMessage response;

                    // A false return means no answer yet; the countdown keeps running and the next
                    // tick polls again.
                    if (WbdCom.MmpReadAnswer(out response))
                    {
                        // The log indexes Data[0] to Data[11], so every answer handled here needs
                        // at least 12 data bytes.
                        Log("Calibration good answer Id " + response.MessageId.ToString("X4") +
                            " len " + response.Length.ToString() +
                            " val " +
                            response.Data[0].ToString("X2") + " " +
                            response.Data[1].ToString("X2") + " " +
                            response.Data[2].ToString("X2") + " " +
                            response.Data[3].ToString("X2") + " " +
                            response.Data[4].ToString("X2") + " " +
                            response.Data[5].ToString("X2") + " " +
                            response.Data[6].ToString("X2") + " " +
                            response.Data[7].ToString("X2") + " " +
                            response.Data[8].ToString("X2") + " " +
                            response.Data[9].ToString("X2") + " " +
                            response.Data[10].ToString("X2") + " " +
                            response.Data[11].ToString("X2"));
                        // Result code built from the first four data bytes, most significant
                        // first: bytes 00 00 01 02 give 0x00000102 = 258.
                        UInt32 Code = (UInt32)((response.Data[0] << 24) + (response.Data[1] << 16) + (response.Data[2] << 8) + response.Data[3]);

                        if (LanciatoSalva == true)
                        {
                            // For a save, MAV_NONE keeps waiting and every other code unlocks the
                            // screen. MAV_COMMAND_ACCEPTED reports success as for a set point,
                            // MAV_CALIBRATION_FAILED has its own message and the rest share the
                            // save-failure text.
                            switch (Code)
                            {
                                case (uint)ResultCode.MAV_NONE:
                                    break;
                                case (uint)ResultCode.MAV_COMMAND_ACCEPTED:
                                    // Each decisive branch resumes parameter reading and unlocks
                                    // before showing its message, for the same reason as on
                                    // timeout.
                                    WbdCom.ReadParametersSuspended = false;

                                    ButtonsEnable(true);

                                    Language Lang8 = Language.GetLanguage();
                                    String Msg8 = Lang8.GetText("TXT_UI_MESSAGE_47", false);
                                    if (Msg8.Length > 0)
                                    {
                                        MessageBox.Show(Msg8, Lang8.GetText("TXT_UI_MESSAGE_01", false));
                                    }
                                    break;
                                case (uint)ResultCode.MAV_CALIBRATION_FAILED:
                                    WbdCom.ReadParametersSuspended = false;

                                    ButtonsEnable(true);

                                    Language Lang7 = Language.GetLanguage();
                                    String Msg7 = Lang7.GetText("TXT_UI_MESSAGE_48", false);
                                    if (Msg7.Length > 0)
                                    {
                                        MessageBox.Show(Msg7, Lang7.GetText("TXT_UI_MESSAGE_01", false));
                                    }
                                    break;
                                case (uint)ResultCode.MAV_SEND_BUSY:
                                case (uint)ResultCode.MAV_INVALID_PARAMETERS:
                                case (uint)ResultCode.MAV_COMMAND_FAILURE:
                                default:
                                    WbdCom.ReadParametersSuspended = false;

                                    ButtonsEnable(true);

                                    Language Lang = Language.GetLanguage();
                                    String Msg = Lang.GetText("TXT_UI_MESSAGE_46", false);
                                    if (Msg.Length > 0)
                                    {
                                        MessageBox.Show(Msg, Lang.GetText("TXT_UI_MESSAGE_01", false));
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // For a calibration command MAV_NONE keeps waiting,
                            // MAV_COMMAND_ACCEPTED unlocks with success text 47, and every other
                            // code, MAV_CALIBRATION_FAILED included, unlocks with failure text 45.
                            switch (Code)
                            {
                                case (uint)ResultCode.MAV_NONE:
                                    break;
                                case (uint)ResultCode.MAV_COMMAND_ACCEPTED:
                                    WbdCom.ReadParametersSuspended = false;

                                    ButtonsEnable(true);

                                    Language Lang2 = Language.GetLanguage();
                                    String Msg2 = Lang2.GetText("TXT_UI_MESSAGE_47", false);
                                    if (Msg2.Length > 0)
                                    {
                                        MessageBox.Show(Msg2, Lang2.GetText("TXT_UI_MESSAGE_01", false));
                                    }
                                    break;
                                case (uint)ResultCode.MAV_COMMAND_FAILURE:
                                case (uint)ResultCode.MAV_SEND_BUSY:
                                case (uint)ResultCode.MAV_INVALID_PARAMETERS:
                                default:
                                    WbdCom.ReadParametersSuspended = false;

                                    ButtonsEnable(true);

                                    Language Lang3 = Language.GetLanguage();
                                    String Msg3 = Lang3.GetText("TXT_UI_MESSAGE_45", false);
                                    if (Msg3.Length > 0)
                                    {
                                        MessageBox.Show(Msg3, Lang3.GetText("TXT_UI_MESSAGE_01", false));
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            else
            {
                return;
            }
        }

        /***************************************************************************/
        /***************        FUNZIONI DI DEFAULT                  *************/
        /***************************************************************************/

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes timerCalibration, which is created inside that
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: timerCalibration gets its 200 ms Interval here, which ButtonsEnable
        /// divides into the timeout, and the fourth set point row and the offset controls start
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelCurrentValue = new System.Windows.Forms.Label();
            this.timerCalibration = new System.Windows.Forms.Timer(this.components);
            this.buttonSetPoint1 = new System.Windows.Forms.Button();
            this.buttonSetPoint2 = new System.Windows.Forms.Button();
            this.buttonSetPoint3 = new System.Windows.Forms.Button();
            this.buttonSetPoint4 = new System.Windows.Forms.Button();
            this.buttonSaveSetPoint1 = new System.Windows.Forms.Button();
            this.buttonSaveSetPoint2 = new System.Windows.Forms.Button();
            this.buttonSaveSetPoint3 = new System.Windows.Forms.Button();
            this.buttonSaveSetPoint4 = new System.Windows.Forms.Button();
            this.buttonSaveOffset = new System.Windows.Forms.Button();
            this.textBoxCurrentValue1 = new System.Windows.Forms.TextBox();
            this.textBoxCurrentValue2 = new System.Windows.Forms.TextBox();
            this.textBoxCurrentValue3 = new System.Windows.Forms.TextBox();
            this.textBoxCurrentValue4 = new System.Windows.Forms.TextBox();
            this.textBoxOffset = new System.Windows.Forms.TextBox();
            this.buttonOffset = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCurrentValue
            // 
            this.labelCurrentValue.AutoSize = true;
            this.labelCurrentValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentValue.Location = new System.Drawing.Point(190, -3);
            this.labelCurrentValue.Name = "labelCurrentValue";
            this.labelCurrentValue.Size = new System.Drawing.Size(128, 17);
            this.labelCurrentValue.TabIndex = 1;
            this.labelCurrentValue.Text = "Current Value (mL)";
            this.labelCurrentValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timerCalibration
            // 
            this.timerCalibration.Interval = 200;
            this.timerCalibration.Tick += new System.EventHandler(this.timerCalibration_Tick);
            // 
            // buttonSetPoint1
            // 
            this.buttonSetPoint1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSetPoint1.Location = new System.Drawing.Point(34, 23);
            this.buttonSetPoint1.Name = "buttonSetPoint1";
            this.buttonSetPoint1.Size = new System.Drawing.Size(155, 37);
            this.buttonSetPoint1.TabIndex = 0;
            this.buttonSetPoint1.Text = "Calibrate point 1";
            this.buttonSetPoint1.UseVisualStyleBackColor = true;
            this.buttonSetPoint1.Click += new System.EventHandler(this.buttonSetPoint1_Click);
            // 
            // buttonSetPoint2
            // 
            this.buttonSetPoint2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSetPoint2.Location = new System.Drawing.Point(34, 74);
            this.buttonSetPoint2.Name = "buttonSetPoint2";
            this.buttonSetPoint2.Size = new System.Drawing.Size(155, 37);
            this.buttonSetPoint2.TabIndex = 0;
            this.buttonSetPoint2.Text = "Calibrate point 2";
            this.buttonSetPoint2.UseVisualStyleBackColor = true;
            this.buttonSetPoint2.Click += new System.EventHandler(this.buttonSetPoint2_Click);
            // 
            // buttonSetPoint3
            // 
            this.buttonSetPoint3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSetPoint3.Location = new System.Drawing.Point(34, 125);
            this.buttonSetPoint3.Name = "buttonSetPoint3";
            this.buttonSetPoint3.Size = new System.Drawing.Size(155, 37);
            this.buttonSetPoint3.TabIndex = 0;
            this.buttonSetPoint3.Text = "Calibrate point 3";
            this.buttonSetPoint3.UseVisualStyleBackColor = true;
            this.buttonSetPoint3.Click += new System.EventHandler(this.buttonSetPoint3_Click);
            // 
            // buttonSetPoint4
            // 
            this.buttonSetPoint4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSetPoint4.Location = new System.Drawing.Point(34, 176);
            this.buttonSetPoint4.Name = "buttonSetPoint4";
            this.buttonSetPoint4.Size = new System.Drawing.Size(155, 37);
            this.buttonSetPoint4.TabIndex = 0;
            this.buttonSetPoint4.Text = "Calibrate point 4";
            this.buttonSetPoint4.UseVisualStyleBackColor = true;
            this.buttonSetPoint4.Visible = false;
            this.buttonSetPoint4.Click += new System.EventHandler(this.buttonSetPoint4_Click);
            // 
            // buttonSaveSetPoint1
            // 
            this.buttonSaveSetPoint1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveSetPoint1.Location = new System.Drawing.Point(326, 23);
            this.buttonSaveSetPoint1.Name = "buttonSaveSetPoint1";
            this.buttonSaveSetPoint1.Size = new System.Drawing.Size(106, 37);
            this.buttonSaveSetPoint1.TabIndex = 0;
            this.buttonSaveSetPoint1.Text = "Save";
            this.buttonSaveSetPoint1.UseVisualStyleBackColor = true;
            this.buttonSaveSetPoint1.Click += new System.EventHandler(this.buttonSaveSetPoint1_Click);
            // 
            // buttonSaveSetPoint2
            // 
            this.buttonSaveSetPoint2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveSetPoint2.Location = new System.Drawing.Point(326, 74);
            this.buttonSaveSetPoint2.Name = "buttonSaveSetPoint2";
            this.buttonSaveSetPoint2.Size = new System.Drawing.Size(106, 37);
            this.buttonSaveSetPoint2.TabIndex = 0;
            this.buttonSaveSetPoint2.Text = "Save";
            this.buttonSaveSetPoint2.UseVisualStyleBackColor = true;
            this.buttonSaveSetPoint2.Click += new System.EventHandler(this.buttonSaveSetPoint2_Click);
            // 
            // buttonSaveSetPoint3
            // 
            this.buttonSaveSetPoint3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveSetPoint3.Location = new System.Drawing.Point(326, 125);
            this.buttonSaveSetPoint3.Name = "buttonSaveSetPoint3";
            this.buttonSaveSetPoint3.Size = new System.Drawing.Size(106, 37);
            this.buttonSaveSetPoint3.TabIndex = 0;
            this.buttonSaveSetPoint3.Text = "Save";
            this.buttonSaveSetPoint3.UseVisualStyleBackColor = true;
            this.buttonSaveSetPoint3.Click += new System.EventHandler(this.buttonSaveSetPoint3_Click);
            // 
            // buttonSaveSetPoint4
            // 
            this.buttonSaveSetPoint4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveSetPoint4.Location = new System.Drawing.Point(326, 176);
            this.buttonSaveSetPoint4.Name = "buttonSaveSetPoint4";
            this.buttonSaveSetPoint4.Size = new System.Drawing.Size(106, 37);
            this.buttonSaveSetPoint4.TabIndex = 0;
            this.buttonSaveSetPoint4.Text = "Save";
            this.buttonSaveSetPoint4.UseVisualStyleBackColor = true;
            this.buttonSaveSetPoint4.Visible = false;
            this.buttonSaveSetPoint4.Click += new System.EventHandler(this.buttonSaveSetPoint4_Click);
            // 
            // buttonSaveOffset
            // 
            this.buttonSaveOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveOffset.Location = new System.Drawing.Point(326, 262);
            this.buttonSaveOffset.Name = "buttonSaveOffset";
            this.buttonSaveOffset.Size = new System.Drawing.Size(106, 37);
            this.buttonSaveOffset.TabIndex = 0;
            this.buttonSaveOffset.Text = "Save";
            this.buttonSaveOffset.UseVisualStyleBackColor = true;
            this.buttonSaveOffset.Visible = false;
            this.buttonSaveOffset.Click += new System.EventHandler(this.buttonSaveOffset_Click);
            // 
            // textBoxCurrentValue1
            // 
            this.textBoxCurrentValue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCurrentValue1.Location = new System.Drawing.Point(203, 26);
            this.textBoxCurrentValue1.Name = "textBoxCurrentValue1";
            this.textBoxCurrentValue1.Size = new System.Drawing.Size(92, 29);
            this.textBoxCurrentValue1.TabIndex = 2;
            // 
            // textBoxCurrentValue2
            // 
            this.textBoxCurrentValue2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCurrentValue2.Location = new System.Drawing.Point(203, 77);
            this.textBoxCurrentValue2.Name = "textBoxCurrentValue2";
            this.textBoxCurrentValue2.Size = new System.Drawing.Size(92, 29);
            this.textBoxCurrentValue2.TabIndex = 2;
            // 
            // textBoxCurrentValue3
            // 
            this.textBoxCurrentValue3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCurrentValue3.Location = new System.Drawing.Point(203, 128);
            this.textBoxCurrentValue3.Name = "textBoxCurrentValue3";
            this.textBoxCurrentValue3.Size = new System.Drawing.Size(92, 29);
            this.textBoxCurrentValue3.TabIndex = 2;
            // 
            // textBoxCurrentValue4
            // 
            this.textBoxCurrentValue4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCurrentValue4.Location = new System.Drawing.Point(203, 179);
            this.textBoxCurrentValue4.Name = "textBoxCurrentValue4";
            this.textBoxCurrentValue4.Size = new System.Drawing.Size(92, 29);
            this.textBoxCurrentValue4.TabIndex = 2;
            this.textBoxCurrentValue4.Visible = false;
            // 
            // textBoxOffset
            // 
            this.textBoxOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOffset.Location = new System.Drawing.Point(203, 265);
            this.textBoxOffset.Name = "textBoxOffset";
            this.textBoxOffset.Size = new System.Drawing.Size(92, 29);
            this.textBoxOffset.TabIndex = 2;
            this.textBoxOffset.Visible = false;
            // 
            // buttonOffset
            // 
            this.buttonOffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOffset.Location = new System.Drawing.Point(34, 262);
            this.buttonOffset.Name = "buttonOffset";
            this.buttonOffset.Size = new System.Drawing.Size(137, 37);
            this.buttonOffset.TabIndex = 0;
            this.buttonOffset.Text = "Air valve offset";
            this.buttonOffset.UseVisualStyleBackColor = true;
            this.buttonOffset.Visible = false;
            this.buttonOffset.Click += new System.EventHandler(this.buttonOffset_Click);
            // 
            // MmpCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 313);
            this.Controls.Add(this.textBoxOffset);
            this.Controls.Add(this.textBoxCurrentValue4);
            this.Controls.Add(this.textBoxCurrentValue3);
            this.Controls.Add(this.textBoxCurrentValue2);
            this.Controls.Add(this.textBoxCurrentValue1);
            this.Controls.Add(this.labelCurrentValue);
            this.Controls.Add(this.buttonSaveOffset);
            this.Controls.Add(this.buttonOffset);
            this.Controls.Add(this.buttonSetPoint4);
            this.Controls.Add(this.buttonSetPoint3);
            this.Controls.Add(this.buttonSetPoint2);
            this.Controls.Add(this.buttonSaveSetPoint4);
            this.Controls.Add(this.buttonSaveSetPoint3);
            this.Controls.Add(this.buttonSaveSetPoint2);
            this.Controls.Add(this.buttonSaveSetPoint1);
            this.Controls.Add(this.buttonSetPoint1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MmpCalibration";
            this.Text = "MmpCalibration";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

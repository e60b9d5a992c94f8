/*
 * Asks the operator to confirm, then sends the MMP module a CAN autoreset command and waits for
 * its answer without blocking the UI. The Yes handler suspends the background parameter reading,
 * posts the request and arms a 200 ms timer with a countdown. Each tick polls for the reply until
 * it arrives or the countdown runs out. Either outcome resumes parameter reading, re-enables Yes
 * and shows a message, and a reply with the matching ID also closes the screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WBSD_UI.Screens.Custom
{
    public class MmpResetDefaults : ActionScreen
    {
        // inserisce un tempo massimo per attendere la risposta
        private const uint ResetTimeoutValue = 40000; // in millisecondi
        /// <summary>
        /// Ticks left before giving up: 40000 / 200 ms interval = 200 ticks. A non-zero value means
        /// a reset is pending.
        /// </summary>
        private uint ResetCountDown; // conteggio delle sicurezze del tempo per la risposta
        private Request Req;

        private IContainer components;
        private System.Windows.Forms.Timer timerResetDefaults;

        private Label labelAreYouSure;
        private Button buttonYes;

        public MmpResetDefaults()
        {
            InitializeComponent();
        }

        private void buttonYes_Click(object sender, EventArgs e)
        {
            DispenserCommunication Dc = DispenserCommunication.GetDispenserCommunication();
            // Arms the countdown and timer and disables Yes before the request goes out.
            ButtonsEnable(false);
            Dc.ReadParametersSuspended = true;
            System.Threading.Thread.Sleep(100);
            // il tempo ad attesa della risposta vale ResetTimeoutValue quale direttamente funzione dell'intervallo del timer
            Req = new Request(RequestType.CAN, Modules.MMP, DefMessageId.MSG_MMP_AUTORESET_MODE, 0, 0, 0);
            Dc.PostRequest(Req);
        }

        /// <summary>
        /// false starts the wait and true ends it; the countdown is 0 whenever Yes is enabled, so
        /// the timer and Dispose treat non-zero as a pending reset.
        /// </summary>
        private void ButtonsEnable(bool Enabled)
        {
            buttonYes.Enabled = Enabled;
            ResetCountDown = (Enabled ? 0 : ResetTimeoutValue / (uint)timerResetDefaults.Interval);
            timerResetDefaults.Enabled = !Enabled;
        }

        private void timerResetDefaults_Tick(object sender, EventArgs e)
        {
            if (0 < ResetCountDown)
            {
                DispenserCommunication Dc = DispenserCommunication.GetDispenserCommunication();
                // The decrement comes first, so the tick that reaches zero reports the timeout
                // instead of polling.
                if (0 == --ResetCountDown)
                {
                    Dc.ReadParametersSuspended = false;
                    ButtonsEnable(true);
                    Language language = Language.GetLanguage();
                    String message = language.GetText("TXT_UI_MESSAGE_50"); // nessuna risposta entro il tempo massimo
                    if (message.Length > 0)
                    {
                        MessageBox.Show(message, language.GetText("TXT_UI_MESSAGE_01"));
                    }
                }
                else
                {
                    // controlla l'arrivo della risposta
                    DispenserMessage NewMsg;
                    // A reply with another message ID is only logged, and polling continues on the
                    // next tick.
                    if (Dc.MmpTestReadAnswer(out NewMsg))
                    {
                        Log("Reset defaults good answer Id " + NewMsg.MessageId.ToString("X4") + " len " + NewMsg.Length.ToString() + " val " + NewMsg.Data[0].ToString("X2") + " " + NewMsg.Data[1].ToString("X2") + " " + NewMsg.Data[2].ToString("X2") + " " + NewMsg.Data[3].ToString("X2") + " " + NewMsg.Data[4].ToString("X2") + " " + NewMsg.Data[5].ToString("X2") + " " + NewMsg.Data[6].ToString("X2") + " " + NewMsg.Data[7].ToString("X2") + " " + NewMsg.Data[8].ToString("X2") + " " + NewMsg.Data[9].ToString("X2") + " " + NewMsg.Data[10].ToString("X2") + " " + NewMsg.Data[11].ToString("X2"));
                        if (DefMessageId.MSG_MMP_AUTORESET_MODE == NewMsg.MessageId)
                        {
                            // The first four data bytes form a big-endian value: bytes 00 00 00 02
                            // give 2, the only value reported as success.
                            uint value = ((uint)(NewMsg.Data[0])) << 24 | ((uint)(NewMsg.Data[1])) << 16 | ((uint)(NewMsg.Data[2])) << 8 | ((uint)(NewMsg.Data[3]));
                            Dc.ReadParametersSuspended = false;
                            ButtonsEnable(true);
                            Language language = Language.GetLanguage();
                            if (2 == value)
                            {
                                // confermato reset valori di default
                                String message = language.GetText("TXT_UI_MESSAGE_51");
                                if (message.Length > 0)
                                {
                                    MessageBox.Show(message, language.GetText("TXT_UI_MESSAGE_01"));
                                }
                            }
                            else
                            {
                                // errore reset valori di default
                                String message = language.GetText("TXT_UI_MESSAGE_50");
                                if (message.Length > 0)
                                {
                                    MessageBox.Show(message, language.GetText("TXT_UI_MESSAGE_01"));
                                }
                            }
                            // ButtonsEnable(true) has already zeroed the countdown, so Dispose
                            // leaves the suspension flag alone.
                            Close();
                        }
                    }
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Closing while a reset is pending resumes parameter reading so it is not left
            // suspended.
            if (disposing && (0 < ResetCountDown))
            {
                DispenserCommunication.GetDispenserCommunication().ReadParametersSuspended = false;
                ResetCountDown = 0;
            }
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
            this.components = new System.ComponentModel.Container();
            this.timerResetDefaults = new System.Windows.Forms.Timer(this.components);
            this.labelAreYouSure = new System.Windows.Forms.Label();
            this.buttonYes = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // timerResetDefaults
            // 
            this.timerResetDefaults.Interval = 200;
            this.timerResetDefaults.Tick += new System.EventHandler(this.timerResetDefaults_Tick);
            // 
            // labelAreYouSure
            // 
            this.labelAreYouSure.AutoSize = true;
            this.labelAreYouSure.Location = new System.Drawing.Point(34, 22);
            this.labelAreYouSure.Name = "labelAreYouSure";
            this.labelAreYouSure.Size = new System.Drawing.Size(237, 13);
            this.labelAreYouSure.TabIndex = 0;
            this.labelAreYouSure.Text = "Are you sure you want to reset MMP parameters?";
            this.labelAreYouSure.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // buttonYes
            // 
            this.buttonYes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonYes.Location = new System.Drawing.Point(99, 64);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new System.Drawing.Size(95, 38);
            this.buttonYes.TabIndex = 1;
            this.buttonYes.Text = "Yes";
            this.buttonYes.UseVisualStyleBackColor = true;
            this.buttonYes.Click += new System.EventHandler(this.buttonYes_Click);
            // 
            // MmpResetDefaults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 125);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.labelAreYouSure);
            this.Name = "MmpResetDefaults";
            this.Text = "MmpResetDefaults";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

/*
 * Shows and edits the descaling setting of the MMP module, which is stored as one liter parameter
 * (page 0, id 124), and lets the user reset the module's descaling counter over CAN. When the form
 * is first shown, LoadParameters reads the parameter, maps it onto the hardness combo through the
 * Liters table, and calls RefreshButton to set the ON/OFF label and the counter controls; it then
 * fetches the remaining-liter counter. Saving writes Liters[selected index] back, and on success
 * it refreshes the same controls and re-reads the counter. Every device call blocks the UI thread
 * until it answers or times out.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace WBSD_UI.Screens.Custom
{
	/// <summary>
	/// Descaling settings
	/// </summary>
	public class MmpDescaling : WBSD_UI.Screens.SettingsScreen
	{
        private const uint TestingTimeoutValue = 20000;
        private const uint IdLiters = 124;
        private const uint MaxWaitSuspended = 40;
        private const uint StartCountDown = 30;
        private const uint MaxRetry = 5;
        /// <summary>
        /// Indexed in step with the hardness combo items, so index 0 ("&lt;8") holds 0 and each
        /// later index holds the liter value for that hardness, falling from 180 down to 20.
        /// </summary>
        private readonly uint[] Liters = new uint[11] { 0, 180, 170, 160, 150, 140, 100, 80, 60, 40, 20 };

        private Request Req =null;
        /// <summary>
        /// Set in the constructor and cleared on the first load, so the device is read only on the
        /// first Shown event.
        /// </summary>
        private Boolean PrimaAttivazione = false;
        /// <summary>
        /// required designer variable
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button buttonRescaleCounters;
        private ComboBox comboBoxHardness;
        private System.Windows.Forms.Timer timerDescaleCounters;
        private Label labelHardness;
        private Button buttonSave;
        private Label labelDescalingEnable;
        private Label ValueDescalingFunction;
        private Label labelResetCounters;
        private Label labelRemainingCounters;
        private Label valueRemainingCounters;

        /// <summary>
		/// constructor
		/// </summary>
		public MmpDescaling()
		{
			InitializeComponent();

            PrimaAttivazione = true;
            /// <summary>
            /// signals that all the settings have been saved
            /// </summary>
            SetAllSettingsSaved(true);                  

		    /// <summary>
		    /// removing this to not fire the event updateButtons
		    /// </summary>			
		    saveMenuItem.Visible = false;            
            // Starts at "<8" (value 0), and stays there if the first read fails.
            comboBoxHardness.SelectedIndex = 0;
		}
		/// <summary>
		/// destructor
		/// </summary>
		~MmpDescaling()
		{}

        /// <summary>
        /// in this point i know that the form has shown up and i can read and write data without any problem
        /// </summary>
        private void MmpDescaling_Shown(object sender, System.EventArgs e)
        {
            // The button is greyed out while the blocking reads run on the UI thread.
            buttonSave.Enabled = false;
            this.LoadParameters();
            buttonSave.Enabled = true;
        }
        /// <summary>
        /// load the parameters of the form
        /// </summary>
        private void LoadParameters()
        {
            if (PrimaAttivazione)
            {
                PrimaAttivazione = false;
                // Paints the form before the blocking requests start, so the screen is not blank
                // while it waits.
                this.Refresh();
                this.LoadLiters();
                LoadDescalingCounter();
            }
            
        }

        /// <summary>
        /// Load the liters settings
        /// </summary>
        private void LoadLiters()
        {
            Modules Module = Modules.MMP;
            uint Page = 0;
            uint Id = IdLiters;
            Language Lang;
            string Mess;
            /// <summary>
            ///  send the read request
            /// </summary>
            Log("---- Liters request start");
            // The parameter address puts the page in the upper 16 bits and the id in the lower
            // ones, so page 0 with id 124 gives 124.
            Request readRequest = new Request(RequestType.PARAMETER, true, new Parameter(Module, ((int)Page << 16) + ((int)Id), 0), true, true);
            if (Utils.PostRequestAndWaitUntilReady(readRequest, 2000) && readRequest.ResultOk)
            {
                int DaScrivere = readRequest.Parameter.Value;

                // A stored 0 means the function is off and maps straight to "<8".
                if (DaScrivere ==(int) Liters[0])
                {
                    comboBoxHardness.SelectedIndex = 0;
                }
                else
                {
                    // Index 1 is the fallback for a value above 180, such as 200, because no table
                    // entry is large enough to match.
                    comboBoxHardness.SelectedIndex = 1;
                    // Scans from the smallest liter value upward and keeps the first entry that is
                    // not smaller than the read value. For 155, the checks against 20, 40, 60, 80,
                    // 100, 140 and 150 fail, then 160 at index 3 matches, so the combo shows "10".
                    for (int Loop = Liters.Length - 1; Loop > 0; Loop--)
                    {
                        if (DaScrivere <= (int)Liters[Loop])
                        {
                            comboBoxHardness.SelectedIndex = Loop;
                            break;
                        }
                    }
                }
                Log("---- Liters value " + DaScrivere.ToString() + " Index " + comboBoxHardness.SelectedIndex.ToString());
                // The label and controls follow the value read from the device, not the combo
                // index.
                RefreshButton(DaScrivere);
            }
            else
            {
                // On failure, the combo and labels keep their earlier state and only a localized
                // notice is shown, if its text is not empty.
                Log("Liters request error");
                /// <summary>
                /// inform messagebox
                /// </summary>
                Lang = Language.GetLanguage();
                Mess = Lang.GetText("TXT_UI_MESSAGE_42", false);
                if (Mess.Length > 0)
                {
                    MessageBox.Show(Mess, Lang.GetText("TXT_UI_MESSAGE_01", false));
                }
            }
        }
        
        private void LoadDescalingCounter()
        {
            Log("---- LoadDescalingCounter start");         
            DispenserCommunication.GetDispenserCommunication();
            // Asks the MCB module for the descale counter. The short 100 ms timeout means a slow
            // reply counts as failure.
            Request CounterReq = new Request(RequestType.CAN, Modules.MCB, DefMessageId.MSG_MMP_REQUEST_DESCALE_COUNTER, 0x00, 0x00, 0);
            if (Utils.PostRequestAndWaitUntilReady(CounterReq, 100) && CounterReq.ResultOk)
            {
                    Log("---- LoadDescalingCounter success");
                    // MmpResult is shown as the liters left before descaling is needed.
                    valueRemainingCounters.Text = CounterReq.MmpResult.ToString();
            }
            else
            {
                    // On failure, the counter label keeps its previous text.
                    Log("---- LoadDescalingCounter bad answer");
             }
         }

        private void RefreshButton(int Value)
        {
            // Values below 8 count as off. Of the table values, only the 0 at index 0 is below 8,
            // and every other entry is 20 or more, so it shows ON.
            if (Value <8)
            {
                ValueDescalingFunction.Text = "OFF";
                labelRemainingCounters.Visible = false;
                valueRemainingCounters.Visible = false;
                labelResetCounters.Visible = false;
                buttonRescaleCounters.Visible = false;

            }
            else
            {
                ValueDescalingFunction.Text = "ON";
                labelRemainingCounters.Visible = true;
                valueRemainingCounters.Visible = true;
                labelResetCounters.Visible = true;
                buttonRescaleCounters.Visible = true;
            }
        }

        private void buttonRescaleCounters_Click(object sender, System.EventArgs e)
        {
            DispenserCommunication.GetDispenserCommunication();

            // Kept in the Req field rather than a local variable. A CAN reset message is sent to
            // the MCB module with a 2500 ms timeout.
            Req = new Request(RequestType.CAN, Modules.MCB, DefMessageId.MSG_MMP_DESCALE_COUNTER_RESET, 0x00, 0x00, 0);

            if (Utils.PostRequestAndWaitUntilReady(Req, 2500) && Req.ResultOk)
            {
                Log("---- ResetDescalingCounter success");
                uint Result = Req.MmpResult ;
                Language Lang;
                string Mess;
                // A result of 0x0A selects message 54; any other answer selects message 55. The
                // counter label is not re-read here.
                if (Result == 0x0A)
                {
                    /// <summary>
                    /// inform messagebox
                    /// </summary>
                    Lang = Language.GetLanguage();
                    Mess = Lang.GetText("TXT_UI_MESSAGE_54", false);
                    if (Mess.Length > 0)
                    {
                        MessageBox.Show(Mess, Lang.GetText("TXT_UI_MESSAGE_01", false));
                    }
                 
                }
                else
                {
                    /// <summary>
                    /// inform messagebox
                    /// </summary>
                    Lang = Language.GetLanguage();
                    Mess = Lang.GetText("TXT_UI_MESSAGE_55", false);
                    if (Mess.Length > 0)
                    {
                        MessageBox.Show(Mess, Lang.GetText("TXT_UI_MESSAGE_01", false));
                    }
                }

             }
             else
             {
                    // If the module gives no valid answer, the failure is only logged and the user
                    // gets no message.
                    Log("---- ResetDescalingCounter bad answer");
             }

         }
        private void ButtonsEnable(bool Enabled)
        {
            buttonRescaleCounters.Enabled = Enabled;
            buttonSave.Enabled = Enabled;
        }

        private void timerDescalingCounters_Tick(object sender, System.EventArgs e)
        {
        }

        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            // Same disable-run-enable pattern as on Shown, so the button is inactive during the
            // blocking write.
            buttonSave.Enabled = false;
            this.EseguiSave();
            buttonSave.Enabled = true;
        }

        private void EseguiSave()
        {
            Modules Module = Modules.MMP;
            uint id;
            uint page;
            int  valueToWrite;
            Request request;
            Language Lang;
            string Mess;
            page = 0x00;
            id = IdLiters;
            // The value to write comes straight from the table, for example index 3 ("10") writes
            // 160.
            valueToWrite = (int)Liters[comboBoxHardness.SelectedIndex];
            // Indexes 6 to 10 (liter values 100 down to 20) show an extra localized notice before
            // the write. The write still goes ahead afterwards.
            if (comboBoxHardness.SelectedIndex >= 6)
            {
                ///<summary>
                /// informo l'utente
                ///</summary>
                Lang = Language.GetLanguage();
                Mess = Lang.GetText("TXT_UI_MESSAGE_56", false);
                if (Mess.Length > 0)
                {
                    MessageBox.Show(Mess, Lang.GetText("TXT_UI_MESSAGE_01", false));
                }               
            }
            // Same address as the read in LoadLiters, with false selecting a write and carrying
            // valueToWrite.
            request = new Request(RequestType.PARAMETER, false, new Parameter(Module, ((int)page << 16) + ((int)id), valueToWrite), true, true);
            // This call uses the application-wide communication timeout instead of a fixed one.
            if (Utils.PostRequestAndWaitUntilReady(request,AppSettings.GetAppSettings().CommTimeout) && request.ResultOk)
            {
                        buttonSave.Text = "Save";

                        /// <summary>
                        /// inform messagebox
                        /// </summary>
                        Lang = Language.GetLanguage();
                        Mess = Lang.GetText("TXT_UI_MESSAGE_25", false);
                        if (Mess.Length > 0)
                        {
                            MessageBox.Show(Mess, Lang.GetText("TXT_UI_MESSAGE_01", false));
                        }

                        /// <summary>
                        /// signals that all the settings have been saved
                        /// </summary>
                        SetAllSettingsSaved(true);

                        // After a successful write, the ON/OFF state and counter visibility are
                        // recomputed from the written value, and the counter is fetched again,
                        // since a new setting can change it.
                        RefreshButton(valueToWrite);
                        LoadDescalingCounter();
            }
            else
            {
                        /// <summary>
                        /// inform messagebox
                        /// </summary>
                        buttonSave.Text = "Save";
                        Lang = Language.GetLanguage();
                        Mess = Lang.GetText("TXT_UI_MESSAGE_38", false);
                        if (Mess.Length > 0)
                        {
                            MessageBox.Show(Mess, Lang.GetText("TXT_UI_MESSAGE_01", false));
                        }
            }
        }


        private void MmpDescaling_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the read-parameters-suspended flag on the shared dispenser communication
            // object as the form closes.
            DispenserCommunication.GetDispenserCommunication().ReadParametersSuspended = false;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
        	// Only a managed dispose releases the designer container, which owns the timer;
        	// base.Dispose runs in both cases.
        	if( disposing )
        	{
        		if(components != null)
        		{
        			components.Dispose();
        		}
        	}
        	base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonRescaleCounters = new System.Windows.Forms.Button();
            this.comboBoxHardness = new System.Windows.Forms.ComboBox();
            this.timerDescaleCounters = new System.Windows.Forms.Timer(this.components);
            this.labelHardness = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.labelDescalingEnable = new System.Windows.Forms.Label();
            this.ValueDescalingFunction = new System.Windows.Forms.Label();
            this.labelResetCounters = new System.Windows.Forms.Label();
            this.labelRemainingCounters = new System.Windows.Forms.Label();
            this.valueRemainingCounters = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonRescaleCounters
            // 
            this.buttonRescaleCounters.Location = new System.Drawing.Point(280, 191);
            this.buttonRescaleCounters.Name = "buttonRescaleCounters";
            this.buttonRescaleCounters.Size = new System.Drawing.Size(81, 31);
            this.buttonRescaleCounters.TabIndex = 0;
            this.buttonRescaleCounters.Text = "Reset";
            this.buttonRescaleCounters.UseVisualStyleBackColor = true;
            this.buttonRescaleCounters.Click += new System.EventHandler(this.buttonRescaleCounters_Click);
            // 
            // comboBoxHardness
            // 
            this.comboBoxHardness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHardness.FormattingEnabled = true;
            this.comboBoxHardness.Items.AddRange(new object[] {
            "<8",
            " 8",
            " 9",
            "10",
            "11",
            "12",
            "14",
            "15",
            "16",
            "17",
            "18"});
            this.comboBoxHardness.Location = new System.Drawing.Point(205, 88);
            this.comboBoxHardness.Name = "comboBoxHardness";
            this.comboBoxHardness.Size = new System.Drawing.Size(56, 21);
            this.comboBoxHardness.TabIndex = 1;
            // 
            // timerDescaleCounters
            // 
            this.timerDescaleCounters.Interval = 200;
            this.timerDescaleCounters.Tick += new System.EventHandler(this.timerDescalingCounters_Tick);
            // 
            // labelHardness
            // 
            this.labelHardness.AutoSize = true;
            this.labelHardness.Location = new System.Drawing.Point(31, 91);
            this.labelHardness.Name = "labelHardness";
            this.labelHardness.Size = new System.Drawing.Size(82, 13);
            this.labelHardness.TabIndex = 2;
            this.labelHardness.Text = "Water hardness";
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(280, 82);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(81, 31);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // labelDescalingEnable
            // 
            this.labelDescalingEnable.AutoSize = true;
            this.labelDescalingEnable.Location = new System.Drawing.Point(31, 44);
            this.labelDescalingEnable.Name = "labelDescalingEnable";
            this.labelDescalingEnable.Size = new System.Drawing.Size(95, 13);
            this.labelDescalingEnable.TabIndex = 2;
            this.labelDescalingEnable.Text = "Descaling function";
            // 
            // ValueDescalingFunction
            // 
            this.ValueDescalingFunction.AutoSize = true;
            this.ValueDescalingFunction.Location = new System.Drawing.Point(200, 44);
            this.ValueDescalingFunction.Name = "ValueDescalingFunction";
            this.ValueDescalingFunction.Size = new System.Drawing.Size(0, 13);
            this.ValueDescalingFunction.TabIndex = 2;
            // 
            // labelResetCounters
            // 
            this.labelResetCounters.AutoSize = true;
            this.labelResetCounters.Location = new System.Drawing.Point(31, 200);
            this.labelResetCounters.Name = "labelResetCounters";
            this.labelResetCounters.Size = new System.Drawing.Size(121, 13);
            this.labelResetCounters.TabIndex = 2;
            this.labelResetCounters.Text = "Reset MMP liter counter";
            // 
            // labelRemainingCounters
            // 
            this.labelRemainingCounters.AutoSize = true;
            this.labelRemainingCounters.Location = new System.Drawing.Point(31, 148);
            this.labelRemainingCounters.Name = "labelRemainingCounters";
            this.labelRemainingCounters.Size = new System.Drawing.Size(147, 13);
            this.labelRemainingCounters.TabIndex = 2;
            this.labelRemainingCounters.Text = "Water before descaling (liters)";
            // 
            // valueRemainingCounters
            // 
            this.valueRemainingCounters.AutoSize = true;
            this.valueRemainingCounters.Location = new System.Drawing.Point(205, 148);
            this.valueRemainingCounters.Name = "valueRemainingCounters";
            this.valueRemainingCounters.Size = new System.Drawing.Size(0, 13);
            this.valueRemainingCounters.TabIndex = 2;
            // 
            // MmpDescaling
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 239);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.valueRemainingCounters);
            this.Controls.Add(this.ValueDescalingFunction);
            this.Controls.Add(this.labelDescalingEnable);
            this.Controls.Add(this.labelResetCounters);
            this.Controls.Add(this.labelRemainingCounters);
            this.Controls.Add(this.labelHardness);
            this.Controls.Add(this.comboBoxHardness);
            this.Controls.Add(this.buttonRescaleCounters);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MmpDescaling";
            this.Text = "MmpDescaling";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MmpDescaling_FormClosing);
            this.Shown += new System.EventHandler(this.MmpDescaling_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
            }

        #endregion
        }
	}

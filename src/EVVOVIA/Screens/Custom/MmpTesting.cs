/*
 * A screen that runs single hardware tests and sensor reads on the MMP module over CAN and shows
 * each answer. Clicking a wired test or read button stores the pending id in TestId or ReadId and
 * zeroes the other one. It then disables the buttons, suspends the dispenser's parameter reads and
 * posts one request. ButtonsEnable(false) also arms a countdown and starts a 200 ms timer, whose
 * tick polls for the answer and decodes its first four data bytes as a big-endian value. Handling
 * an answer, or letting the countdown run out, re-enables the buttons and resumes parameter reads.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WBSD_UI;
using WBSD_UI.Screens;
namespace EVVOVIA.Screens.Custom
{
  public class MmpTesting: ActionScreen
  {
    #region Constants
    /// <summary>
    /// Total wait for an answer. ButtonsEnable divides it by the timer interval to get the tick
    /// count: 20000 / 200 = 100 ticks.
    /// </summary>
    private const UInt32 TestingTimeoutValue = 20000; // ms
    // Test ID
    private const Byte IdActivateGearPump = 0x01;
    private const Byte IdActivateAirValve = 0x02;
    private const Byte IdActivateWaterValve = 0x03;
    private const Byte IdActivateMilkValve = 0x04;
    private const Byte IdActivateCleaningValve = 0x05;
    private const Byte IdActivateFanHydraulicBox = 0x07;
    private const Byte IdActivateFlowMeter = 0x09;
    // Testing response status
    private const UInt32 ReadResultIdle = 0x00;
    /// <summary>
    /// When a test is pending, timerTesting_Tick compares the decoded answer against these status
    /// codes. The idle code is shown as "not connected".
    /// </summary>
    private const UInt32 ReadResultOk = 0x01;
    private const UInt32 ReadResultError = 0x02;
    private const UInt32 ReadTimeout = 0xFF;
    private const UInt32 ReadOutOfRange = 0xFFFFFFFF;
    //Read ID
    private const Byte IdReadConductivitySensor = 0x81;
    /// <summary>
    /// Read ids are posted in the same MSG_MMP_TEST_REQUEST message as test ids. The tick handler
    /// applies a separate range check for each read id.
    /// </summary>
    private const Byte IdReadNtcMixingBlock = 0x82;
    private const Byte IdReadFthEfast = 0x84;
    private const Byte IdReadMilkContainerEmptyDetection = 0x8A;

    #endregion

    #region Variables
    /// <summary>
    /// Timer ticks left before giving up. At 0 the tick handler does nothing, so 0 also means no
    /// request is outstanding.
    /// </summary>
    private UInt32 TestingCountDown = 0;
    /// <summary>
    /// At most one of TestId and ReadId is non-zero. The tick handler takes the test branch when
    /// TestId != 0 and otherwise switches on ReadId.
    /// </summary>
    private UInt32 TestId = 0;
    private UInt32 ReadId= 0;
    private Request Req;
    ///<summary>
    /// Windows Form Designer designer.
    ///</summary>
    private IContainer components = null;
    private Label labelFeedbackNotification;
    private Button buttonActivateGearPump;
    private Button buttonActivateAirValve;
    private Button buttonWaterValve;
    private Button buttonMilkValve;
    private Button buttonCleaningValve;
    private Button buttonFanHydraulicBox;
    private Button buttonFlowMeter;
    private Button buttonReadConductivitySensor;
    private Label labelValue;
    private Button buttonCompressor;
    private Button buttonFthElement2;
    private Button buttonFthElement1;
    private Button buttonFanCondensator;
    private Button buttonWaterFlushValve;
    private GroupBox groupBoxTest;
    private GroupBox groupBoxRead;
    private Button buttonFthEfast;
    private Button buttonMilkContainerEmptyDetection;
    private Button buttonNtcMixingBlock;
    private Panel panelValue;
    private Label labelAnsValue;
    private System.Windows.Forms.Panel panelFeedback;
    private Label labelFeedback;
    private System.Windows.Forms.Timer timerTesting;
    private GroupBox groupBox1;
    private Button buttonResetDefault;
    #endregion

    #region Constructor
    /// <summary>
    /// Clears both result labels, whose designer text is "value", so that nothing shows until the
    /// first answer arrives.
    /// </summary>
    public MmpTesting()
    {
      InitializeComponent();
      labelAnsValue.Text = "";
      labelFeedback.Text = "";
    }
    #endregion

    #region Button Events
    private void buttonGearPump_Click(object sender, EventArgs e)
    {
      TestStart(IdActivateGearPump);
    }

    private void buttonAirValve_Click(object sender, EventArgs e)
    {
      TestStart(IdActivateAirValve);
    }

    private void buttonWaterValve_Click(object sender, EventArgs e)
    {
      TestStart(IdActivateWaterValve);
    }

    private void buttonMilkValve_Click(object sender, EventArgs e)
    {
      TestStart(IdActivateMilkValve);
    }

    private void buttonCleaningValve_Click(object sender, EventArgs e)
    {
      TestStart(IdActivateCleaningValve);
    }

    private void buttonWaterFlushValve_Click(object sender, EventArgs e)
    {
    }

    private void buttonFanHydraulicBox_Click(object sender, EventArgs e)
    {
      TestStart(IdActivateFanHydraulicBox);
    }

    private void buttonFanCondensator_Click(object sender, EventArgs e)
    {
    }

    private void buttonFlowMeter_Click(object sender, EventArgs e)
    {
      TestStart(IdActivateFlowMeter);
    }

    private void buttonFthElement1_Click(object sender, EventArgs e)
    {
    }

    private void buttonFthElement2_Click(object sender, EventArgs e)
    {
    }

    private void buttonCompressor_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Starts an activation test. Setting TestId and zeroing ReadId makes the tick handler decode
    /// the answer as a status code. The old feedback text is cleared before the request is posted.
    /// </summary>
    private void TestStart(Byte ID)
    {
      TestId = ID;
      ReadId = 0;

      DispenserCommunication Dispenser;
      Dispenser = DispenserCommunication.GetDispenserCommunication();

      labelFeedback.Text = "";
      // This must run before the request is posted, because it arms the countdown and starts the
      // timer that collects the answer.
      ButtonsEnable(false);

      // Suspend read parameters from dispenser
      Dispenser.ReadParametersSuspended = true;

      // The test id goes out as the first data argument of the CAN request to the MMP module.
      Req = new Request(RequestType.CAN, Modules.MMP, DefMessageId.MSG_MMP_TEST_REQUEST, ID, 0, 0);
      Dispenser.PostRequest(Req);
    }

    private void buttonConductivitySensor_Click(object sender, EventArgs e)
    {
      ReadExecute(IdReadConductivitySensor);
    }

    private void buttonNtcMixingBlock_Click(object sender, EventArgs e)
    {
      ReadExecute(IdReadNtcMixingBlock);
    }

    private void buttonFthEfast_Click(object sender, EventArgs e)
    {
      ReadExecute(IdReadFthEfast);
    }

    private void buttonMilkContainerEmptyDetection_Click(object sender, EventArgs e)
    {
      ReadExecute(IdReadMilkContainerEmptyDetection);
    }

    #endregion

    /// <summary>
    /// Posts the auto-reset request with both ids at zero. Any answer picked up by the tick then
    /// takes the read branch, where ReadId 0 falls to the default case and shows "error" in the
    /// value label.
    /// </summary>
    private void buttonResetDefault_Click(object sender, EventArgs e)
    {
      TestId = 0;
      ReadId = 0;

      DispenserCommunication Dispenser;
      Dispenser = DispenserCommunication.GetDispenserCommunication();

      ButtonsEnable(false);

      // Suspend read parameters from dispenser
      Dispenser.ReadParametersSuspended = true;

      Req = new Request(RequestType.CAN, Modules.MMP, DefMessageId.MSG_MMP_AUTORESET_MODE, 0, 0, 0);
      Dispenser.PostRequest(Req);
    }

    /// <summary>
    /// Same sequence as TestStart, but it sets ReadId instead. It clears neither result label, so
    /// the previous value stays visible until the new answer arrives.
    /// </summary>
    private void ReadExecute(Byte ID)
    {
      TestId = 0;
      ReadId = ID;

      DispenserCommunication Dispenser;
      Dispenser = DispenserCommunication.GetDispenserCommunication();

      ButtonsEnable(false);

      // Suspend read parameters from dispenser
      Dispenser.ReadParametersSuspended = true;

      Req = new Request(RequestType.CAN, Modules.MMP, DefMessageId.MSG_MMP_TEST_REQUEST, ID, 0, 0);
      Dispenser.PostRequest(Req);
    }

    /// <summary>
    /// Besides toggling the buttons, this arms or disarms the timeout. false sets the countdown to
    /// 20000 / 200 = 100 and starts the timer, and true zeroes the countdown and stops the timer.
    /// buttonResetDefault is not part of this set.
    /// </summary>
    private void ButtonsEnable(bool Enabled)
    {
      buttonActivateGearPump.Enabled = Enabled;
      buttonActivateAirValve.Enabled = Enabled;
      buttonWaterValve.Enabled = Enabled;
      buttonMilkValve.Enabled = Enabled;
      buttonCleaningValve.Enabled = Enabled;
      buttonFanHydraulicBox.Enabled = Enabled;
      buttonFlowMeter.Enabled = Enabled;
      buttonReadConductivitySensor.Enabled = Enabled;
      buttonCompressor.Enabled = Enabled;
      buttonFthElement2.Enabled = Enabled;
      buttonFthElement1.Enabled = Enabled;
      buttonFanCondensator.Enabled = Enabled;
      buttonWaterFlushValve.Enabled = Enabled;
      buttonFthEfast.Enabled = Enabled;
      buttonMilkContainerEmptyDetection.Enabled = Enabled;
      buttonNtcMixingBlock.Enabled = Enabled;
      TestingCountDown = (Enabled) ? 0 : (TestingTimeoutValue / (UInt32)timerTesting.Interval);
      timerTesting.Enabled = !Enabled;
    }

    /// <summary>
    /// Runs every 200 ms while a request is outstanding. Each tick first uses up one tick of the
    /// countdown and only then polls for an answer.
    /// </summary>
    private void timerTesting_Tick(object sender, EventArgs e)
    {
      if (TestingCountDown > 0)
      {
        DispenserCommunication Dispenser;
        Dispenser = DispenserCommunication.GetDispenserCommunication();
        // The prefix decrement means the tick that takes the count from 1 to 0 ends the wait
        // without polling. A countdown of 100 therefore gives 99 polls, about 20 s.
        if (--TestingCountDown == 0)
        {
          Dispenser.ReadParametersSuspended = false;
          ButtonsEnable(true);

          Language Lang = Language.GetLanguage();
          string Message = Lang.GetText("TXT_UI_MESSAGE_43", false);
          // The localized timeout text is shown only when the language table returns a non-empty
          // string.
          if (Message.Length > 0)
          {
            MessageBox.Show(Message, Lang.GetText("TXT_UI_MESSAGE_01", false));
          }
        }
        else
        {
          DispenserMessage Mess;
          // Returns true and fills Mess when an answer to the MMP test request is available. On
          // false the tick just waits for the next one.
          if (Dispenser.MmpTestReadAnswer(out Mess))
          {
            // Logs the message id and the first twelve data bytes in hex, which needs Data to hold
            // at least 12 entries.
            Log("Testing good answer Id " + Mess.MessageId.ToString("X4") + " len " + Mess.Length.ToString() +
            " val " + Mess.Data[0].ToString("X2") + " " + Mess.Data[1].ToString("X2") + " " + Mess.Data[2].ToString("X2") +
            " " + Mess.Data[3].ToString("X2") +  " " + Mess.Data[4].ToString("X2") + " " + Mess.Data[5].ToString("X2") +
            " " + Mess.Data[6].ToString("X2") + " " + Mess.Data[7].ToString("X2") + " " + Mess.Data[8].ToString("X2") +
            " " + Mess.Data[9].ToString("X2") + " " + Mess.Data[10].ToString("X2") + " " + Mess.Data[11].ToString("X2"));

            // The flow meter test shows the raw decoded number rather than mapping it to a status
            // text.
            if (TestId == IdActivateFlowMeter)
            {
              // Big-endian decode: bytes 00 00 01 2C give 0x12C = 300, which is shown as "300".
              UInt32 Val = ((UInt32)Mess.Data[0] << 24) + ((UInt32)Mess.Data[1] << 16) + ((UInt32)Mess.Data[2] << 8) + Mess.Data[3];
              Dispenser.ReadParametersSuspended = false;
              labelFeedback.Text = Val.ToString();
              ButtonsEnable(true);
            }
            else if (TestId != 0)
            {
              UInt32 Value = ((UInt32)Mess.Data[0] << 24) + ((UInt32)Mess.Data[1] << 16) + ((UInt32)Mess.Data[2] << 8) + Mess.Data[3];
              // Each known status resumes parameter reads, writes its text and re-enables the
              // buttons, which also stops the timer.
              switch (Value)
              {
                case ReadResultIdle:
                  Dispenser.ReadParametersSuspended = false;
                  labelFeedback.Text = "not connected";
                  ButtonsEnable(true);
                  break;
                case ReadResultOk:
                  Dispenser.ReadParametersSuspended = false;
                  labelFeedback.Text = "ok";
                  ButtonsEnable(true);
                  break;
                case ReadResultError:
                  Dispenser.ReadParametersSuspended = false;
                  labelFeedback.Text = "error";
                  ButtonsEnable(true);
                  break;
                case ReadTimeout:
                  Dispenser.ReadParametersSuspended = false;
                  labelFeedback.Text = "timeout";
                  ButtonsEnable(true);
                  break;
                case ReadOutOfRange:
                  Dispenser.ReadParametersSuspended = false;
                  labelFeedback.Text = "out of range";
                  ButtonsEnable(true);
                  break;
                // An unknown status is handled like a timeout: no feedback text, only the optional
                // localized message box.
                default:
                  // Error
                  Dispenser.ReadParametersSuspended = false;
                  ButtonsEnable(true);

                  Language Lang = Language.GetLanguage();
                  string Message = Lang.GetText("TXT_UI_MESSAGE_43", false);
                  if (Message.Length > 0)
                  {
                    MessageBox.Show(Message, Lang.GetText("TXT_UI_MESSAGE_01", false));
                  }
                  break;
              }
            }
            else
            {
              // Same big-endian decode. How it is interpreted depends on which read is pending.
              UInt32 Value = ((UInt32)Mess.Data[0] << 24) + ((UInt32)Mess.Data[1] << 16) + ((UInt32)Mess.Data[2] << 8) + Mess.Data[3];
              switch(ReadId)
              {
                case IdReadConductivitySensor:
                  // Accepts 0 through 4095 and shows "out of range" above that.
                  if (Value <= 4095)
                  {
                    labelAnsValue.Text = Value.ToString();
                  }
                  else
                  {
                    labelAnsValue.Text = "out of range";
                  }
                  break;
                case IdReadNtcMixingBlock:
                  // The cast reinterprets the bits as signed. For example, 0xFFFFFFF6 becomes -10,
                  // which is in range and shown as "-10", while 0x00000096 = 150 is out of range.
                  if ((Int32)Value >= -25 && (Int32)Value <= 125)
                  {
                    labelAnsValue.Text = ((Int32)Value).ToString();
                  }
                  else
                  {
                    labelAnsValue.Text = "out of range";
                  }
                  break;
                case IdReadFthEfast:
                  if (Value <= 4095)
                  {
                    labelAnsValue.Text = Value.ToString();
                  }
                  else
                  {
                    labelAnsValue.Text = "out of range";
                  }
                  break;
                case IdReadMilkContainerEmptyDetection:
                  // Only 0 and 1 are accepted.
                  if (Value <= 1)
                  {
                    labelAnsValue.Text = Value.ToString();
                  }
                  else
                  {
                    labelAnsValue.Text = "out of range";
                  }
                  break;
                case ReadOutOfRange:
                  labelFeedback.Text = "timeout";
                  break;
                default:
                  labelAnsValue.Text = "error";
                  break;
              }

              // Every read answer ends the wait, whatever the id or range result.
              Dispenser.ReadParametersSuspended = false;
              ButtonsEnable(true);
            }
          }
        }
      }
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // components holds timerTesting, because the timer was created with this container, so
      // disposing the form disposes the timer too.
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
      this.labelFeedbackNotification = new System.Windows.Forms.Label();
      this.buttonActivateGearPump = new System.Windows.Forms.Button();
      this.buttonActivateAirValve = new System.Windows.Forms.Button();
      this.buttonWaterValve = new System.Windows.Forms.Button();
      this.buttonMilkValve = new System.Windows.Forms.Button();
      this.buttonCleaningValve = new System.Windows.Forms.Button();
      this.buttonFanHydraulicBox = new System.Windows.Forms.Button();
      this.buttonFlowMeter = new System.Windows.Forms.Button();
      this.buttonReadConductivitySensor = new System.Windows.Forms.Button();
      this.labelValue = new System.Windows.Forms.Label();
      this.buttonCompressor = new System.Windows.Forms.Button();
      this.buttonFthElement2 = new System.Windows.Forms.Button();
      this.buttonFthElement1 = new System.Windows.Forms.Button();
      this.buttonFanCondensator = new System.Windows.Forms.Button();
      this.buttonWaterFlushValve = new System.Windows.Forms.Button();
      this.groupBoxTest = new System.Windows.Forms.GroupBox();
      this.panelFeedback = new System.Windows.Forms.Panel();
      this.labelFeedback = new System.Windows.Forms.Label();
      this.groupBoxRead = new System.Windows.Forms.GroupBox();
      this.panelValue = new System.Windows.Forms.Panel();
      this.labelAnsValue = new System.Windows.Forms.Label();
      this.buttonFthEfast = new System.Windows.Forms.Button();
      this.buttonMilkContainerEmptyDetection = new System.Windows.Forms.Button();
      this.buttonNtcMixingBlock = new System.Windows.Forms.Button();
      this.timerTesting = new System.Windows.Forms.Timer(this.components);
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.buttonResetDefault = new System.Windows.Forms.Button();
      this.groupBoxTest.SuspendLayout();
      this.panelFeedback.SuspendLayout();
      this.groupBoxRead.SuspendLayout();
      this.panelValue.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // labelFeedbackNotification
      // 
      this.labelFeedbackNotification.AutoSize = true;
      this.labelFeedbackNotification.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFeedbackNotification.Location = new System.Drawing.Point(79, 199);
      this.labelFeedbackNotification.Name = "labelFeedbackNotification";
      this.labelFeedbackNotification.Size = new System.Drawing.Size(136, 16);
      this.labelFeedbackNotification.TabIndex = 0;
      this.labelFeedbackNotification.Text = "Feedback notification";
      // 
      // buttonActivateGearPump
      // 
      this.buttonActivateGearPump.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonActivateGearPump.Location = new System.Drawing.Point(19, 24);
      this.buttonActivateGearPump.Name = "buttonActivateGearPump";
      this.buttonActivateGearPump.Size = new System.Drawing.Size(196, 27);
      this.buttonActivateGearPump.TabIndex = 1;
      this.buttonActivateGearPump.Text = "Activate gear pump";
      this.buttonActivateGearPump.UseVisualStyleBackColor = true;
      this.buttonActivateGearPump.Click += new System.EventHandler(this.buttonGearPump_Click);
      // 
      // buttonActivateAirValve
      // 
      this.buttonActivateAirValve.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonActivateAirValve.Location = new System.Drawing.Point(19, 65);
      this.buttonActivateAirValve.Name = "buttonActivateAirValve";
      this.buttonActivateAirValve.Size = new System.Drawing.Size(196, 27);
      this.buttonActivateAirValve.TabIndex = 1;
      this.buttonActivateAirValve.Text = "Activate air-valve";
      this.buttonActivateAirValve.UseVisualStyleBackColor = true;
      this.buttonActivateAirValve.Click += new System.EventHandler(this.buttonAirValve_Click);
      // 
      // buttonWaterValve
      // 
      this.buttonWaterValve.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonWaterValve.Location = new System.Drawing.Point(231, 65);
      this.buttonWaterValve.Name = "buttonWaterValve";
      this.buttonWaterValve.Size = new System.Drawing.Size(196, 27);
      this.buttonWaterValve.TabIndex = 1;
      this.buttonWaterValve.Text = "Activate water valve";
      this.buttonWaterValve.UseVisualStyleBackColor = true;
      this.buttonWaterValve.Click += new System.EventHandler(this.buttonWaterValve_Click);
      // 
      // buttonMilkValve
      // 
      this.buttonMilkValve.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonMilkValve.Location = new System.Drawing.Point(231, 106);
      this.buttonMilkValve.Name = "buttonMilkValve";
      this.buttonMilkValve.Size = new System.Drawing.Size(196, 27);
      this.buttonMilkValve.TabIndex = 1;
      this.buttonMilkValve.Text = "Activate milk valve";
      this.buttonMilkValve.UseVisualStyleBackColor = true;
      this.buttonMilkValve.Click += new System.EventHandler(this.buttonMilkValve_Click);
      // 
      // buttonCleaningValve
      // 
      this.buttonCleaningValve.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonCleaningValve.Location = new System.Drawing.Point(231, 24);
      this.buttonCleaningValve.Name = "buttonCleaningValve";
      this.buttonCleaningValve.Size = new System.Drawing.Size(196, 27);
      this.buttonCleaningValve.TabIndex = 1;
      this.buttonCleaningValve.Text = "Activate cleaning valve";
      this.buttonCleaningValve.UseVisualStyleBackColor = true;
      this.buttonCleaningValve.Click += new System.EventHandler(this.buttonCleaningValve_Click);
      // 
      // buttonFanHydraulicBox
      // 
      this.buttonFanHydraulicBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonFanHydraulicBox.Location = new System.Drawing.Point(231, 147);
      this.buttonFanHydraulicBox.Name = "buttonFanHydraulicBox";
      this.buttonFanHydraulicBox.Size = new System.Drawing.Size(196, 27);
      this.buttonFanHydraulicBox.TabIndex = 1;
      this.buttonFanHydraulicBox.Text = "Activate fan hydraulic box";
      this.buttonFanHydraulicBox.UseVisualStyleBackColor = true;
      this.buttonFanHydraulicBox.Visible = false;
      this.buttonFanHydraulicBox.Click += new System.EventHandler(this.buttonFanHydraulicBox_Click);
      // 
      // buttonFlowMeter
      // 
      this.buttonFlowMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonFlowMeter.Location = new System.Drawing.Point(19, 106);
      this.buttonFlowMeter.Name = "buttonFlowMeter";
      this.buttonFlowMeter.Size = new System.Drawing.Size(196, 27);
      this.buttonFlowMeter.TabIndex = 1;
      this.buttonFlowMeter.Text = "Activate flow meter";
      this.buttonFlowMeter.UseVisualStyleBackColor = true;
      this.buttonFlowMeter.Click += new System.EventHandler(this.buttonFlowMeter_Click);
      // 
      // buttonReadConductivitySensor
      // 
      this.buttonReadConductivitySensor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonReadConductivitySensor.Location = new System.Drawing.Point(16, 33);
      this.buttonReadConductivitySensor.Name = "buttonReadConductivitySensor";
      this.buttonReadConductivitySensor.Size = new System.Drawing.Size(196, 27);
      this.buttonReadConductivitySensor.TabIndex = 1;
      this.buttonReadConductivitySensor.Text = "Conductivity sensor";
      this.buttonReadConductivitySensor.UseVisualStyleBackColor = true;
      this.buttonReadConductivitySensor.Click += new System.EventHandler(this.buttonConductivitySensor_Click);
      // 
      // labelValue
      // 
      this.labelValue.AutoSize = true;
      this.labelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelValue.Location = new System.Drawing.Point(169, 131);
      this.labelValue.Name = "labelValue";
      this.labelValue.Size = new System.Drawing.Size(43, 16);
      this.labelValue.TabIndex = 3;
      this.labelValue.Text = "Value";
      // 
      // buttonCompressor
      // 
      this.buttonCompressor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonCompressor.Location = new System.Drawing.Point(6, 213);
      this.buttonCompressor.Name = "buttonCompressor";
      this.buttonCompressor.Size = new System.Drawing.Size(181, 27);
      this.buttonCompressor.TabIndex = 1;
      this.buttonCompressor.Text = "Activate compressor";
      this.buttonCompressor.UseVisualStyleBackColor = true;
      this.buttonCompressor.Visible = false;
      this.buttonCompressor.Click += new System.EventHandler(this.buttonCompressor_Click);
      // 
      // buttonFthElement2
      // 
      this.buttonFthElement2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonFthElement2.Location = new System.Drawing.Point(6, 213);
      this.buttonFthElement2.Name = "buttonFthElement2";
      this.buttonFthElement2.Size = new System.Drawing.Size(181, 27);
      this.buttonFthElement2.TabIndex = 1;
      this.buttonFthElement2.Text = "Activate FTH-element-2";
      this.buttonFthElement2.UseVisualStyleBackColor = true;
      this.buttonFthElement2.Visible = false;
      this.buttonFthElement2.Click += new System.EventHandler(this.buttonFthElement2_Click);
      // 
      // buttonFthElement1
      // 
      this.buttonFthElement1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonFthElement1.Location = new System.Drawing.Point(6, 207);
      this.buttonFthElement1.Name = "buttonFthElement1";
      this.buttonFthElement1.Size = new System.Drawing.Size(181, 27);
      this.buttonFthElement1.TabIndex = 1;
      this.buttonFthElement1.Text = "Activate FTH-element-1";
      this.buttonFthElement1.UseVisualStyleBackColor = true;
      this.buttonFthElement1.Visible = false;
      this.buttonFthElement1.Click += new System.EventHandler(this.buttonFthElement1_Click);
      // 
      // buttonFanCondensator
      // 
      this.buttonFanCondensator.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonFanCondensator.Location = new System.Drawing.Point(6, 193);
      this.buttonFanCondensator.Name = "buttonFanCondensator";
      this.buttonFanCondensator.Size = new System.Drawing.Size(181, 27);
      this.buttonFanCondensator.TabIndex = 1;
      this.buttonFanCondensator.Text = "Activate fan condensator";
      this.buttonFanCondensator.UseVisualStyleBackColor = true;
      this.buttonFanCondensator.Visible = false;
      this.buttonFanCondensator.Click += new System.EventHandler(this.buttonFanCondensator_Click);
      // 
      // buttonWaterFlushValve
      // 
      this.buttonWaterFlushValve.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonWaterFlushValve.Location = new System.Drawing.Point(6, 180);
      this.buttonWaterFlushValve.Name = "buttonWaterFlushValve";
      this.buttonWaterFlushValve.Size = new System.Drawing.Size(181, 27);
      this.buttonWaterFlushValve.TabIndex = 1;
      this.buttonWaterFlushValve.Text = "Activate water flush valve";
      this.buttonWaterFlushValve.UseVisualStyleBackColor = true;
      this.buttonWaterFlushValve.Visible = false;
      this.buttonWaterFlushValve.Click += new System.EventHandler(this.buttonWaterFlushValve_Click);
      // 
      // groupBoxTest
      // 
      this.groupBoxTest.Controls.Add(this.panelFeedback);
      this.groupBoxTest.Controls.Add(this.labelFeedbackNotification);
      this.groupBoxTest.Controls.Add(this.buttonMilkValve);
      this.groupBoxTest.Controls.Add(this.buttonFlowMeter);
      this.groupBoxTest.Controls.Add(this.buttonWaterValve);
      this.groupBoxTest.Controls.Add(this.buttonActivateAirValve);
      this.groupBoxTest.Controls.Add(this.buttonCompressor);
      this.groupBoxTest.Controls.Add(this.buttonActivateGearPump);
      this.groupBoxTest.Controls.Add(this.buttonFthElement2);
      this.groupBoxTest.Controls.Add(this.buttonFanHydraulicBox);
      this.groupBoxTest.Controls.Add(this.buttonFthElement1);
      this.groupBoxTest.Controls.Add(this.buttonCleaningValve);
      this.groupBoxTest.Controls.Add(this.buttonFanCondensator);
      this.groupBoxTest.Controls.Add(this.buttonWaterFlushValve);
      this.groupBoxTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBoxTest.Location = new System.Drawing.Point(23, 12);
      this.groupBoxTest.Name = "groupBoxTest";
      this.groupBoxTest.Size = new System.Drawing.Size(440, 245);
      this.groupBoxTest.TabIndex = 4;
      this.groupBoxTest.TabStop = false;
      this.groupBoxTest.Text = "Test Functions";
      // 
      // panelFeedback
      // 
      this.panelFeedback.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panelFeedback.Controls.Add(this.labelFeedback);
      this.panelFeedback.Location = new System.Drawing.Point(231, 194);
      this.panelFeedback.Name = "panelFeedback";
      this.panelFeedback.Size = new System.Drawing.Size(196, 24);
      this.panelFeedback.TabIndex = 2;
      // 
      // labelFeedback
      // 
      this.labelFeedback.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.labelFeedback.AutoSize = true;
      this.labelFeedback.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFeedback.Location = new System.Drawing.Point(74, 2);
      this.labelFeedback.Name = "labelFeedback";
      this.labelFeedback.Size = new System.Drawing.Size(41, 16);
      this.labelFeedback.TabIndex = 5;
      this.labelFeedback.Text = "value";
      this.labelFeedback.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // groupBoxRead
      // 
      this.groupBoxRead.Controls.Add(this.panelValue);
      this.groupBoxRead.Controls.Add(this.buttonFthEfast);
      this.groupBoxRead.Controls.Add(this.buttonMilkContainerEmptyDetection);
      this.groupBoxRead.Controls.Add(this.labelValue);
      this.groupBoxRead.Controls.Add(this.buttonNtcMixingBlock);
      this.groupBoxRead.Controls.Add(this.buttonReadConductivitySensor);
      this.groupBoxRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBoxRead.Location = new System.Drawing.Point(26, 274);
      this.groupBoxRead.Name = "groupBoxRead";
      this.groupBoxRead.Size = new System.Drawing.Size(436, 164);
      this.groupBoxRead.TabIndex = 5;
      this.groupBoxRead.TabStop = false;
      this.groupBoxRead.Text = "Read Sensors";
      // 
      // panelValue
      // 
      this.panelValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.panelValue.Controls.Add(this.labelAnsValue);
      this.panelValue.Location = new System.Drawing.Point(228, 126);
      this.panelValue.Name = "panelValue";
      this.panelValue.Size = new System.Drawing.Size(196, 24);
      this.panelValue.TabIndex = 4;
      // 
      // labelAnsValue
      // 
      this.labelAnsValue.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.labelAnsValue.AutoSize = true;
      this.labelAnsValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelAnsValue.Location = new System.Drawing.Point(13, 3);
      this.labelAnsValue.Name = "labelAnsValue";
      this.labelAnsValue.Size = new System.Drawing.Size(41, 16);
      this.labelAnsValue.TabIndex = 5;
      this.labelAnsValue.Text = "value";
      this.labelAnsValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // buttonFthEfast
      // 
      this.buttonFthEfast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonFthEfast.Location = new System.Drawing.Point(16, 79);
      this.buttonFthEfast.Name = "buttonFthEfast";
      this.buttonFthEfast.Size = new System.Drawing.Size(196, 27);
      this.buttonFthEfast.TabIndex = 2;
      this.buttonFthEfast.Text = "FTH E-fast";
      this.buttonFthEfast.UseVisualStyleBackColor = true;
      this.buttonFthEfast.Click += new System.EventHandler(this.buttonFthEfast_Click);
      // 
      // buttonMilkContainerEmptyDetection
      // 
      this.buttonMilkContainerEmptyDetection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonMilkContainerEmptyDetection.Location = new System.Drawing.Point(228, 79);
      this.buttonMilkContainerEmptyDetection.Name = "buttonMilkContainerEmptyDetection";
      this.buttonMilkContainerEmptyDetection.Size = new System.Drawing.Size(196, 27);
      this.buttonMilkContainerEmptyDetection.TabIndex = 2;
      this.buttonMilkContainerEmptyDetection.Text = "Milk container empty detection";
      this.buttonMilkContainerEmptyDetection.UseVisualStyleBackColor = true;
      this.buttonMilkContainerEmptyDetection.Click += new System.EventHandler(this.buttonMilkContainerEmptyDetection_Click);
      // 
      // buttonNtcMixingBlock
      // 
      this.buttonNtcMixingBlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonNtcMixingBlock.Location = new System.Drawing.Point(228, 33);
      this.buttonNtcMixingBlock.Name = "buttonNtcMixingBlock";
      this.buttonNtcMixingBlock.Size = new System.Drawing.Size(196, 27);
      this.buttonNtcMixingBlock.TabIndex = 2;
      this.buttonNtcMixingBlock.Text = "NTC mixing block temperature";
      this.buttonNtcMixingBlock.UseVisualStyleBackColor = true;
      this.buttonNtcMixingBlock.Click += new System.EventHandler(this.buttonNtcMixingBlock_Click);
      // 
      // timerTesting
      // 
      this.timerTesting.Interval = 200;
      this.timerTesting.Tick += new System.EventHandler(this.timerTesting_Tick);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.buttonResetDefault);
      this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox1.Location = new System.Drawing.Point(29, 459);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(433, 61);
      this.groupBox1.TabIndex = 6;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Reset Default";
      this.groupBox1.Visible = false;
      // 
      // buttonResetDefault
      // 
      this.buttonResetDefault.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.buttonResetDefault.Location = new System.Drawing.Point(118, 20);
      this.buttonResetDefault.Name = "buttonResetDefault";
      this.buttonResetDefault.Size = new System.Drawing.Size(196, 27);
      this.buttonResetDefault.TabIndex = 0;
      this.buttonResetDefault.Text = "Reset to Factory Defaults";
      this.buttonResetDefault.UseVisualStyleBackColor = true;
      this.buttonResetDefault.Visible = false;
      this.buttonResetDefault.Click += new System.EventHandler(this.buttonResetDefault_Click);
      // 
      // MmpTesting
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(491, 552);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.groupBoxRead);
      this.Controls.Add(this.groupBoxTest);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "MmpTesting";
      this.Text = "MmpTesting";
      this.groupBoxTest.ResumeLayout(false);
      this.groupBoxTest.PerformLayout();
      this.panelFeedback.ResumeLayout(false);
      this.panelFeedback.PerformLayout();
      this.groupBoxRead.ResumeLayout(false);
      this.groupBoxRead.PerformLayout();
      this.panelValue.ResumeLayout(false);
      this.panelValue.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion
  }
}

/*
 * Drives a two-step cup sensor calibration, the upper tray first and then the lower one, and shows
 * the result of each step. A button press puts the screen into a busy state and writes a trigger
 * value to a CSB parameter. The outcome arrives later through the parameter storage change event,
 * and its handler maps the reported result to an ok or failed state. SetCalibState is the one
 * place that enables the buttons and colours the result labels, and it switches to the UI thread
 * itself when called from elsewhere. PlatformInit subscribes to change events and OnClosed
 * unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace WBSD_UI.Screens.Custom
{
    public partial class CupSensorCalibrationScreen : NavigationScreen
    {
        /// <summary>
        /// Holds the two WBSD result parameters this screen reacts to. OnParameterChange drops any
        /// change that does not match one of them by both module and id.
        /// </summary>
        private List<Parameter> screenParameters = new List<Parameter>();

        private ParameterStorage parameterStorage;
        private string calibBusy;
        private string calibOk;
        private string calibFailed;
        /// <summary>
        /// Holds the value passed to SetCalibState. 0 is the initial state, 1 to 3 are upper busy,
        /// ok and failed, and 4 to 6 are the same for the lower tray.
        /// </summary>
        private int calibState;
        private delegate void SetCalibStateDelegate(int state);

        #region Construction

        public CupSensorCalibrationScreen()
        {
            InitializeComponent();
            platformInitialized = false;
        }

        #endregion

        #region Callback methods

        public bool PlatformInit()
        {
            if (platformInitialized)
            {
                return true;
            }
            base.PlatformInit();

            parameterStorage = ParameterStorage.GetParameterStorage();
            // Initialising again after a close appends the same two entries again. Exists needs
            // only one match, so the duplicates do not change the filtering.
            screenParameters.Add(new Parameter("Calibration result parameter", Modules.WBSD,
                                               parameterStorage.GetParameterId(Modules.WBSD, "PAR_CSB_CALIB_HIGH_RESULT")));
            screenParameters.Add(new Parameter("Calibration result parameter", Modules.WBSD,
                                               parameterStorage.GetParameterId(Modules.WBSD, "PAR_CSB_CALIB_LOW_RESULT")));

            ClientSize = new Size(640, 480);

            Language language = Language.GetLanguage();
            Text = language.GetText("TXT_SCR_NAME_112", false);
            label1.Text = language.GetText("TXT_GROUP_CALIB_UPPER", true);
            label2.Text = language.GetText("TXT_PAR_CALIB_TRAY_HIGH", true);
            button1.Text = language.GetText("TXT_BUTTON_ACTIVATE", true);
            highLabel.Text = language.GetText("TXT_PAR_CALIB_RESULT", true);
            highValueLabel.Text = language.GetText("TXT_PAR_CALIB_UNKNOWN", true);
            label3.Text = language.GetText("TXT_GROUP_CALIB_LOWER", true);
            label4.Text = language.GetText("TXT_PAR_CALIB_TRAY_LOW", true);
            button2.Text = language.GetText("TXT_BUTTON_ACTIVATE", true);
            lowLabel.Text = language.GetText("TXT_PAR_CALIB_RESULT", true);
            lowValueLabel.Text = language.GetText("TXT_PAR_CALIB_UNKNOWN", true);

            calibBusy = language.GetText("TXT_PAR_CALIB_BUSY", true);
            calibOk = language.GetText("TXT_PAR_CALIB_OK", true);
            calibFailed = language.GetText("TXT_PAR_CALIB_FAILED", true);

            // The handler is attached here, but OnParameterChange ignores events until
            // platformInitialized is set below.
            InstallEventHandlers();
            // State 0 enables only the upper calibration button. The lower one is enabled only
            // after a successful upper result.
            SetCalibState(0);

            platformInitialized = true;
            return true;
        }

        private void InstallEventHandlers()
        {
            parameterStorage.OnParameterChangeHandler += OnParameterChange;
        }

        private void UninstallEventHandlers()
        {
            parameterStorage.OnParameterChangeHandler -= OnParameterChange;
        }

        #endregion Callback methods

        #region Event handlers
        private void CupSensorCalibrationScreenResize(object sender, EventArgs e)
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

            SuspendLayout();
            // With a 640-pixel client area, middle is 305. The group headers get 10/607, the left
            // labels 10/305, and the buttons and result values 325/292.
            int middle = (ClientSize.Width - 30)/2;
            ResizeElement(label1, 10, 2 * middle + 10 - 13, 1);
            ResizeElement(label2, 10, middle, 1);
            ResizeElement(button1, middle + 20, middle - 13, 1);
            ResizeElement(highLabel, 10, middle, 1);
            ResizeElement(highValueLabel, middle + 20, middle - 13, 1);
            ResizeElement(label3, 10, 2 * middle + 10 - 13, 1);
            ResizeElement(label4, 10, middle, 1);
            ResizeElement(button2, middle + 20, middle - 13, 1);
            ResizeElement(lowLabel, 10, middle, 1);
            ResizeElement(lowValueLabel, middle + 20, middle - 13, 1);

            ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #endregion Event handlers

        #region C# event overrides
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Unsubscribing stops the parameter storage from calling this closed screen on later
            // changes.
            UninstallEventHandlers();
            platformInitialized = false;
            Resize -= CupSensorCalibrationScreenResize;
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled before the trigger is written, so no second trigger can be
            // sent while the upper calibration is busy.
            SetCalibState(1);
            // Writes 1 to CSB parameter 700005. The screen then waits for a change of
            // PAR_CSB_CALIB_HIGH_RESULT.
            parameterStorage.Set(Modules.CSB, 700005, 1, -1);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Same as the upper button, but it writes parameter 700006 and waits for
            // PAR_CSB_CALIB_LOW_RESULT.
            SetCalibState(4);
            parameterStorage.Set(Modules.CSB, 700006, 1, -1);
        }

        private void SetCalibState(int state)
        {
            if (InvokeRequired)
            {
                // Invoke blocks until the UI thread has applied the state, so the caller continues
                // only after the controls are updated.
                Invoke(new SetCalibStateDelegate(SetCalibState), state);
                return;
            }
            // After state 2 only the lower button is enabled, while states 3, 5 and 6 go back to
            // the upper button. A value outside 0 to 6 changes no control but is still stored.
            switch (state)
            {
                case 0:
                    button1.Enabled = true;
                    button2.Enabled = false;
                    break;
                case 1:
                    button1.Enabled = false;
                    button2.Enabled = false;
                    highValueLabel.Text = calibBusy;
                    highValueLabel.ForeColor = Color.Yellow;
                    break;
                case 2:
                    button1.Enabled = false;
                    button2.Enabled = true;
                    highValueLabel.Text = calibOk;
                    highValueLabel.ForeColor = Color.Green;
                    break;
                case 3:
                    button1.Enabled = true;
                    button2.Enabled = false;
                    highValueLabel.Text = calibFailed;
                    highValueLabel.ForeColor = Color.Red;
                    break;
                case 4:
                    button1.Enabled = false;
                    button2.Enabled = false;
                    lowValueLabel.Text = calibBusy;
                    lowValueLabel.ForeColor = Color.Yellow;
                    break;
                case 5:
                    button1.Enabled = true;
                    button2.Enabled = false;
                    lowValueLabel.Text = calibOk;
                    lowValueLabel.ForeColor = Color.Green;
                    break;
                case 6:
                    button1.Enabled = true;
                    button2.Enabled = false;
                    lowValueLabel.Text = calibFailed;
                    lowValueLabel.ForeColor = Color.Red;
                    break;
            }
            calibState = state;
        }

        #region Parameter changes
        public void OnParameterChange(object sender, ParameterChangeArgs e)
        {
            // Changes that arrive before initialisation or after close are dropped.
            if (!platformInitialized) return;

            Parameter parameter = e.Parameter;
            if (!screenParameters.Exists(delegate(Parameter t) {
                return t.Module == parameter.Module && t.Id == parameter.Id;
            }))
            {
                // Other parameter change, just return.
                return;
            }
            // The id is looked up by name again on each event. Only the id is compared, because
            // the Exists check above has already matched the module.
            if (parameter.Id == parameterStorage.GetParameterId(Modules.WBSD, "PAR_CSB_CALIB_HIGH_RESULT"))
            {
                Console.WriteLine("CSB Calib result {0}", parameter.Value);
                // A result value of 1 gives the ok state 2. Any other value, including 0, gives
                // the failed state 3.
                SetCalibState((parameter.Value == 1) ? 2 : 3);
                return;
            }
            if (parameter.Id == parameterStorage.GetParameterId(Modules.WBSD, "PAR_CSB_CALIB_LOW_RESULT"))
            {
                Console.WriteLine("CSB Calib result {0}", parameter.Value);
                // The lower tray uses the same mapping: a value of 1 gives state 5 and anything
                // else gives state 6.
                SetCalibState((parameter.Value == 1) ? 5 : 6);
                return;
            }
        }
        #endregion Parameter changes
    }
}

/*
 * Runs the application's main window as a state machine over AppMode, moving between detection,
 * off-line, on-line and emulator modes. Any thread posts a mode request with SendApplicationEvent.
 * A background dispatcher thread takes requests off a blocking queue and marshals each one to the
 * form's thread, where HandleApplicationEvent reacts to the pair of previous and requested mode.
 * Leaving DETECT posts a follow-up GUI request, and handling that request loops, showing the
 * off-line, main or emulator dialog for the current mode until one ends with Abort, after which
 * the worker threads are put into EXIT mode and the application exits. While on-line, two
 * thread-pool timers read all MCB parameters once and then poll a fixed list, coordinated by a
 * shared lock and flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using Timer = System.Threading.Timer;
using EVVOVIA;

namespace WBSD_UI
{
    ///
    /// The WBSDForm is the main form of the application. It creates the menu
    /// structure and lets the user select a page to show.
    ///
    public class WBSDForm : System.Windows.Forms.Form
    {
        // reference to WBSDForm singleton

        private static WBSDForm wbsdForm;
        /// <summary>
        /// Starts at INIT and Init moves it to DETECT. HandleApplicationEvent then overwrites it
        /// with each requested mode, so while a GUI request is handled it briefly holds GUI.
        /// </summary>
        private AppMode appMode = AppMode.INIT;
        /// <summary>
        /// Mode held before the event now being handled; the GUI branch copies it back into appMode
        /// so the dialog loop knows which dialog to show.
        /// </summary>
        private AppMode prevAppMode;
        private DispenserType dispenserType;
        private WBSDOffLine wbsdOffLine;
        /// <summary>
        /// Main dialog, shown by StartApplication; StopApplication deinitialises it before
        /// DisposeWindows disposes it.
        /// </summary>
        private WBSDMain wbsdMain;
        private WBSDEmulator wbsdEmulator;
        /// <summary>
        /// Busy indicator started at the end of Init and ended by the first event that leaves
        /// DETECT mode.
        /// </summary>
        private BusyListener listener = new BusyListener();
        /// <summary>
        /// Carries mode requests from any thread to the dispatcher thread, so requests are handled
        /// one at a time in the order they were sent.
        /// </summary>
        private BlockingQueue<AppArgs> appEventQueue
            = new BlockingQueue<AppArgs>();
        private Thread appEventHandlerThread;
        private Thread dispenserDetectionThread;
        private Thread dispenserCommunicationThread;
        private ParameterStorage parameterStorage;
        /// <summary>
        /// Parameters polled by RefreshParameters; CreateRefreshList fills it with the MCB entries
        /// first and the PIB entries after them.
        /// </summary>
        private List<Parameter> refreshList = new List<Parameter>();
        /// <summary>
        /// Set while a refresh pass runs, so an overlapping timer tick returns at once instead of
        /// queuing on the lock.
        /// </summary>
        private bool parameterRefreshBusy;
        /// <summary>
        /// Public lock held by each refresh pass; code outside this class can take it to keep a
        /// pass from running at the same time.
        /// </summary>
        public Object parameterRefresh = new Object();
        /// <summary>
        /// When true, a refresh tick that obtains the lock returns without reading anything.
        /// </summary>
        public bool parameterRefreshDisable = false;
        private TimerCallback refreshParametersTimerDelegate;
        /// <summary>
        /// Periodic refresh timer; the field keeps it referenced so it can be disposed when the
        /// application leaves on-line mode.
        /// </summary>
        private Timer refreshParametersTimer;
        private TimerCallback getParametersTimerDelegate;
        /// <summary>
        /// One-shot timer created by ReInitParameters; StopApplication disposes it along with the
        /// refresh timer.
        /// </summary>
        private Timer getParametersTimer;
        /// <summary>
        /// Screens add and remove themselves here; StopApplication deinitialises them all and then
        /// disposes them, starting with the last added.
        /// </summary>
        private List<Screens.StandardScreen> openScreens
            = new List<Screens.StandardScreen>();
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Label label1;

        /// Constructor used to create the singleton.
        private WBSDForm()
        {
            // Names the thread that creates the singleton, which is the thread that will own the
            // form's window.
            Thread.CurrentThread.Name = "WBSD application: WBSDForm";
            InitializeComponent();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }
        ///
        /// Initialize the user interface
        ///
        public void Init()
        {
            Utils.GetLog().Info("Start User Interface");
            // Replaces the designer's size and title, so the version suffix below is appended to
            // the title set here.
            UpdateComponent();
            // append the version number
            this.Text = this.Text
                        + String.Format(" {0}", "V1.13.00");

            // initialize application settings
            try
            {
                // Settings and language load first. A failure is only shown in a message box, and
                // startup continues either way.
                AppSettings.GetAppSettings();
                Language.GetLanguage();
            }
            catch (AppException x)
            {
                MessageBox.Show(x.Message, "Info");
            }
            catch (System.Exception x)
            {
                MessageBox.Show(x.Message, "Info");
            }

            // start the application threads
            appEventHandlerThread
                = new Thread(this.HandleApplicationEvents);
            appEventHandlerThread.Name =
                "WBSD application event dispatcher";
            // As background threads, these do not keep the process alive once the UI thread has
            // ended.
            appEventHandlerThread.IsBackground = true;
            appEventHandlerThread.Start();

            // The detection loop starts on its own thread here, but its mode is set to DETECT only
            // at the end of Init.
            DispenserDetection detect = DispenserDetection.GetDispenserDetection();
            dispenserDetectionThread = new Thread(detect.Detect);
            dispenserDetectionThread.Name =
                "WBSD application: DispenserDetection";
            dispenserDetectionThread.IsBackground = true;
            dispenserDetectionThread.Start();

            DispenserCommunication communication 
                = DispenserCommunication.GetDispenserCommunication();
            dispenserCommunicationThread = new Thread(communication.Run);
            dispenserCommunicationThread.Name =
                "WBSD application: DispenserCommunication";
            dispenserCommunicationThread.IsBackground = true;
            dispenserCommunicationThread.Start();

            // initialize static classes
            ErrorDescriptions.GetErrorDescriptions();
            parameterStorage = ParameterStorage.GetParameterStorage();
            // Parameter storage starts off-line; StartApplication switches it to ONLINE and
            // StopApplication switches it back.
            parameterStorage.SetMode(AppMode.OFFLINE);

            // setup the initial menu structure
            listener.StartWaiting();
            // appMode must be DETECT before detection is enabled on the next lines, because an
            // event handled while still INIT is only logged and would neither end the busy wait
            // nor post the GUI request.
            appMode = AppMode.DETECT;
            Utils.GetLog().DebugFormat("Application mode = {0}",
                appMode.ToString());
            detect.SetMode(AppMode.DETECT);
        }
        ///
        /// Returns a reference to the code pattern class
        ///
        public static WBSDForm GetWBSDForm()
        {
            // The first call constructs the form and later calls return the same instance, which
            // HandleApplicationEvents also reaches through the static field.
            if (wbsdForm == null)
            {
                // There is no need to use a factory because this is the
                // system class
                wbsdForm = new WBSDForm();
            }
            return wbsdForm;
        }
        public AppMode AppMode
        {
            get
            {
                return appMode;
            }
        }
        public DispenserType DispenserType
        {
            get
            {
                return dispenserType;
            }
            set
            {
                dispenserType = value;
            }
        }
        ///
        /// Sends a request to set the operation mode to offline, online or emulator.
        ///
        public void SendApplicationEvent(object sender, AppMode mode, DispenserType type)
        {
            // The sender argument is not kept; only the mode and dispenser type travel in the
            // queued AppArgs.
            AppArgs appEvent = new AppArgs(mode);
            appEvent.DispenserType = type;
            appEventQueue.Enqueue(appEvent);
        }

        public void HandleApplicationEvents()
        {
            while (true)
            {
                AppArgs arg;
                // Dequeue waits with a timeout of 1 and returns false when nothing arrived, in
                // which case the loop simply waits again.
                if (appEventQueue.Dequeue(1, out arg))
                {
                    // This runs on the dispatcher thread, so the event is normally posted with
                    // BeginInvoke without waiting for it. The handler may then run nested inside a
                    // modal dialog loop on the form's thread.
                    if (WBSDForm.wbsdForm.InvokeRequired)
                    {
                        HandleApplicationEventCb cb 
                            = new HandleApplicationEventCb(HandleApplicationEvent);
                        WBSDForm.wbsdForm.BeginInvoke(cb, new object[] { arg });
                    }
                    else
                    {
                        HandleApplicationEvent(arg);
                    }
                }
            }
        }
        ///
        /// Add a screen to the list of open screens.
        ///
        public void AddScreenToList(Screens.StandardScreen screen)
        {
            openScreens.Add(screen);
        }
        ///
        /// Remove a screen from the list of open screens.
        ///
        public void RemoveScreenFromList(Screens.StandardScreen screen)
        {
            openScreens.Remove(screen);
        }
        ///
        /// Returns an array of all open screens.
        ///
        public Screens.StandardScreen[] GetOpenScreens()
        {
            // Returns a copy, so callers can iterate it while screens are added or removed.
            return openScreens.ToArray();
        }
        ///
        /// Start a thread to get all Main Control Board parameters.
        ///
        public void ReInitParameters()
        {
            // A due time of 0 with period Infinite makes the timer run GetAllMcbParameters exactly
            // once on a thread-pool thread, off the UI thread.
            getParametersTimerDelegate = parameterStorage.GetAllMcbParameters;
            getParametersTimer = new Timer(getParametersTimerDelegate,
                                           null, 0, Timeout.Infinite);
        }

        #region event handling

        private void HandleApplicationEvent(AppArgs e)
        {
            Utils.GetLog().DebugFormat("Application event (mode = {0,8}, type = {1})",
                e.AppMode.ToString(), e.DispenserType.ToString());

            prevAppMode = appMode;
            appMode = e.AppMode;
            // The dispenser type comes from the event except when an OFFLINE request arrives while
            // already OFFLINE. For example, OFFLINE to OFFLINE with type NONE leaves dispenserType
            // unchanged.
            if (prevAppMode != AppMode.OFFLINE || e.AppMode != AppMode.OFFLINE)
            {
                dispenserType = e.DispenserType;
            }

            // The switch reacts to the mode being left. The GUI request that follows detection is
            // then handled by the block after the switch.
            switch (prevAppMode)
            {
                case AppMode.INIT:
                    Utils.GetLog().Debug("Received an application event during "
                                       + "initialization");
                    break;
                case AppMode.DETECT:
                    listener.EndWaiting();
                    if (e.AppMode == AppMode.OFFLINE)
                    {
                        Language language = Language.GetLanguage();
                        // show message in the language of the dispenser
                        String text = language.GetText("TXT_UI_MESSAGE_20", false);
                        // The message box appears only when the language has a non-empty text for
                        // this id.
                        if (text.Length > 0)
                        {
                            MessageBox.Show(text,
                                            language.GetText("TXT_UI_MESSAGE_01", false));
                        }
                    }
                    if ((e.AppMode == AppMode.ONLINE)
                     || (e.AppMode == AppMode.OFFLINE)
                     || (e.AppMode == AppMode.EMULATOR))
                    {
                        // Posting GUI through the queue lets this handler return first. Trace:
                        // detection sends ONLINE with type X, and this case posts GUI with X.
                        // Handling GUI sets prevAppMode to ONLINE, finds nothing to do in the
                        // switch, and the GUI block restores appMode to ONLINE and shows the main
                        // dialog.
                        SendApplicationEvent(this, AppMode.GUI, 
                                             dispenserType);
                    }
                    break;
                case AppMode.OFFLINE:
                    if ((e.AppMode == AppMode.ONLINE)
                     || (e.AppMode == AppMode.EMULATOR))
                    {
                        // Disposing the off-line dialog ends its ShowDialog. Unless that returned
                        // Abort, the dialog loop in the GUI block goes round again and, because
                        // appMode now holds the new mode, starts the main or emulator dialog.
                        StopOffLine(appMode);
                    }
                    // dispenser communications becomes busy passive, it has to process
                    // received messages
                    else if (e.AppMode == AppMode.OFFLINE)
                    {
                        // A repeated OFFLINE request while already off-line puts communication
                        // back into off-line mode and restarts detection.
                        DispenserCommunication.GetDispenserCommunication().
                            SetMode(AppMode.OFFLINE);
                        DispenserDetection.GetDispenserDetection().
                            SetMode(AppMode.DETECT);
                    }
                    break;
                case AppMode.ONLINE:
                    if (e.AppMode == AppMode.OFFLINE)
                    {
                        // appMode already holds OFFLINE here, so StopApplication receives the new
                        // mode, not the one being left.
                        StopApplication(appMode, e.DispenserType);
                    }
                    break;
                case AppMode.EMULATOR:
                    // switch from emulator to off-line mode
                    if (e.AppMode == AppMode.OFFLINE)
                    {
                        Language language = Language.GetLanguage();
                        String text = language.GetText("TXT_UI_MESSAGE_22", false);
                        if (text.Length > 0)
                        {
                            MessageBox.Show(text,
                                            language.GetText("TXT_UI_MESSAGE_01", false));
                        }
                        // Disposing the emulator dialog ends its modal loop; the GUI loop then
                        // shows the dialog for the new appMode, OFFLINE.
                        StopEmulator(e);
                    }
                    else
                    {
                        Utils.GetLog().Debug("Received an unexpected application "
                                           + "event during emulator mode");
                    }
                    break;
            }
            if (e.AppMode == AppMode.GUI)
            {
                bool restart = false;

                // what to do after an application mode change
                appMode = prevAppMode;
                // appMode is read again on each pass, so a nested event that changes the mode and
                // closes the current dialog makes the next pass show the dialog for the new mode.
                // The Start methods return false only when their dialog ended with Abort, which
                // sets restart and leaves the loop. Any other ending, including a failed
                // PlatformInit, shows a dialog again.
                do
                {
                    switch (appMode)
                    {
                        case AppMode.OFFLINE:
                            restart = !StartOffLine();
                            break;
                        case AppMode.EMULATOR:
                            restart = !StartEmulator();
                            break;
                        default:
                            restart = !StartApplication(appMode);
                            break;
                    }
                } while (!restart);

                // Leaving the loop means a dialog ended with Abort. Communication and detection
                // are put into EXIT mode under a busy indicator before the message loop is
                // stopped.
                BusyListener busyListener = new BusyListener();
                busyListener.StartWaiting();
                DispenserCommunication.GetDispenserCommunication().SetMode(AppMode.EXIT);
                DispenserDetection.GetDispenserDetection().SetMode(AppMode.EXIT);
                busyListener.EndWaiting();
                // hand over control to another thread and close the application
                Thread.Sleep(0);
                Application.Exit();
            }
        }
        ///
        /// Start the off-line mode GUI
        ///
        private bool StartOffLine()
        {
            // Detection is set to DETECT before the dialog opens, because ShowDialog blocks this
            // call until the dialog closes.
            DispenserDetection.GetDispenserDetection().SetMode(AppMode.DETECT);
            wbsdOffLine = new WBSDOffLine();
            // ShowDialog runs only when PlatformInit succeeds. False is returned only for an Abort
            // result, which ends the GUI loop and the application.
            if (wbsdOffLine.PlatformInit()
             && (wbsdOffLine.ShowDialog() == DialogResult.Abort))
            {
                return false;
            }
            return true;
        }
        ///
        /// Stop the off-line mode GUI
        ///
        private void StopOffLine(AppMode mode)
        {
            if (wbsdOffLine != null)
            {
                wbsdOffLine.Dispose();
            }
        }
        ///
        /// Start the application GUI
        ///
        private bool StartApplication(AppMode mode)
        {
            if (mode == AppMode.ONLINE)
            {
                DispenserCommunication Communication
                    = DispenserCommunication.GetDispenserCommunication();
                // re-install the data received handler because, in case of emulator mode,
                // it has been changed by WBSDEmulator.PlatformInit
                Communication.InstallDataReceivedHandler();
                Communication.SetMode(AppMode.ONLINE);
                // request the active errors
                Communication.PostRequest(new Request(RequestType.ACTIVE_ERRORS));

                // initialize dispenser object parameters and start refresh thread
                parameterStorage.SetMode(AppMode.ONLINE);
                // The list is built before the timers start, so the first refresh tick finds it
                // filled.
                CreateRefreshList();
                // The full MCB read runs once at once, while the periodic refresh below waits
                // PARAMETER_REFRESH_DELAY and then repeats every PARAMETER_REFRESH_INTERVAL.
                ReInitParameters();
                refreshParametersTimerDelegate = RefreshParameters;
                refreshParametersTimer =
                  new Timer(refreshParametersTimerDelegate, null, Constants.PARAMETER_REFRESH_DELAY, Constants.PARAMETER_REFRESH_INTERVAL);
                parameterRefreshBusy = false;
            }
            else if (mode == AppMode.OFFLINE)
            {
                // make sure that detection of an error-flagged dispenser will succeed
                DispenserDetection.GetDispenserDetection().SetMode(AppMode.DETECT);
            }
            // Every mode that reaches this method shows the same main dialog; only the setup above
            // differs.
            wbsdMain = new WBSDMain();
            if (wbsdMain.PlatformInit()
                && (wbsdMain.ShowDialog() == DialogResult.Abort))
            {
                return false;
            }
            return true;
        }
        ///
        /// Stop the application GUI
        ///
        private void StopApplication(AppMode mode,
                                     DispenserType Type)
        {
            bool communicationError;

            // A dispenser type other than NONE counts as a communication error and enables the
            // message below.
            if (Type != DispenserType.NONE)
            {
                communicationError = true;
            }
            else
            {
                communicationError = false;
            }

            string textId;
            // C600 dispensers get their own message id; every other type uses TXT_UI_MESSAGE_21.
            if (Type == DispenserType.C600)
            {
                textId = "TXT_UI_MESSAGE_59";
            }
            else
            {
                textId = "TXT_UI_MESSAGE_21";
            }

            // Communication and storage go off-line and both parameter timers are disposed before
            // the windows close, so no new tick starts against the closing main dialog.
            DispenserCommunication.GetDispenserCommunication().SetMode(AppMode.OFFLINE);
            parameterStorage.SetMode(AppMode.OFFLINE);
            if (getParametersTimer != null)
            {
                getParametersTimer.Dispose();
            }
            if (refreshParametersTimer != null)
            {
                refreshParametersTimer.Dispose();
            }
            if (communicationError)
            {
                // When called from HandleApplicationEvent, mode is the already updated OFFLINE, so
                // the message appears whenever Type is not NONE. For example, ONLINE to OFFLINE
                // with type C600 shows the TXT_UI_MESSAGE_59 text.
                if ((mode != AppMode.ONLINE) && (mode != AppMode.EMULATOR))
                {
                    Language language = Language.GetLanguage();
                    String text = language.GetText(textId, false);
                    if (text.Length > 0)
                    {
                        MessageBox.Show(text,
                                        language.GetText("TXT_UI_MESSAGE_01", false));
                    }
                }
            }
            // dispose open screens because, although WBSDMain.PlatformDeInit
            // calls Screens.StandardScreen.PlatformDeInit at the end of the method 
            // openScreens[i].Dispose may be called later which will fail
            if (wbsdMain != null)
            {
                // Each open screen is deinitialised before WBSDMain. DisposeWindows then disposes
                // them one per posted message, last added first, ending with WBSDMain.
                foreach (Screens.StandardScreen screen in openScreens)
                {
                    screen.PlatformDeInit();
                }
                wbsdMain.PlatformDeInit();
                DisposeWindows();
            }

            // try reconnecting
            DispenserCommunication.Reconnect(0);
        }
        ///
        /// Disposes the innermost open screen, or WBSDMain when no screen is left, and posts
        /// itself for the next one. Under Mono the modal loop of a window disposed while another
        /// modal loop runs above it never ends, so each window goes only after the loop above it.
        ///
        private void DisposeWindows()
        {
            if (openScreens.Count == 0)
            {
                wbsdMain.Dispose();
                return;
            }
            // The last added screen is taken and removed from the list before disposal, so
            // openScreens only ever holds windows that are still alive.
            Screens.StandardScreen screen = openScreens[openScreens.Count - 1];
            openScreens.Remove(screen);
            screen.Dispose();
            // Posting instead of recursing lets the disposed screen's modal loop finish before the
            // next window goes. With three screens open this takes four passes, and the fourth
            // disposes wbsdMain.
            BeginInvoke(new MethodInvoker(DisposeWindows));
        }
        ///
        /// Start the emulator GUI
        ///
        private bool StartEmulator()
        {
            wbsdEmulator = new WBSDEmulator();
            // Same contract as StartOffLine: false only when the emulator dialog ends with Abort.
            if (wbsdEmulator.PlatformInit()
             && (wbsdEmulator.ShowDialog() == DialogResult.Abort))
            {
                return false;
            }
            return true;
        }
        ///
        /// Stop the emulator GUI
        ///
        private void StopEmulator(AppArgs e)
        {
            if (wbsdEmulator != null)
            {
                wbsdEmulator.Dispose();
            }
        }
        private void RefreshListAdd(Modules module, string parameterName)
        {
            // The parameter id is looked up once, when the list is built, and stored in the
            // Parameter that each refresh pass reuses.
            Parameter parameter = new Parameter(parameterName, module,
                                                parameterStorage.
                                                  GetParameterId(module,
                                                                 parameterName));
            refreshList.Add(parameter);
        }
        /// <summary>
        /// Adds the MCB parameters before the PIB ones, so a PIB failure during a pass can only
        /// skip later PIB entries, never MCB ones.
        /// </summary>
        private void CreateRefreshList()
        {
            // MCB
            RefreshListAdd(Modules.MCB, "PAR_YEAR");
            RefreshListAdd(Modules.MCB, "PAR_MONTH");
            RefreshListAdd(Modules.MCB, "PAR_DAY");
            RefreshListAdd(Modules.MCB, "PAR_HOUR");
            RefreshListAdd(Modules.MCB, "PAR_MINUTE");
            RefreshListAdd(Modules.MCB, "PAR_BOILER_RELAY_STATE");
            RefreshListAdd(Modules.MCB, "PAR_DRY_BOIL_SAFETY");
            RefreshListAdd(Modules.MCB, "PAR_OVERBOIL_SAFETY");
            RefreshListAdd(Modules.MCB, "PAR_BOILER_TEMPERATURE");
            RefreshListAdd(Modules.MCB, "PAR_WATER_LEVEL_SENSORS");
            RefreshListAdd(Modules.MCB, "PAR_COOLER_TEMPERATURE");
            RefreshListAdd(Modules.MCB, "PAR_COOLER_RELAY_STATE");
            RefreshListAdd(Modules.MCB, "PAR_BIB_EMPTY_LEFT");
            RefreshListAdd(Modules.MCB, "PAR_BIB_EMPTY_RIGHT");
            RefreshListAdd(Modules.MCB, "PAR_NFS_SAFETY_LEFT");
            RefreshListAdd(Modules.MCB, "PAR_NFS_SAFETY_RIGHT");
            RefreshListAdd(Modules.MCB, "PAR_WATER_LEVEL_NORMAL");
            RefreshListAdd(Modules.MCB, "PAR_CUP_SENSOR_STATUS");
            RefreshListAdd(Modules.MCB, "PAR_PROXIMITY_STATUS");
            // PIB
            RefreshListAdd(Modules.PIB, "PAR_TEST_COIN_VALIDATION");
            RefreshListAdd(Modules.PIB, "PAR_TEST_FREE_VEND_SWITCH");
            RefreshListAdd(Modules.PIB, "PAR_CA_MONEY_IN_CASHBOX");
            RefreshListAdd(Modules.PIB, "PAR_CA_MONEY_COLLECTED");
            RefreshListAdd(Modules.PIB, "PAR_CC_CURRENT_CREDIT");
            RefreshListAdd(Modules.PIB, "PAR_CC_MONEY_IN_CASHBOX");
            RefreshListAdd(Modules.PIB, "PAR_CC_MONEY_COLLECTED");
            RefreshListAdd(Modules.PIB, "PAR_CC_MONEY_TUBE1");
            RefreshListAdd(Modules.PIB, "PAR_CC_MONEY_TUBE2");
            RefreshListAdd(Modules.PIB, "PAR_CC_MONEY_TUBE3");
            RefreshListAdd(Modules.PIB, "PAR_CC_MONEY_TUBE4");
        }
        ///
        /// Refresh some parameters regularly
        ///
        private void RefreshParameters(Object o)
        {
            // Ticks come from a thread-pool timer and can overlap when a pass lasts longer than
            // the interval; a tick that sees the flag set returns instead of waiting.
            if (parameterRefreshBusy)
            {
                return;
            }
            lock (parameterRefresh)
            {
                if (parameterRefreshDisable)
                {
                    return;
                }
                parameterRefreshBusy = true;
                DispenserCommunication dispenserCommunication
                    = DispenserCommunication.GetDispenserCommunication();
                // PIB parameters are read only when the MCB reports PAR_PAYMENT_AVAILABLE as
                // non-zero and error 82 is not active.
                bool PIBCommunicationPossible
                  = parameterStorage.Get(Modules.MCB, "PAR_PAYMENT_AVAILABLE") != 0
                 && !dispenserCommunication.IsErrorActive(82);
                // Each entry is read through parameterStorage.Get(module, name, true, false). MCB
                // entries are always tried; PIB entries only while PIB communication is still
                // considered possible.
                for (int i = 0; i < refreshList.Count; i++)
                {    
                    // some PIB parameters are not available while a PIB error
                    // is active or the PIB is otherwise not yet accessible
                    if (refreshList[i].Module != Modules.PIB
                     || PIBCommunicationPossible)
                    {
                        try {
                           parameterStorage.Get(refreshList[i].Module,
                                                refreshList[i].Name,
                                                true, false);
                       }
                        catch {
                            // A failed read is logged and its stored value invalidated instead of
                            // ending the pass, so the remaining entries are still refreshed.
                            Utils.GetLog().WarnFormat(
                              "Failed to get parameter {0} of module {1} from refresh list",
                              refreshList[i].Name, refreshList[i].Module);
                            parameterStorage.Invalidate(refreshList[i]);
                            /* below because in case of failure we assume
                            the PIB cannot be addressed anymore */
                            if ((refreshList[i].Module == Modules.PIB)
                               && PIBCommunicationPossible)
                            {
                                // After the first PIB failure, the remaining PIB entries are
                                // skipped for this pass. For example, if PAR_CC_MONEY_TUBE1 fails,
                                // TUBE2 to TUBE4 are not requested. The flag is computed again at
                                // the next tick.
                                PIBCommunicationPossible = false;
                            }
                        }
                    }                      
                }
                // Cleared only here. The early return for parameterRefreshDisable happens before
                // the flag is set, so that path never leaves it set.
                parameterRefreshBusy = false;
            }
        }

        private void WBSDFormResize(object sender,
                                    System.EventArgs e)
        {
            // re-position title
            Size size = this.ClientSize;
            Point point = label1.Location;
            // Centres the label using integer division. For the 640x480 client and the 131x20
            // label, X = (640 - 131) / 2 = 254 and Y = (480 - 20) / 2 = 230.
            point.X = (size.Width - label1.Size.Width) / 2;
            point.Y = (size.Height - label1.Size.Height) / 2;
            label1.Location = point;
        }

        #endregion

        #region Dispose()

        protected override void OnHandleDestroyed(EventArgs e)
        {
            Utils.GetLog().Info("Stop User Interface");
            base.OnHandleDestroyed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        ///
        /// The InitializeComponent is only for the WFD
        ///
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(55, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 20);
            this.label1.Text = "Detecting dispenser...";
            // 
            // WBSDForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.label1);
            this.Menu = this.mainMenu1;
            this.Name = "WBSDForm";
            this.Text = "WBSDForm";
            this.Resize += new System.EventHandler(WBSDFormResize);
            this.ResumeLayout(false);

        }

        ///
        /// The UpdateComponent is only for the WFD.
        ///
        private void UpdateComponent()
        {
            // Runs after InitializeComponent, so this 640x480 size and title replace the
            // designer's 240x268 size and "WBSDForm" text.
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Text = "WBSD application";
        }

        #endregion

		/// <summary>
		/// Public delegate shape for mode-change handlers; this class itself does not use it.
		/// </summary>
		public delegate void ApplicationEvent(object sender, AppArgs e);
        /// <summary>
        /// Wraps HandleApplicationEvent so the dispatcher thread can pass it to BeginInvoke with
        /// the AppArgs as its single argument.
        /// </summary>
        private delegate void HandleApplicationEventCb(AppArgs e);
    }
}

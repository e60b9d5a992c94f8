/*
 * Root menu form of the service tool. After construction, PlatformInit builds the navigation
 * elements, sets the localized texts, fills the Ports and Language menus and subscribes to
 * parameter changes. Each button handler then opens one sub-screen modally. The
 * platformInitialized flag gates the resize and parameter-change handlers, so both do nothing
 * until PlatformInit finishes and again after the form closes. Every sub-screen is registered in
 * the WBSDForm list before ShowDialog and removed after it returns. Choosing a port or a language
 * saves the setting, closes this form with DialogResult.Abort and restarts the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

using WBSD_UI.Elements.Navigation;
using WBSD_UI.Screens;
using WBSD_UI.Screens.Custom;
using WBSD_UI.Screens.Generated;
using EVVOVIA.Screens.Custom;
using EVVOVIA.Screens.Generated;

/// <summary>
/// The WBSD root level WinForm
/// </summary>
namespace WBSD_UI
{
    public class WBSDMain : StandardScreen
    {
        /// <summary>
        /// Container disposed in Dispose; the main menu is created inside it by
        /// InitializeComponent.
        /// </summary>
        private IContainer components;
        private MainMenu mainMenu;
        private Language language;
        /// <summary>
        /// Shared storage fetched in the constructor; PlatformInit reads and writes MCB parameters
        /// through it, and this form subscribes to its change event.
        /// </summary>
        private ParameterStorage parameterStorage;
        private MenuItem quitItem;
        private Button errorsButton;
        private Button countersButton;
        private Button drinkSettingsButton;
        private Button timeButton;
        private Button testButton;
        private Button displayButton;
        private Button generalButton;
        private Button paymentButton;
        private Button waterButton;
        private Label typeLabel;
        /// <summary>
        /// Ties the payment button to one parameter; created in PlatformInit, so it is null until
        /// that runs.
        /// </summary>
        private NavigationElement paymentNavigation;
        private MenuItem portsItem;
        private MenuItem languageItem;
        private Label dispenserTypeLabel;
        private LinkLabel infoLinkLabel;
        private Button freshMilkButton;
        /// <summary>
        /// Ties the fresh milk button to one parameter, the same way as paymentNavigation.
        /// </summary>
        private NavigationElement freshMilkNavigation;

        /// <summary>
        /// Constructor
        /// </summary>
        public WBSDMain()
        {
            // Both singletons are fetched before InitializeComponent so that later methods can use
            // them; the constructor itself subscribes to nothing.
            parameterStorage = ParameterStorage.GetParameterStorage();
            language = Language.GetLanguage();

            // InitializeComponent attaches the Resize handler last, after the designer size is
            // set, and the flag below keeps that handler idle until PlatformInit completes.
            InitializeComponent();

            // Set so that it is possible to read and write the parameters
            platformInitialized = false;

            // Start the form in the middle of the screen
            StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Installs event handlers
        /// </summary>
        private void InstallEventHandlers()
        {
            // Install this class as a receiver for changes in the parameters
            parameterStorage.OnParameterChangeHandler += new ParameterStorage.ParameterChangeEventHandler(OnParameterChange);
        }

        /// <summary>
        /// Uninstalls event handlers
        /// </summary>
        private void UninstallEventHandlers()
        {
            // A new delegate instance still matches the earlier subscription, because delegates
            // compare equal when their target and method match.
            parameterStorage.OnParameterChangeHandler -= new ParameterStorage.ParameterChangeEventHandler(OnParameterChange);
        }

        /// <summary>
        /// Platform init, to be called directly after the constructor
        /// </summary>
        public bool PlatformInit()
        {
            // A second call returns at once; otherwise the port entries and the change
            // subscription would be added again.
            if (platformInitialized)
            {
                return true;
            }

            // Create navigation items
            paymentNavigation = new NavigationElement(paymentButton,
                new Parameter[] { new Parameter("PAR_PAYMENT_AVAILABLE", Modules.MCB, 20, 1) });
            // Added to the inherited list that OnParameterChange walks, so later changes of its
            // parameter reach it; Update is called once here because no change event has arrived
            // yet.
            navigationElements.Add(paymentNavigation);
            paymentNavigation.Update();

            freshMilkNavigation = new NavigationElement(freshMilkButton,
                new Parameter[] { new Parameter("PAR_MMP_AVAILABLE", Modules.MCB, 22, 1) });
            navigationElements.Add(freshMilkNavigation);
            freshMilkNavigation.Update();
          
            // When the fresh milk parameter is non-zero, the cleaning and flushing day parameters
            // are forced to 127. Each Set runs only if the stored value differs, so a value
            // already at 127 causes no write.
            if (parameterStorage.Get(Modules.MCB, "PAR_MMP_AVAILABLE") != 0)
            {
                int cleaningDays = parameterStorage.Get(Modules.MCB, "PAR_CLEANING_DAYS");
                int flushingDays = parameterStorage.Get(Modules.MCB, "PAR_FLUSHING_DAYS");

                if (cleaningDays != 127)
                {
                    parameterStorage.Set(Modules.MCB, "PAR_CLEANING_DAYS", 127, -1);
                }

                if (flushingDays != 127)
                {
                    parameterStorage.Set(Modules.MCB, "PAR_FLUSHING_DAYS", 127, -1);
                }
            }

            // Resize the screen
            ClientSize = new Size(640, 480);

            // Set text on buttons
            Language language = Language.GetLanguage();

			// Texts are looked up by key; the buttons pass true as the second argument, while the
			// title and menu entries pass false.
			this.Text = language.GetText("TXT_SCR_NAME_100", false);
			errorsButton.Text = language.GetText("TXT_SCR_100_ERRORS_BTN", true);
            countersButton.Text = language.GetText("TXT_SCR_100_COUNTERS_BTN", true);
            drinkSettingsButton.Text = language.GetText("TXT_SCR_100_DRINK_SETTINGS_BTN", true);
            timeButton.Text = language.GetText("TXT_SCR_100_TIME_EVENTS_BTN", true);
            waterButton.Text = language.GetText("TXT_SCR_100_WATER_SYSTEM_BTN", true);
            generalButton.Text = language.GetText("TXT_SCR_100_GENERAL_SETTINGS_BTN", true);
            displayButton.Text = language.GetText("TXT_SCR_100_DISPLAY_OPTIONS_BTN", true);
            paymentButton.Text = language.GetText("TXT_SCR_100_PAYMENT_SETTINGS_BTN", true);
            testButton.Text = language.GetText("TXT_SCR_100_TESTING_BTN", true);
            freshMilkButton.Text = language.GetText("TXT_SCR_100_FRESH_MILK_BTN", true);

            quitItem.Text = language.GetText("TXT_MENU_QUIT", false);
            portsItem.Text = language.GetText("TXT_MENU_PORTS", false);
            languageItem.Text = language.GetText("TXT_MENU_LANGUAGE", false);

            // The dispenser type text is built by Utils from the language object rather than read
            // by a single key.
            dispenserTypeLabel.Text = Utils.GetDispenserTypeString(language);
            infoLinkLabel.Text = language.GetText("TXT_INFO_LINK_DESCRIPTION", false);


            // Show the ports
            string[] ports = SerialPort.GetPortNames();

            // A name starting with COM that ends in a non-digit loses exactly one character:
            // COM12x becomes COM12, while COM12xy would become COM12x.
            for (int i = 0; i < ports.Length; i++)
            {
                if (ports[i].StartsWith("COM"))
                {
                    char last = ports[i][ports[i].Length - 1];
                    if (last < '0' || last > '9')
                    {
                        ports[i] = ports[i].Remove(ports[i].Length - 1);
                    }
                }
            }

            // Strings sort as text, not as port numbers, so COM10 comes before COM2.
            Array.Sort(ports);

            for (int i = 0; i < ports.Length; i++)
            {
                // Each port gets its own entry sharing portItem_Click, which reads the port from
                // the entry text. Only the entry equal to the saved ComPort is checked, and none
                // is checked if the saved port is absent.
                int index = portsItem.MenuItems.Add(new MenuItem());
                portsItem.MenuItems[index].Click += new EventHandler(portItem_Click);
                portsItem.MenuItems[index].Text = ports[i];
                if (AppSettings.GetAppSettings().ComPort.Equals(ports[i]))
                {
                    portsItem.MenuItems[index].Checked = true;
                }
            }

            // Show the languages
            Language.SetLanguageSelection(languageItem, new EventHandler(languageItem_Click));

            // Now installed, and this must be set so that it is possible to read and write parameters
            platformInitialized = true;

            // Install event handlers
            InstallEventHandlers();

            // Both exits return true, so an empty port list still counts as success and simply
            // leaves the Ports menu empty.
            return true;
        }

        /// <summary>
        /// Deinitialize the platform specific things
        /// </summary>
        public override void PlatformDeInit()
        {
            // Uninstall event handlers
            UninstallEventHandlers();
        }

        /// <summary>
        /// Called when the window is resized
        /// </summary>
        private void WBSDMainResize(object sender, EventArgs e)
        {
            // Resize events raised before PlatformInit ends, including the one from setting
            // ClientSize there, and after OnClosed are ignored here.
            if (!platformInitialized)
            {
                return;
            }

            // AdjustScreenSize and prevSize belong to the base screen; a true result, or an
            // unchanged Size below, skips the layout for this event.
            if (AdjustScreenSize())
            {
                return;
            }

            if (prevSize == Size)
            {
                return;
            }
            // Stored before the layout so that a repeated event with the same size returns early
            // above.
            prevSize = Size;

            // Temporarily suspend the control layout logic
            SuspendLayout();

            // Calculate the width to use
            int width = (ClientSize.Width - 30) / 2;

            // Position the elements
            ResizeElement(errorsButton, 10, width, 1);
            // Two columns: with a 640-wide client, width is (640 - 30) / 2 = 305, so left buttons
            // get 10 and 305 and right buttons get 325 and 292. The last argument is 1 for every
            // button.
            ResizeElement(waterButton, width + 20, width - 13, 1);

            // Rows pair left and right buttons in this order: errors/water, counters/general,
            // drink/display, time/payment, test/fresh milk.
            ResizeElement(countersButton, 10, width, 1);
            ResizeElement(generalButton, width + 20, width - 13, 1);

            ResizeElement(drinkSettingsButton, 10, width, 1);
            ResizeElement(displayButton, width + 20, width - 13, 1);

            ResizeElement(timeButton, 10, width, 1);
            ResizeElement(paymentButton, width + 20, width - 13, 1);

            ResizeElement(testButton, 10, width, 1);
            ResizeElement(freshMilkButton, width + 20, width - 13, 1);

            // typeLabel ends at width + 10, so with width 305 its right edge is at 315 and its
            // right-aligned text faces dispenserTypeLabel, which starts at 325. Both labels sit 18
            // pixels above their own height from the bottom; a 22-high label in a 480-high client
            // gets y = 480 - 22 - 18 = 440.
            typeLabel.Location = new Point(
                width + 10 - typeLabel.Size.Width,
                ClientSize.Height - typeLabel.Size.Height - 5 - 13);

            dispenserTypeLabel.Location = new Point(
                width + 20,
                ClientSize.Height - dispenserTypeLabel.Size.Height - 5 - 13);

            // The link spans both columns and sits flush with the bottom edge, below the two
            // labels: y 458 for a 22-high link in a 480-high client.
            infoLinkLabel.Width = 2 * width;
            infoLinkLabel.Location = new Point(
                10,
                ClientSize.Height - infoLinkLabel.Size.Height);

            // Resume the control layout logic
            ResumeLayout(false);
        }

        /// <summary>
        /// Called when a parameter change is detected by the parameter storage
        /// </summary>
        public void OnParameterChange(object sender, ParameterChangeArgs e)
        {
            // Changes that arrive before PlatformInit sets the flag, or after the form closes, are
            // dropped; only PlatformDeInit removes the subscription itself.
            if (!platformInitialized)
            {
                return;
            }

            // Check all navigation items to see if this parameter was concerned
            foreach (NavigationElement navigationElement in navigationElements)
            {
                // The changed parameter is passed to each element in turn, with no filtering at
                // this level.
                navigationElement.OnParameterChange(e.Parameter);
            }
        }

        /// <summary>
        /// Called when the user selects a portmenu item
        /// </summary>
        private void portItem_Click(object sender, System.EventArgs e)
        {
            // The port is the entry text, which may be the trimmed form built in PlatformInit.
            string port = ((MenuItem)sender).Text;

            AppSettings.GetAppSettings().ComPort = port;
            // Saved before the restart so the new process starts with the chosen port.
            AppSettings.GetAppSettings().SaveAppSettings();

            // Closing first sets DialogResult.Abort; Application.Restart then starts a new
            // instance.
            quitItem_Click(sender, e);

            Application.Restart();
        }

        /// <summary>
        /// Called when the user selects a languagemenu item
        /// </summary>
        private void languageItem_Click(object sender, System.EventArgs e)
        {
            // The entry text names the file, so an entry English gives LanguageFile_English.txt.
            string language = ((MenuItem)sender).Text;

            // Set and save new language
            AppSettings.GetAppSettings().LanguageFile = "LanguageFile_" + language + ".txt";
            AppSettings.GetAppSettings().SaveAppSettings();

            quitItem_Click(sender, e);

            Application.Restart();
        }

        /// <summary>
        /// Called when the user selects the Quit menu option
        /// </summary>
        private void quitItem_Click(object sender, System.EventArgs e)
        {
            // Abort is the result the caller sees for Quit, and also for the port and language
            // handlers, which close through here before restarting.
            DialogResult = DialogResult.Abort;
            Close();
        }

        /// <summary>
        /// Called when the user clicks Drink settings
        /// </summary>
        private void drinkSettingsButton_Click(object sender, System.EventArgs e)
        {
            DrinkSettingsScreen drinkSettingsScreen = new DrinkSettingsScreen();

            // SelectDrinkButton is read before PlatformInit. When it is true, the drink settings
            // screen is only constructed, never initialized or shown, and a button selection
            // screen for ScreenId.DRINK_SETTINGS opens instead.
            if (drinkSettingsScreen.SelectDrinkButton)
            {
                UibButtonScreen uibButtonScreen = new UibButtonScreen(ScreenId.DRINK_SETTINGS);
                uibButtonScreen.PlatformInit();

                // Registration before ShowDialog and removal after it returns bracket the screen's
                // modal lifetime, because ShowDialog blocks until the sub-screen closes.
                WBSDForm.GetWBSDForm().AddScreenToList(uibButtonScreen);
                uibButtonScreen.ShowDialog();
                WBSDForm.GetWBSDForm().RemoveScreenFromList(uibButtonScreen);
            }
            else
            {
                drinkSettingsScreen.PlatformInit();
                WBSDForm.GetWBSDForm().AddScreenToList(drinkSettingsScreen);
                drinkSettingsScreen.ShowDialog();
                WBSDForm.GetWBSDForm().RemoveScreenFromList(drinkSettingsScreen);
            }
        }

        /// <summary>
        /// Called when the user clicks Time
        /// </summary>
        private void timeButton_Click(object sender, System.EventArgs e)
        {
            TimeAndEventsScreen timeAndEventsScreen = new TimeAndEventsScreen();
            // The screen is registered and shown only when PlatformInit returns true; otherwise
            // the click has no visible effect.
            if (timeAndEventsScreen.PlatformInit())
            {
                WBSDForm.GetWBSDForm().AddScreenToList(timeAndEventsScreen);
                timeAndEventsScreen.ShowDialog();
                WBSDForm.GetWBSDForm().RemoveScreenFromList(timeAndEventsScreen);
            }
        }

        /// <summary>
        /// Called when the user clicks Test
        /// </summary>
        private void testButton_Click(object sender, EventArgs e)
        {
            TestingScreen testingScreen = new TestingScreen();
            // Same pattern as the time screen: nothing opens when initialization returns false.
            if (testingScreen.PlatformInit())
            {
                WBSDForm.GetWBSDForm().AddScreenToList(testingScreen);
                testingScreen.ShowDialog();
                WBSDForm.GetWBSDForm().RemoveScreenFromList(testingScreen);
            }       
        }

        /// <summary>
        /// Called when the user clicks Water System
        /// </summary>
        private void waterButton_Click(object sender, EventArgs e)
        {
            WaterSystemScreen waterSystemScreen = new WaterSystemScreen();
            if (waterSystemScreen.PlatformInit())
            {
                WBSDForm.GetWBSDForm().AddScreenToList(waterSystemScreen);
                waterSystemScreen.ShowDialog();
                WBSDForm.GetWBSDForm().RemoveScreenFromList(waterSystemScreen);
            }
        }

        /// <summary>
        /// Called when the user clicks General
        /// </summary>
        private void generalButton_Click(object sender, EventArgs e)
        {
            GeneralSettingsScreen generalSettingsScreen = new GeneralSettingsScreen();
            if (generalSettingsScreen.PlatformInit())
            {
                WBSDForm.GetWBSDForm().AddScreenToList(generalSettingsScreen);
                generalSettingsScreen.ShowDialog();
                WBSDForm.GetWBSDForm().RemoveScreenFromList(generalSettingsScreen);
            }
        }

        /// <summary>
        /// Called when the user clicks Display
        /// </summary>
        private void displayButton_Click(object sender, EventArgs e)
        {
            DisplayOptionsScreen displayOptionsScreen = new DisplayOptionsScreen();
            if (displayOptionsScreen.PlatformInit())
            {
                WBSDForm.GetWBSDForm().AddScreenToList(displayOptionsScreen);
                displayOptionsScreen.ShowDialog();
                WBSDForm.GetWBSDForm().RemoveScreenFromList(displayOptionsScreen);
            }
        }

        /// <summary>
        /// Called when the user clicks Counters
        /// </summary>
        private void countersButton_Click(object sender, EventArgs e)
        {
            CountersScreen countersScreen = new CountersScreen();

            // Same branching as drink settings, with ScreenId.COUNTERS for the button selection
            // screen.
            if (countersScreen.SelectDrinkButton)
            {
                UibButtonScreen uibButtonScreen = new UibButtonScreen(ScreenId.COUNTERS);
                uibButtonScreen.PlatformInit();

                WBSDForm.GetWBSDForm().AddScreenToList(uibButtonScreen);
                uibButtonScreen.ShowDialog();
                WBSDForm.GetWBSDForm().RemoveScreenFromList(uibButtonScreen);
            }
            else
            {
                countersScreen.PlatformInit();
                WBSDForm.GetWBSDForm().AddScreenToList(countersScreen);
                countersScreen.ShowDialog();
                WBSDForm.GetWBSDForm().RemoveScreenFromList(countersScreen);
            }
        }

        /// <summary>
        /// Called when the user clicks Payment
        /// </summary>
        private void paymentButton_Click(object sender, EventArgs e)
        {
            // Wrap this function in a try/catch block, the payment screen may throw exceptions if prerequisites are not met
            try
            {
                // Construction happens before refresh is disabled, so an AppException thrown here
                // reaches the catch, which enables refresh regardless.
                PaymentScreen paymentScreen = new PaymentScreen();

                // Stop parameter refresh while on payment screen, since the parameter refresh may interfere and cause errors
                Utils.DisableParameterRefresh();

                // Refresh must be enabled again on every path. It is enabled after a successful
                // init and in the catch block. If PlatformInit returns false without throwing,
                // refresh is enabled in the else branch.
                if (paymentScreen.PlatformInit())
                {
                    WBSDForm.GetWBSDForm().AddScreenToList(paymentScreen);
                    // Refresh is switched back on before ShowDialog, so the paused span covers
                    // PlatformInit and the registration.
                    Utils.EnableParameterRefresh();
                    paymentScreen.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(paymentScreen);
                }
                else
                {
                    Utils.EnableParameterRefresh();
                }
            }
            catch (AppException ex)
            {
                // Display an errormessage
                Language language = Language.GetLanguage();
                // The exception message is shown under a localized caption; refresh is enabled
                // only after the box is dismissed, because MessageBox.Show blocks.
                System.Windows.Forms.MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
                Utils.EnableParameterRefresh();
            }
        }

        /// <summary>
        /// Called when the user clicks Errors
        /// </summary>
        private void errorsButton_Click(object sender, EventArgs e)
        {
            ActiveErrorsScreen activeErrorsScreen = new ActiveErrorsScreen();
            if (activeErrorsScreen.PlatformInit())
            {
                WBSDForm.GetWBSDForm().AddScreenToList(activeErrorsScreen);
                activeErrorsScreen.ShowDialog();
                WBSDForm.GetWBSDForm().RemoveScreenFromList(activeErrorsScreen);
            }
        }

        /// <summary>
        /// Like the payment handler, but parameter refresh is not paused. An AppException from
        /// construction or PlatformInit is reported in a message box, and a false PlatformInit
        /// shows nothing.
        /// </summary>
        private void freshMilkButton_Click(object sender, EventArgs e)
        {
            // Wrap this function in a try/catch block, the fresh milk screen may throw exceptions if prerequisites are not met
            
            try
            {
                FreshMilkScreen mmpScreen = new FreshMilkScreen();

                if (mmpScreen.PlatformInit())
                {
                    WBSDForm.GetWBSDForm().AddScreenToList(mmpScreen);
                    mmpScreen.ShowDialog();
                    WBSDForm.GetWBSDForm().RemoveScreenFromList(mmpScreen);
                }

            }
            catch (AppException ex)
            {
                // Display an errormessage
                Language language = Language.GetLanguage();
                System.Windows.Forms.MessageBox.Show(ex.Message, language.GetText("TXT_UI_MESSAGE_01", false));
            }
        }

        /// <summary>
        /// Called when the form has been closed
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            // Base handling runs first. The flag then drops to false so the resize and
            // parameter-change handlers return early; the parameter handler stays attached unless
            // PlatformDeInit ran.
            base.OnClosed(e);

            platformInitialized = false;

            // Detaches the Resize handler attached in InitializeComponent, so no layout runs on a
            // closed form.
            this.Resize -= new System.EventHandler(this.WBSDMainResize);
        }
        
        private void WBSDMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing with the window's close button gives the same Abort result as the Quit menu.
            // Other close reasons, and a dispose for a mode change (which Mono reports as
            // UserClosing), keep the DialogResult already set.
            if (e.CloseReason == CloseReason.UserClosing && !IsDisposed)
            {
                DialogResult = DialogResult.Abort;
            }
        }

        private void infoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The target comes from the language text TXT_INFO_LINK_URL, so the opened link
            // follows the selected language file.
            System.Diagnostics.Process.Start(Language.GetLanguage().GetText("TXT_INFO_LINK_URL", false));
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container, and the main menu inside it, are disposed only on an explicit
            // Dispose, not from a finalizer.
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
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.quitItem = new System.Windows.Forms.MenuItem();
            this.portsItem = new System.Windows.Forms.MenuItem();
            this.languageItem = new System.Windows.Forms.MenuItem();
            this.typeLabel = new System.Windows.Forms.Label();
            this.timeButton = new System.Windows.Forms.Button();
            this.drinkSettingsButton = new System.Windows.Forms.Button();
            this.countersButton = new System.Windows.Forms.Button();
            this.testButton = new System.Windows.Forms.Button();
            this.errorsButton = new System.Windows.Forms.Button();
            this.displayButton = new System.Windows.Forms.Button();
            this.generalButton = new System.Windows.Forms.Button();
            this.paymentButton = new System.Windows.Forms.Button();
            this.waterButton = new System.Windows.Forms.Button();
            this.dispenserTypeLabel = new System.Windows.Forms.Label();
            this.infoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.freshMilkButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.quitItem,
            this.portsItem,
            this.languageItem});
            // 
            // quitItem
            // 
            this.quitItem.Index = 0;
            this.quitItem.Text = "Quit";
            this.quitItem.Click += new System.EventHandler(this.quitItem_Click);
            // 
            // portsItem
            // 
            this.portsItem.Index = 1;
            this.portsItem.Text = "Ports";
            // 
            // languageItem
            // 
            this.languageItem.Index = 2;
            this.languageItem.Text = "Language";
            // 
            // typeLabel
            // 
            this.typeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.typeLabel.Location = new System.Drawing.Point(10, 283);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(106, 22);
            this.typeLabel.TabIndex = 0;
            this.typeLabel.Text = "Dispenser type:";
            this.typeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // timeButton
            // 
            this.timeButton.Location = new System.Drawing.Point(10, 86);
            this.timeButton.Name = "timeButton";
            this.timeButton.Size = new System.Drawing.Size(75, 22);
            this.timeButton.TabIndex = 1;
            this.timeButton.Text = "Time";
            this.timeButton.Click += new System.EventHandler(this.timeButton_Click);
            // 
            // drinkSettingsButton
            // 
            this.drinkSettingsButton.Location = new System.Drawing.Point(10, 59);
            this.drinkSettingsButton.Name = "drinkSettingsButton";
            this.drinkSettingsButton.Size = new System.Drawing.Size(75, 22);
            this.drinkSettingsButton.TabIndex = 2;
            this.drinkSettingsButton.Text = "Drink";
            this.drinkSettingsButton.Click += new System.EventHandler(this.drinkSettingsButton_Click);
            // 
            // countersButton
            // 
            this.countersButton.Location = new System.Drawing.Point(10, 32);
            this.countersButton.Name = "countersButton";
            this.countersButton.Size = new System.Drawing.Size(75, 22);
            this.countersButton.TabIndex = 3;
            this.countersButton.Text = "Counters";
            this.countersButton.Click += new System.EventHandler(this.countersButton_Click);
            // 
            // testButton
            // 
            this.testButton.Location = new System.Drawing.Point(10, 113);
            this.testButton.Name = "testButton";
            this.testButton.Size = new System.Drawing.Size(75, 22);
            this.testButton.TabIndex = 4;
            this.testButton.Text = "Test";
            this.testButton.Click += new System.EventHandler(this.testButton_Click);
            // 
            // errorsButton
            // 
            this.errorsButton.Location = new System.Drawing.Point(10, 5);
            this.errorsButton.Name = "errorsButton";
            this.errorsButton.Size = new System.Drawing.Size(75, 22);
            this.errorsButton.TabIndex = 5;
            this.errorsButton.Text = "Errors";
            this.errorsButton.Click += new System.EventHandler(this.errorsButton_Click);
            // 
            // displayButton
            // 
            this.displayButton.Location = new System.Drawing.Point(95, 59);
            this.displayButton.Name = "displayButton";
            this.displayButton.Size = new System.Drawing.Size(75, 22);
            this.displayButton.TabIndex = 6;
            this.displayButton.Text = "Display";
            this.displayButton.Click += new System.EventHandler(this.displayButton_Click);
            // 
            // generalButton
            // 
            this.generalButton.Location = new System.Drawing.Point(95, 32);
            this.generalButton.Name = "generalButton";
            this.generalButton.Size = new System.Drawing.Size(75, 22);
            this.generalButton.TabIndex = 7;
            this.generalButton.Text = "General";
            this.generalButton.Click += new System.EventHandler(this.generalButton_Click);
            // 
            // paymentButton
            // 
            this.paymentButton.Location = new System.Drawing.Point(95, 86);
            this.paymentButton.Name = "paymentButton";
            this.paymentButton.Size = new System.Drawing.Size(75, 22);
            this.paymentButton.TabIndex = 8;
            this.paymentButton.Text = "Payment";
            this.paymentButton.Click += new System.EventHandler(this.paymentButton_Click);
            // 
            // waterButton
            // 
            this.waterButton.Location = new System.Drawing.Point(95, 5);
            this.waterButton.Name = "waterButton";
            this.waterButton.Size = new System.Drawing.Size(75, 22);
            this.waterButton.TabIndex = 9;
            this.waterButton.Text = "Water";
            this.waterButton.Click += new System.EventHandler(this.waterButton_Click);
            // 
            // dispenserTypeLabel
            // 
            this.dispenserTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dispenserTypeLabel.Location = new System.Drawing.Point(122, 283);
            this.dispenserTypeLabel.Name = "dispenserTypeLabel";
            this.dispenserTypeLabel.Size = new System.Drawing.Size(106, 22);
            this.dispenserTypeLabel.TabIndex = 10;
            this.dispenserTypeLabel.Text = "Dispenser type:";
            // 
            // infoLinkLabel
            // 
            this.infoLinkLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.infoLinkLabel.Location = new System.Drawing.Point(10, 313);
            this.infoLinkLabel.Name = "infoLinkLabel";
            this.infoLinkLabel.Size = new System.Drawing.Size(218, 22);
            this.infoLinkLabel.TabIndex = 11;
            this.infoLinkLabel.TabStop = true;
            this.infoLinkLabel.Text = "linkLabel1";
            this.infoLinkLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.infoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.infoLinkLabel_LinkClicked);
            // 
            // freshMilkButton
            // 
            this.freshMilkButton.Location = new System.Drawing.Point(95, 114);
            this.freshMilkButton.Name = "freshMilkButton";
            this.freshMilkButton.Size = new System.Drawing.Size(75, 22);
            this.freshMilkButton.TabIndex = 12;
            this.freshMilkButton.Text = "Fresh Milk";
            this.freshMilkButton.Click += new System.EventHandler(this.freshMilkButton_Click);
            // 
            // WBSDMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(240, 155);
            this.Controls.Add(this.freshMilkButton);
            this.Controls.Add(this.infoLinkLabel);
            this.Controls.Add(this.dispenserTypeLabel);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.timeButton);
            this.Controls.Add(this.drinkSettingsButton);
            this.Controls.Add(this.countersButton);
            this.Controls.Add(this.testButton);
            this.Controls.Add(this.errorsButton);
            this.Controls.Add(this.displayButton);
            this.Controls.Add(this.generalButton);
            this.Controls.Add(this.paymentButton);
            this.Controls.Add(this.waterButton);
            this.Menu = this.mainMenu;
            this.Name = "WBSDMain";
            this.ShowInTaskbar = false;
            this.Text = "Service Device";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WBSDMain_FormClosing);
            this.Resize += new System.EventHandler(this.WBSDMainResize);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

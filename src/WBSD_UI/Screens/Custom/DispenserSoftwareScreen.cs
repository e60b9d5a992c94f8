/*
 * Settings screen that shows the installed platform package version, lets the user pick a
 * Package.id file, and installs either the whole package or only one language from it.
 * PlatformInit fills the labels and the language list from ParameterStorage. packageButton_Click
 * stores the chosen file and reads its version and description into fields and labels that both
 * update handlers later check. Each handler validates on the UI thread, then starts a worker
 * thread and blocks in a modal UpgradeBusyScreen. The worker (UpdatePackage or UpdateLanguage)
 * pauses parameter initialize and refresh, runs the update, reports the result, restores them, and
 * calls UpgradeReady to close the busy screen so the handler can continue.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using WBSD_UI;
using WBSD_UI.Screens;
using WBSD_UI.Elements;
using WBSD_UI.Elements.Setting;
using EVVOVIA;
using EVVOVIA.Elements.Setting;
using EVVOVIA.Screens.Custom;


namespace WBSD_UI.Screens.Custom {
    public class DispenserSoftwareScreen : NavigationScreen {
        /// <summary>
        /// Passed to DispenserCommunication.Reconnect once a full package upgrade has finished.
        /// </summary>
        private const int DELAY_AFTER_FIRMWARE_UPDATE = 2000;
        /// <summary>
        /// Assigned in PlatformInit; GetInitialDirectory and the language handlers read it, so they
        /// must not run before PlatformInit.
        /// </summary>
        private ParameterStorage parameterStorage;
        /// <summary>
        /// Path of the package chosen in packageButton_Click. Both update buttons refuse to run
        /// while it is still empty. Cancelling the file dialog keeps the previous choice.
        /// </summary>
        string platformPackageFile = String.Empty;
        DomainList languageDomainList;
        UpgradeBusyScreen upgradeBusyScreen;
        /// <summary>
        /// Low 24 bits of PAR_PLATFORM_VERSION. Compared with SelectedVersionNumber to detect a
        /// downgrade.
        /// </summary>
        private uint ActualVersionNumber;
        /// <summary>
        /// Low 24 bits of the selected package's Version. It stays 0 until a package is picked.
        /// </summary>
        private uint SelectedVersionNumber;
        /// <summary>
        /// Current version text as split by PlatformInit: the head comes from
        /// Utils.PlatformPackageVersion and the tail from VersionTail(). The tail is reused in the
        /// recommendation prompts and in UpdateVersion.
        /// </summary>
        private string versionValueHead;
        private string versionValueTail;
        /// <summary>
        /// Version head of the selected package, used to build the recommended-version text in the
        /// mismatch prompts.
        /// </summary>
        private string selectedValueHead;

        private IContainer components;
        private OpenFileDialog openFileDialog;
        private Label languageUpdateLabel;
        private Label packageLabel;
        private Label languageLabel;
        private Button packageUpdateButton;
        private Label versionValueLabel;
        private Label updateHdrLabel;
        private ComboBox languageComboBox;
        private Button packageButton;
        private Button languageUpdateButton;
        private Label packageUpdateLabel;
        private Label versionLabel;
        private Label versionHdrLabel;
        private LinkLabel downloadLinkLabel;
        private Label selVersionLabel;
        private Label selVersionValueLabel;
        private Label selDesciptionLabel;
        private Label selDescriptionValueLabel;

        /// <summary>
        /// Bundles the package and language id into one object so they can be passed through
        /// ParameterizedThreadStart to the worker methods.
        /// </summary>
        struct UpdateArgs {
            public PlatformPackage pp;
            public int languageId;
        }

        public DispenserSoftwareScreen()
        {
            InitializeComponent();

            // Cleared here so the first PlatformInit call does the full setup.
            platformInitialized = false;
        }

        /// <summary>
        /// Runs the one-time setup. Repeated calls return true at once until OnClosed clears
        /// platformInitialized.
        /// </summary>
        public bool PlatformInit()
        {
            if(platformInitialized)
	            return true;

            base.PlatformInit();

            parameterStorage = ParameterStorage.GetParameterStorage();
            ClientSize = new Size(640, 480);

            Language language = Language.GetLanguage();

            this.Text = language.GetText("TXT_SCR_NAME_102", false);
            versionHdrLabel.Text = language.GetText("TXT_VERSION_HEADER", true);
            versionLabel.Text = language.GetText("TXT_CUR_VERSION_LABEL", true);
            selVersionLabel.Text = language.GetText("TXT_SEL_VERSION_LABEL", true);
            selDesciptionLabel.Text = language.GetText("TXT_SEL_VERSION_DESCRIPTION", true);

            int platformVersionNumber = parameterStorage.Get(Modules.MCB, "PAR_PLATFORM_VERSION");
            // Masking drops the top byte, so 0x01020304 becomes 0x020304. Only the lower three
            // bytes take part in the downgrade comparison.
            ActualVersionNumber = (uint)(platformVersionNumber & 0x00ffffff);
     
            versionValueHead = Utils.PlatformPackageVersion(platformVersionNumber);
            versionValueTail = VersionTail();
            versionValueLabel.Text = versionValueHead + versionValueTail;

            selVersionValueLabel.Text = language.GetText("TXT_NONE", true);
            selDescriptionValueLabel.Text = language.GetText("TXT_NONE", true);

            updateHdrLabel.Text = language.GetText("TXT_UPGRADE_HEADER", true);
            packageLabel.Text = language.GetText("TXT_PACKAGE_LABEL", true);
            packageButton.Text = language.GetText("TXT_PACKAGE_BTN", true);
            packageUpdateLabel.Text = language.GetText("TXT_PACKAGE_UPGRADE_LABEL", true);
            packageUpdateButton.Text = language.GetText("TXT_PACKAGE_UPGRADE_BTN", true);

            languageLabel.Text = language.GetText("TXT_LANGUAGE_LABEL", true);

            // Values 1 to 15 each map to one language text key. The list is bound to the
            // PAR_CUR_LANGUAGE parameter so its current value can be shown.
            languageDomainList = new DomainList(languageLabel, languageComboBox, null);
            languageDomainList.SetDomain(1, 15);
            languageDomainList.AddDomainItem(new DomainItem(1, "TXT_LANG_ENGLISH"));
            languageDomainList.AddDomainItem(new DomainItem(2, "TXT_LANG_SPANISH"));
            languageDomainList.AddDomainItem(new DomainItem(3, "TXT_LANG_GERMAN"));
            languageDomainList.AddDomainItem(new DomainItem(4, "TXT_LANG_DUTCH"));
            languageDomainList.AddDomainItem(new DomainItem(5, "TXT_LANG_FRENCH"));
            languageDomainList.AddDomainItem(new DomainItem(6, "TXT_LANG_CZECH"));
            languageDomainList.AddDomainItem(new DomainItem(7, "TXT_LANG_DANISH"));
            languageDomainList.AddDomainItem(new DomainItem(8, "TXT_LANG_FINNISH"));
            languageDomainList.AddDomainItem(new DomainItem(9, "TXT_LANG_GREEK"));
            languageDomainList.AddDomainItem(new DomainItem(10, "TXT_LANG_HUNGARIAN"));
            languageDomainList.AddDomainItem(new DomainItem(11, "TXT_LANG_ITALIAN"));
            languageDomainList.AddDomainItem(new DomainItem(12, "TXT_LANG_NORWEGIAN"));
            languageDomainList.AddDomainItem(new DomainItem(13, "TXT_LANG_PORTUGESE"));
            languageDomainList.AddDomainItem(new DomainItem(14, "TXT_LANG_SWEDISH"));
            languageDomainList.AddDomainItem(new DomainItem(15, "TXT_LANG_JAPANESE"));

            languageDomainList.ListenTo(new Parameter("PAR_CUR_LANGUAGE", Modules.MCB, parameterStorage.GetParameterId(Modules.MCB, "PAR_CUR_LANGUAGE")));

            languageDomainList.AddDispenserType(DispenserType.C100);
            languageDomainList.AddDispenserType(DispenserType.C160);
            languageDomainList.AddDispenserType(DispenserType.C300);
            languageDomainList.AddDispenserType(DispenserType.C600);
            languageDomainList.AddDispenserType(DispenserType.C700);

            // The combo box is filled from the domain items in order, which is why
            // packageUpdateButton_Click and languageUpdateButton_Click can index DomainItems with
            // SelectedIndex.
            FillComboBox(languageComboBox, languageDomainList);
            languageDomainList.Update();

            languageUpdateLabel.Text = language.GetText("TXT_LANGUAGE_UPGRADE_LABEL", true);
            languageUpdateButton.Text = language.GetText("TXT_LANGUAGE_UPGRADE_BTN", true);

            downloadLinkLabel.Text = language.GetText("TXT_DOWNLOAD_LINK_DESCRIPTION", false);

            // Subscribed only after the list has been filled and updated, so selection changes
            // made during setup do not reach the handler.
            languageComboBox.SelectedIndexChanged += new EventHandler(languageComboBox_SelectedIndexChanged);

            platformInitialized = true;
            return true;
        }

        /// <summary>
        /// Lays the controls out in two columns. It exits early when the screen is not initialized,
        /// when AdjustScreenSize handles the change itself, or when the size has not changed since
        /// the last run.
        /// </summary>
        void DispenserSoftwareScreenResize(object sender, EventArgs e)
        {
            if (!platformInitialized)
                return;
            if(AdjustScreenSize())
                return;

            if(prevSize == Size)
                return;

            prevSize = Size;

            SuspendLayout();

            // A client width of 640 gives labelWidth 305, so the right-hand controls are passed
            // 325 and 292.
            int labelWidth = (this.ClientSize.Width - 30)/2;
            
            ResizeElement(versionHdrLabel, 10, labelWidth, 1);
            ResizeElement(versionLabel, 10, labelWidth, 1);
            ResizeElement(versionValueLabel, labelWidth + 20, labelWidth - 13, 1);

            ResizeElement(updateHdrLabel, 10, labelWidth, 1);
            ResizeElement(packageLabel, 10, labelWidth, 1);
            ResizeElement(packageButton, labelWidth + 20, labelWidth - 13, 1);

            ResizeElement(selVersionLabel, 10, labelWidth, 1);
            ResizeElement(selVersionValueLabel, labelWidth + 20, labelWidth - 13, 1);
            ResizeElement(selDesciptionLabel, 10, labelWidth, 1);
            ResizeElement(selDescriptionValueLabel, labelWidth + 20, labelWidth - 13, 1);

            ResizeElement(packageUpdateLabel, 10, labelWidth, 1);
            ResizeElement(packageUpdateButton, labelWidth + 20, labelWidth - 13, 1);

            ResizeElement(languageLabel, 10, labelWidth, 1);
            ResizeElement(languageComboBox, labelWidth + 20, labelWidth - 13, 1);

            ResizeElement(languageUpdateLabel, 10, labelWidth, 1);
            ResizeElement(languageUpdateButton, labelWidth + 20, labelWidth - 13, 1);

            downloadLinkLabel.Width = labelWidth * 2;
            // Keeps the link pinned to the bottom edge whatever the height.
            downloadLinkLabel.Location = new Point(10, ClientSize.Height - downloadLinkLabel.Size.Height);

            ResumeLayout(false);
        }

        /// <summary>
        /// Only files named Package.id can be chosen. The start folder depends on dispenser type
        /// and is used only if it exists on disk.
        /// </summary>
        private void packageButton_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = "Platform packages (Package.id)|Package.id";

            string initialDir = GetInitialDirectory();
            DirectoryInfo dInfo = new DirectoryInfo(initialDir);
            if (dInfo.Exists)
                openFileDialog.InitialDirectory = initialDir;

            DialogResult r = openFileDialog.ShowDialog();
            String filename = openFileDialog.FileName;

            if (r == DialogResult.OK) {
                platformPackageFile = filename;
                PlatformPackage pp = new PlatformPackage(platformPackageFile);
                selectedValueHead = pp.GetVersion();
                selDescriptionValueLabel.Text = pp.ReadDescription();
                // VersionTail(string) reads selDescriptionValueLabel.Text, so the description must
                // be set on the line before it.
                selVersionValueLabel.Text = selectedValueHead + VersionTail(selDescriptionValueLabel.Text);
                // Masked the same way as ActualVersionNumber so the two compare like for like.
                SelectedVersionNumber = (uint)(pp.Version & 0x00FFFFFF);
            }
        }

        /// <summary>
        /// Full package upgrade. It checks family and downgrade with the user, verifies the CRC,
        /// optionally factory-resets, and then runs UpdatePackage on a worker thread behind a modal
        /// busy screen.
        /// </summary>
        private void packageUpdateButton_Click(object sender, EventArgs e)
        {
            if (platformPackageFile.Length == 0)
            {
                Utils.GetLog().Error("Invalid platform package (invalid package file)");
                PlatformPackageError();
                return;
            }

            ParameterStorage ps = ParameterStorage.GetParameterStorage();
            int dispenserType = ps.Get(Modules.MCB, "PAR_DISPENSER_TYPE");
            int fwType = ps.Get(Modules.MCB, "PAR_DISPENSER_FW_TYPE");
            bool forcedUpgrade = false;

            // Plain substring tests on the description. If both "110" and "120" appear, the 110
            // branch wins because it is checked first.
            bool which110 = selDescriptionValueLabel.Text.Contains("110");
            bool which120 = selDescriptionValueLabel.Text.Contains("120");
            // fwType 1 or 2 marks the 110 family and 3 the 120 family. Other values raise no
            // cross-family prompt.
            bool int110 = fwType == 1 || fwType == 2; // INT or US
            bool eur120 = fwType == 3;

            Language lang = Language.GetLanguage();
            if (which110)
            {
                if (eur120)
                {
                    if (MessageBox.Show(this, "Native package: C120 " + versionValueLabel.Text
                        + "\nUpgrading package: C110 " + selVersionValueLabel.Text
                        + "\nTo avoid possible inconsistencies C120 " + selectedValueHead + versionValueTail
                        + " is recommended.\nDo you want to continue?", lang.GetText("TXT_UI_MESSAGE_01", false),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                            ==
                        DialogResult.No)
                        return;
                    // Once the user has accepted a cross-family package, the later incompatibility
                    // prompt is skipped.
                    forcedUpgrade = true;
                }
            }
            else if (which120)
            {
                if (int110)
                {
                    if (MessageBox.Show(this, "Native package: C110 " + versionValueLabel.Text
                        + "\nUpgrading package: C120 " + selVersionValueLabel.Text
                        + "\nTo avoid possible inconsistencies C110 " + selectedValueHead + versionValueTail
                        + " is recommended.\nDo you want to continue?", lang.GetText("TXT_UI_MESSAGE_01", false),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                            ==
                        DialogResult.No)
                        return;
                    forcedUpgrade = true;
                }
            }

            bool factoryReset;
            // Downgrade case, for example actual 0x020304 against selected 0x020300. The user must
            // confirm a factory reset, and the compatibility check below is skipped. Equal
            // versions count as an upgrade.
            if (ActualVersionNumber > SelectedVersionNumber)
            {
                if (MessageBox.Show(this, lang.GetText("TXT_UI_MESSAGE_57", false), lang.GetText("TXT_UI_MESSAGE_01", false), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                factoryReset = true;
            }
            else
            {
                // Only C100, C300 and C600 are checked. Other dispenser types, or firmware types
                // not listed, leave incompatible false and raise no prompt.
                bool incompatible = false;
                switch (dispenserType)
                {
                    case (int)DispenserType.C100:
                        switch (fwType)
                        {
                            case (int)FW_Type.FW_UNECE_NO:
                                if (!selDescriptionValueLabel.Text.Contains("C110NG-INT"))
                                    incompatible = true;
                                break;
                            case (int)FW_Type.FW_US_NO:
                                if (!selDescriptionValueLabel.Text.Contains("C110NG-US"))
                                    incompatible = true;
                                break;
                            case (int)FW_Type.FW_Low_Flow:
                                if (!selDescriptionValueLabel.Text.Contains("C120NG-INT"))
                                    incompatible = true;
                                break;
                        }
                        break;
                    case (int)DispenserType.C300:
                        switch(fwType)
                        {
                            case (int)FW_Type.FW_300_INT_STD:
                                if(!selDescriptionValueLabel.Text.Contains("C300NG-INT STD"))
                                    incompatible = true;
                                break;
                            case (int)FW_Type.FW_300_US_STD:
                                if(!selDescriptionValueLabel.Text.Contains("C300NG-USA STD"))
                                    incompatible = true;
                                break;
                            case (int)FW_Type.FW_300_US_CL:
                                if(!selDescriptionValueLabel.Text.Contains("C300NG-USA CL"))
                                    incompatible = true;
                                break;
                        }
                        break;
                    case (int)DispenserType.C600:
                        switch(fwType)
                        {
                            case (int)FW_Type.FW_NO_MC:
                                // For the non-LUX variants the description must contain the base
                                // name and must not contain "LUX", so a LUX package counts as
                                // incompatible with a non-LUX machine.
                                if(!(selDescriptionValueLabel.Text.Contains("MILK COFFEE") && !selDescriptionValueLabel.Text.Contains("LUX")))
                                    incompatible = true;
                                break;
                            case (int)FW_Type.FW_CC:
                                if(!(selDescriptionValueLabel.Text.Contains("COFFEE COFFEE") && !selDescriptionValueLabel.Text.Contains("LUX")))
                                    incompatible = true;
                                break;
                            case (int)FW_Type.FW_NO_MC_LUX:
                                if(!selDescriptionValueLabel.Text.Contains("MILK COFFEE LUX"))
                                    incompatible = true;
                                break;
                            case (int)FW_Type.FW_CC_LUX:
                                if(!selDescriptionValueLabel.Text.Contains("COFFEE COFFEE LUX"))
                                    incompatible = true;
                                break;
                        }
                        break;
                }
                // A single prompt covers any incompatibility. Answering No aborts before anything
                // is written to the dispenser.
                if (!forcedUpgrade && incompatible)
                {
                    if (MessageBox.Show(this, "Native package: " + versionValueLabel.Text
                    + "\nUpgrading package: " + selVersionValueLabel.Text
                    + "\nTo avoid possible inconsistencies " + selectedValueHead + versionValueTail
                    + " is recommended.\nDo you want to continue?", lang.GetText("TXT_UI_MESSAGE_01", false),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        return;
                }
                factoryReset = false;
            }

            BusyListener bListener = new BusyListener();
            bListener.StartWaiting();

            PlatformPackage pp = new PlatformPackage(platformPackageFile);

            // The CRC is checked only after all the compatibility prompts. The busy indicator is
            // ended on both the failure and the success path.
            if (!pp.VerifyCrc())
            {
                Utils.GetLog().Error("Corrupt platform package (invalid CRC)");
                PlatformPackageError();
                bListener.EndWaiting();
                return;
            }
            bListener.EndWaiting();

            bool ok = false;
            // Asks for confirmation when the package reports a dispenser type change. Answering No
            // aborts.
            if (pp.IsDispenserTypeChanged())
            {
                if (MessageBox.Show(this, lang.GetText("TXT_UI_MESSAGE_35", false), lang.GetText("TXT_UI_MESSAGE_01", false), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return;
                
                    ok = true;
            }
            else
            {
                ok = true;
            }
            ParameterStorage parameterStorage = ParameterStorage.GetParameterStorage();
            bool doPIBFactoryReset = true;
            // The PIB reset runs only when payment is available and the error log holds no entry
            // with id 0x52. The loop stops at the first match.
            if (parameterStorage.Get(Modules.MCB, "PAR_PAYMENT_AVAILABLE") == 0)
            {
                doPIBFactoryReset = false;
            }
            else
            {
                doPIBFactoryReset = true;
                foreach (ErrorLogEntry mcbErrItem in ErrorLog.GetLogEntries())
                {
                    if (mcbErrItem.getId() == 0x52)
                    {
                        Log("PIB log entry found");
                        doPIBFactoryReset = false;
                        break;
                    }
                }
            }

            // Factory reset happens only on a downgrade, before the update thread starts. The
            // sleeps block the UI thread for about 1 s, plus 0.2 s when the PIB reset runs.
            if (factoryReset)
            {
                Log("Start MCB factory reset");
                parameterStorage.Set(Modules.MCB, "PAR_FACTORY_RESET", 0xDEAD, -1);
                System.Threading.Thread.Sleep(1000);

                if (doPIBFactoryReset)
                {
                    Log("Start PIB factory reset");
                    parameterStorage.Set(Modules.PIB, "PAR_FACTORY_RESET", 0xDEAD, 1000);
                    System.Threading.Thread.Sleep(200);
                }
                Log("End factory reset");
            }
            UpdateArgs ua;
            ua.pp = pp;
            // -1 is stored when no language is selected.
            ua.languageId = languageComboBox.SelectedIndex >= 0
                ? languageDomainList.DomainItems[languageComboBox.SelectedIndex].ItemValue
                : -1;
            // The worker is started before the busy screen is shown. ShowDialog then blocks this
            // handler until UpgradeReady closes the screen from the worker's completion.
            new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(UpdatePackage)).Start(ua);
            Log("Opening upgrade busy screen");
            upgradeBusyScreen = new UpgradeBusyScreen();
            if (upgradeBusyScreen.PlatformInit())
                upgradeBusyScreen.ShowDialog();
            this.Enabled = false;

            // Runs after the busy screen has closed. The screen is taken offline and the cached
            // configuration and recipes are cleared before reconnecting.
            if (ok)
            {
                WBSDForm.GetWBSDForm().SendApplicationEvent(this, AppMode.OFFLINE, DispenserType.C600);
            }

            Config.ConfigurationClear();
            RecipeConfig.RecipeClear();

            Log("start reconnect");
            DispenserCommunication.Reconnect(DELAY_AFTER_FIRMWARE_UPDATE);
            Log("end reconnect");
            this.Enabled = false;
        }

        /// <summary>
        /// Worker-thread body for a full package upgrade. Parameter initialize and refresh are
        /// disabled before the update and re-enabled afterwards, with ReInitParameters run between
        /// the two so parameters are reloaded from the updated dispenser.
        /// </summary>
        private void UpdatePackage(object updateArgs)
        {
            PlatformPackage pp = ((UpdateArgs)updateArgs).pp;
            int languageId = ((UpdateArgs)updateArgs).languageId;
            Log("Update thread started");
            BusyListener bListener = new BusyListener();
            bListener.StartWaiting(this);
            Log("Update thread waiting started");
            EnableNavigation(false);
            Utils.DisableParametersInitialize();
            Utils.DisableParameterRefresh();

            Log("Update start update");
            bool updated;
            try
            {
                // Any exception while updating is logged and treated the same as a false result.
                updated = pp.UpdatePackage();
            }
            catch (Exception ex)
            {
                Utils.GetLog().Error("Platform package could not be read", ex);
                updated = false;
            }
            if (updated)
            {
                // Marshalled to the UI thread by UpdateVersion, because this method runs on the
                // worker thread.
                UpdateVersion(pp.Version);
                
                Utils.GetLog().Info("Platform package update finished");

                MessageBox.Show(Language.GetLanguage().GetText("TXT_UI_MESSAGE_08", false),
                    Language.GetLanguage().GetText("TXT_UI_MESSAGE_01", false));
            }
            else
            {
                Utils.GetLog().Error("Platform package update failed");

                MessageBox.Show(Language.GetLanguage().GetText("TXT_UI_MESSAGE_09", false),
                    Language.GetLanguage().GetText("TXT_UI_MESSAGE_01", false));
            }

            Utils.EnableParametersInitialize();
            WBSDForm.GetWBSDForm().ReInitParameters();
            Utils.EnableParameterRefresh();
            EnableNavigation(true);
            bListener.EndWaiting(this);
            
            // Must come last. It closes the busy screen, which lets packageUpdateButton_Click
            // continue past ShowDialog.
            UpgradeReady();
        }

        #region control event handlers

        /// <summary>
        /// Passes the combo index, not the item value, to the domain list.
        /// </summary>
        void languageComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            languageDomainList.SetValue(languageComboBox.SelectedIndex);
        }

        /// <summary>
        /// Installs only a language. It needs a chosen package with a valid CRC and a selected
        /// language, and the package must be the installed version.
        /// </summary>
        void languageUpdateButton_Click(object sender, EventArgs e)
        {
            if (platformPackageFile.Length == 0)
            {
                Utils.GetLog().Error("Invalid platform package (invalid package file)");
                PlatformPackageError();
                return;
            }

            BusyListener bListener = new BusyListener();
            bListener.StartWaiting();

            PlatformPackage pp = new PlatformPackage(platformPackageFile);
            if (!pp.VerifyCrc())
            {
                Utils.GetLog().Error("Corrupt platform package (invalid CRC)");
                PlatformPackageError();
                bListener.EndWaiting();
                return;
            }
            bListener.EndWaiting();

            if (languageComboBox.SelectedIndex == -1)
            {
                LanguageFileError();
                return;
            }

            int currentVersion = parameterStorage.Get(Modules.MCB, "PAR_PLATFORM_VERSION");
            // Compares the full, unmasked version value, unlike the downgrade check, so every byte
            // must match PAR_PLATFORM_VERSION.
            if (pp.Version != currentVersion)
            {
                MessageBox.Show(Language.GetLanguage().GetText("TXT_UI_MESSAGE_05", false),
                    Language.GetLanguage().GetText("TXT_UI_MESSAGE_01", false));
                return;
            }

            UpdateArgs ua;
            ua.pp = pp;
            ua.languageId = languageDomainList.DomainItems[languageComboBox.SelectedIndex].ItemValue;
            // Same worker-and-modal pattern as the package upgrade. This handler does nothing
            // after the busy screen closes.
            new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(UpdateLanguage)).Start(ua);
            upgradeBusyScreen = new UpgradeBusyScreen();
            if (upgradeBusyScreen.PlatformInit())
                upgradeBusyScreen.ShowDialog();
        }

        /// <summary>
        /// Worker-thread body for a language-only update. On success it also writes the chosen
        /// language id to PAR_CUR_LANGUAGE. It finishes with UpgradeReady to close the busy screen.
        /// </summary>
        private void UpdateLanguage(object updateArgs)
        {
            PlatformPackage pp = ((UpdateArgs)updateArgs).pp;
            int languageId = ((UpdateArgs)updateArgs).languageId;

            BusyListener bListener = new BusyListener();
            bListener.StartWaiting(this);
            EnableNavigation(false);

            Utils.DisableParametersInitialize();
            Utils.DisableParameterRefresh();
            if (pp.UpdateLanguage(languageId))
            {
                parameterStorage.Set(Modules.MCB, "PAR_CUR_LANGUAGE", languageId, -1);
                MessageBox.Show(Language.GetLanguage().GetText("TXT_UI_MESSAGE_06", false),
                    Language.GetLanguage().GetText("TXT_UI_MESSAGE_01", false));
            }
            else
            {
                MessageBox.Show(Language.GetLanguage().GetText("TXT_UI_MESSAGE_07", false),
                    Language.GetLanguage().GetText("TXT_UI_MESSAGE_01", false));
            }

            Utils.EnableParametersInitialize();
            
            Utils.EnableParameterRefresh();
            EnableNavigation(true);
            bListener.EndWaiting(this);
            
            UpgradeReady();
        }

        #endregion

        #region Delegate functions

        /// <summary>
        /// Starts from the configured package path and adds a subfolder by dispenser type. For C160
        /// and C100 the foam system parameter picks between two subfolders. An unknown type returns
        /// the base path unchanged.
        /// </summary>
        private string GetInitialDirectory()
        {
            string dir = AppSettings.GetAppSettings().PlatformPackagePath;
            switch (Utils.GetDispenserType())
            {
                case DispenserType.C160:
                    if (parameterStorage.Get(Modules.MCB, "PAR_BIBL_FOAM_SYSTEM") == 0)
                        dir = Path.Combine(dir, "P1BIBNGB");
                    else
                        dir = Path.Combine(dir, "P1BIBNGF");
                    break;

                case DispenserType.C100:
                    if (parameterStorage.Get(Modules.MCB, "PAR_BIBL_FOAM_SYSTEM") == 0)
                        dir = Path.Combine(dir, "1BIBNGB");
                    else
                        dir = Path.Combine(dir, "1BIBNGF");
                    break;

                case DispenserType.C300:
                    dir = Path.Combine(dir, "2BIBNGB");
                    break;

                case DispenserType.C600:
                   dir = Path.Combine(dir, "2BIBNGF");
                    break;

                case DispenserType.C700:
                    dir = Path.Combine(dir, "3BIBNGF");
                    break;

                default:
                    Utils.GetLog().Debug("Unknown dispenser type");
                    break;
            }
            return dir;
        }

        private void PlatformPackageError()
        {
            MessageBox.Show(Language.GetLanguage().GetText("TXT_UI_MESSAGE_02", false),
                Language.GetLanguage().GetText("TXT_UI_MESSAGE_01", false));
        }

        private void LanguageFileError()
        {
            MessageBox.Show(Language.GetLanguage().GetText("TXT_UI_MESSAGE_03", false),
                Language.GetLanguage().GetText("TXT_UI_MESSAGE_01", false));
        }

        /** ofsspring override **/
        protected override void EnableNavigation(bool enable)
        {
            base.EnableNavigation(enable);

            if (this.InvokeRequired)
            {
                EnableNavigationCb d = new EnableNavigationCb(EnableControls);
                this.BeginInvoke(d, new object[] { enable });
            }
            else
            {
                EnableControls(enable);
            }

        }

        /// <summary>
        /// Locks or unlocks every control that could start a second update while one is running.
        /// </summary>
        private void EnableControls(bool enable)
        {
            packageButton.Enabled = enable;
            packageUpdateButton.Enabled = enable;
            languageComboBox.Enabled = enable;
            languageUpdateButton.Enabled = enable;
        }

        #endregion

        #region CrossThreading support
        private delegate void UpgradeReadyCb();
        /// <summary>
        /// Returns when no busy screen has been created. Otherwise it posts itself to the UI thread
        /// if needed and closes the screen there.
        /// </summary>
        private void UpgradeReady()
        {

            if (upgradeBusyScreen == null)
                return;

            if (upgradeBusyScreen.InvokeRequired)
            {
                UpgradeReadyCb d = new UpgradeReadyCb(UpgradeReady);
                this.BeginInvoke(d);
            }
            else
                upgradeBusyScreen.Close();

        }

        private delegate void UpdateVersionCb(int Version);
        /// <summary>
        /// Rebuilds the current-version label from the new version while keeping the original tail.
        /// Called from the worker, so it re-posts itself through BeginInvoke.
        /// </summary>
        private void UpdateVersion(int Version)
        {

            if (this.InvokeRequired)
            {
                UpdateVersionCb d = new UpdateVersionCb(UpdateVersion);
                this.BeginInvoke(d, new object[] { Version });
            }
            else
            {
                versionValueLabel.Text = Utils.PlatformPackageVersion(Version) + versionValueTail;
            }

        }

        /// <summary>
        /// Builds the variant suffix of the installed software from dispenser type and firmware
        /// type. C300 with FW_300_US_STD gives " US_STD". Unlisted combinations give just " ".
        /// </summary>
        private string VersionTail()
        {
            ParameterStorage ps = ParameterStorage.GetParameterStorage();
            int dispenserType = ps.Get(Modules.MCB, "PAR_DISPENSER_TYPE");
            int fwType = ps.Get(Modules.MCB, "PAR_DISPENSER_FW_TYPE");
            string tail = " ";
            switch (dispenserType)
            {
                case (int)DispenserType.C100:
                    switch (fwType)
                    {
                        case (int)FW_Type.FW_UNECE_NO:
                            tail += "INT";
                            break;
                        case (int)FW_Type.FW_US_NO:
                            tail += "US";
                            break;
                        case (int)FW_Type.FW_Low_Flow:
                            tail += "INT";
                            break;
                    }
                    break;
                case (int)DispenserType.C300:
                    switch (fwType)
                    {
                        case (int)FW_Type.FW_300_INT_STD:
                            tail += "INT_STD";
                            break;
                        case (int)FW_Type.FW_300_US_STD:
                            tail += "US_STD";
                            break;
                        case (int)FW_Type.FW_300_US_CL:
                            tail += "US_CL";
                            break;
                    }
                    break;
                case (int)DispenserType.C600:
                    switch (fwType)
                    {
                        case (int)FW_Type.FW_NO_MC:
                            tail += "MC";
                            break;
                        case (int)FW_Type.FW_CC:
                            tail += "CC";
                            break;
                        case (int)FW_Type.FW_NO_MC_LUX:
                            tail += "MC LUX";
                            break;
                        case (int)FW_Type.FW_CC_LUX:
                            tail += "CC LUX";
                            break;
                    }
                    break;
            }
            return tail;
        }

        /// <summary>
        /// The argument only picks the family. The variant tests read
        /// selDescriptionValueLabel.Text, which packageButton_Click sets to the same description
        /// first. A description containing "C300NG-USA CL" yields " US_CL".
        /// </summary>
        private string VersionTail(string Description)
        {
            string tail = " ";

            if (Description.Contains("EXCLLNC"))
            {
                // Non-LUX names are tested first and exclude "LUX", so "MILK COFFEE LUX" reaches
                // its own branch instead of matching "MILK COFFEE".
                if (selDescriptionValueLabel.Text.Contains("MILK COFFEE") && !selDescriptionValueLabel.Text.Contains("LUX"))
                    tail += "MC";
                else if (selDescriptionValueLabel.Text.Contains("COFFEE COFFEE") && !selDescriptionValueLabel.Text.Contains("LUX"))
                    tail += "CC";
                else if (selDescriptionValueLabel.Text.Contains("MILK COFFEE LUX"))
                    tail += "MC LUX";
                else if (selDescriptionValueLabel.Text.Contains("COFFEE COFFEE LUX"))
                    tail += "CC LUX";
            }
            else if (Description.Contains("C110") || Description.Contains("C120"))
            {
                if (selDescriptionValueLabel.Text.Contains("C110NG-INT"))
                    tail += "INT";
                else if (selDescriptionValueLabel.Text.Contains("C110NG-US"))
                    tail += "US";
                else if (selDescriptionValueLabel.Text.Contains("C120NG-INT"))
                    tail += "INT";
            }
            else if (Description.Contains("C300"))
            {
                if (selDescriptionValueLabel.Text.Contains("C300NG-INT STD"))
                    tail += "INT_STD";
                else if (selDescriptionValueLabel.Text.Contains("C300NG-USA STD"))
                    tail += "US_STD";
                else if (selDescriptionValueLabel.Text.Contains("C300NG-USA CL"))
                    tail += "US_CL";
            }
            return tail;
        }

        #endregion

        /// <summary>
        /// Clearing the flag makes the next PlatformInit rebuild the screen. Unhooking Resize stops
        /// layout work on a closed form.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            platformInitialized = false;
            Resize -= new EventHandler(DispenserSoftwareScreenResize);
        }

        private void downloadLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link target is a localized text, started through the shell.
            System.Diagnostics.Process.Start(Language.GetLanguage().GetText("TXT_DOWNLOAD_LINK_URL", false));
        }

        /// <summary>
        /// Formats the current local time as day/month/year hour:minute:second.millisecond,
        /// zero-padded, followed by a space.
        /// </summary>
        private static void Log(string Stringa)
        {
            System.DateTime tmpDate = System.DateTime.Now;
            string logging = tmpDate.Day.ToString("00") + "/" + tmpDate.Month.ToString("00") + "/" + tmpDate.Year.ToString("0000")
              + " " + tmpDate.Hour.ToString("00") + ":" + tmpDate.Minute.ToString("00") + ":" + tmpDate.Second.ToString("00") + "." + tmpDate.Millisecond.ToString("000") + " ";
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container only on explicit disposal, before the base
            // class cleans up.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with placeholder texts and small sizes. PlatformInit replaces the texts
        /// and sets a 640×480 client size, and the Resize handler wired at the end then places the
        /// controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog = new OpenFileDialog();
            this.languageUpdateLabel = new Label();
            this.packageLabel = new Label();
            this.languageLabel = new Label();
            this.packageUpdateButton = new Button();
            this.versionValueLabel = new Label();
            this.updateHdrLabel = new Label();
            this.languageComboBox = new ComboBox();
            this.packageButton = new Button();
            this.languageUpdateButton = new Button();
            this.packageUpdateLabel = new Label();
            this.versionLabel = new Label();
            this.versionHdrLabel = new Label();
            this.downloadLinkLabel = new LinkLabel();
            this.selVersionLabel = new Label();
            this.selVersionValueLabel = new Label();
            this.selDesciptionLabel = new Label();
            this.selDescriptionValueLabel = new Label();
            this.SuspendLayout();
            // 
            // languageUpdateLabel
            // 
            this.languageUpdateLabel.Location = new Point(10, 218);
            this.languageUpdateLabel.Name = "languageUpdateLabel";
            this.languageUpdateLabel.Size = new Size(75, 22);
            this.languageUpdateLabel.TabIndex = 31;
            this.languageUpdateLabel.Text = "label7";
            // 
            // packageLabel
            // 
            this.packageLabel.Location = new Point(10, 85);
            this.packageLabel.Name = "packageLabel";
            this.packageLabel.Size = new Size(75, 22);
            this.packageLabel.TabIndex = 30;
            this.packageLabel.Text = "label4";
            // 
            // languageLabel
            // 
            this.languageLabel.Location = new Point(10, 191);
            this.languageLabel.Name = "languageLabel";
            this.languageLabel.Size = new Size(75, 22);
            this.languageLabel.TabIndex = 29;
            this.languageLabel.Text = "label6";
            // 
            // packageUpdateButton
            // 
            this.packageUpdateButton.Location = new Point(95, 164);
            this.packageUpdateButton.Name = "packageUpdateButton";
            this.packageUpdateButton.Size = new Size(75, 22);
            this.packageUpdateButton.TabIndex = 2;
            this.packageUpdateButton.Text = "button5";
            this.packageUpdateButton.Click += new EventHandler(this.packageUpdateButton_Click);
            // 
            // versionValueLabel
            // 
            this.versionValueLabel.Location = new Point(95, 32);
            this.versionValueLabel.Name = "versionValueLabel";
            this.versionValueLabel.Size = new Size(75, 22);
            this.versionValueLabel.TabIndex = 27;
            this.versionValueLabel.Text = "label2";
            // 
            // updateHdrLabel
            // 
            this.updateHdrLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.updateHdrLabel.Location = new Point(10, 58);
            this.updateHdrLabel.Name = "updateHdrLabel";
            this.updateHdrLabel.Size = new Size(75, 22);
            this.updateHdrLabel.TabIndex = 26;
            this.updateHdrLabel.Text = "label3";
            // 
            // languageComboBox
            // 
            this.languageComboBox.Location = new Point(95, 191);
            this.languageComboBox.Name = "languageComboBox";
            this.languageComboBox.Size = new Size(75, 21);
            this.languageComboBox.TabIndex = 6;
            // 
            // packageButton
            // 
            this.packageButton.Location = new Point(95, 85);
            this.packageButton.Name = "packageButton";
            this.packageButton.Size = new Size(75, 22);
            this.packageButton.TabIndex = 8;
            this.packageButton.Text = "button4";
            this.packageButton.Click += new EventHandler(this.packageButton_Click);
            // 
            // languageUpdateButton
            // 
            this.languageUpdateButton.Location = new Point(95, 218);
            this.languageUpdateButton.Name = "languageUpdateButton";
            this.languageUpdateButton.Size = new Size(75, 22);
            this.languageUpdateButton.TabIndex = 10;
            this.languageUpdateButton.Text = "button7";
            this.languageUpdateButton.Click += new EventHandler(this.languageUpdateButton_Click);
            // 
            // packageUpdateLabel
            // 
            this.packageUpdateLabel.Location = new Point(10, 164);
            this.packageUpdateLabel.Name = "packageUpdateLabel";
            this.packageUpdateLabel.Size = new Size(75, 22);
            this.packageUpdateLabel.TabIndex = 24;
            this.packageUpdateLabel.Text = "label5";
            // 
            // versionLabel
            // 
            this.versionLabel.Location = new Point(10, 32);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new Size(75, 22);
            this.versionLabel.TabIndex = 23;
            this.versionLabel.Text = "label2";
            // 
            // versionHdrLabel
            // 
            this.versionHdrLabel.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.versionHdrLabel.Location = new Point(10, 5);
            this.versionHdrLabel.Name = "versionHdrLabel";
            this.versionHdrLabel.Size = new Size(75, 22);
            this.versionHdrLabel.TabIndex = 0;
            this.versionHdrLabel.Text = "label1";
            // 
            // downloadLinkLabel
            // 
            this.downloadLinkLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.downloadLinkLabel.Location = new Point(10, 768);
            this.downloadLinkLabel.Name = "downloadLinkLabel";
            this.downloadLinkLabel.Size = new Size(157, 23);
            this.downloadLinkLabel.TabIndex = 32;
            this.downloadLinkLabel.TabStop = true;
            this.downloadLinkLabel.Text = "linkLabel1";
            this.downloadLinkLabel.TextAlign = ContentAlignment.TopCenter;
            this.downloadLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.downloadLinkLabel_LinkClicked);
            // 
            // selVersionLabel
            // 
            this.selVersionLabel.Location = new Point(10, 112);
            this.selVersionLabel.Name = "selVersionLabel";
            this.selVersionLabel.Size = new Size(75, 22);
            this.selVersionLabel.TabIndex = 33;
            this.selVersionLabel.Text = "label2";
            // 
            // selVersionValueLabel
            // 
            this.selVersionValueLabel.Location = new Point(95, 112);
            this.selVersionValueLabel.Name = "selVersionValueLabel";
            this.selVersionValueLabel.Size = new Size(75, 22);
            this.selVersionValueLabel.TabIndex = 34;
            this.selVersionValueLabel.Text = "label2";
            // 
            // selDesciptionLabel
            // 
            this.selDesciptionLabel.Location = new Point(10, 134);
            this.selDesciptionLabel.Name = "selDesciptionLabel";
            this.selDesciptionLabel.Size = new Size(75, 22);
            this.selDesciptionLabel.TabIndex = 35;
            this.selDesciptionLabel.Text = "label2";
            // 
            // selDescriptionValueLabel
            // 
            this.selDescriptionValueLabel.Location = new Point(95, 134);
            this.selDescriptionValueLabel.Name = "selDescriptionValueLabel";
            this.selDescriptionValueLabel.Size = new Size(75, 22);
            this.selDescriptionValueLabel.TabIndex = 36;
            this.selDescriptionValueLabel.Text = "label2";
            // 
            // DispenserSoftwareScreen
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(304, 300);
            this.Controls.Add(this.selDesciptionLabel);
            this.Controls.Add(this.selDescriptionValueLabel);
            this.Controls.Add(this.selVersionLabel);
            this.Controls.Add(this.selVersionValueLabel);
            this.Controls.Add(this.downloadLinkLabel);
            this.Controls.Add(this.versionHdrLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.packageUpdateLabel);
            this.Controls.Add(this.languageUpdateButton);
            this.Controls.Add(this.packageButton);
            this.Controls.Add(this.languageComboBox);
            this.Controls.Add(this.updateHdrLabel);
            this.Controls.Add(this.versionValueLabel);
            this.Controls.Add(this.packageUpdateButton);
            this.Controls.Add(this.languageLabel);
            this.Controls.Add(this.packageLabel);
            this.Controls.Add(this.languageUpdateLabel);
            this.Name = "DispenserSoftwareScreen";
            this.ShowInTaskbar = false;
            this.Text = "DispenserSoftware";
            this.Resize += new EventHandler(this.DispenserSoftwareScreenResize);
            this.ResumeLayout(false);
        }
    }
}

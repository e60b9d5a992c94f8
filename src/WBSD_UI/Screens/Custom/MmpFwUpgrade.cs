/*
 * Screen that shows the MMP firmware version reported by the MCB module and lets the user pick a
 * hex package file and flash it. Selecting a file shows its first line as the version and measures
 * the two header lines to find the byte offset where the firmware data starts. Go then starts a
 * worker thread. The worker checks the package checksum, posts a firmware request for the WBSD
 * module and reports the outcome. Meanwhile a modal busy screen holds the UI thread until the
 * worker closes it. Parameter initialization, parameter refresh and navigation are switched off
 * for the whole upgrade and restored afterwards.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using log4net;
using System.Collections.Generic;
using EVVOVIA.Screens.Custom;


namespace WBSD_UI.Screens.Custom
{
    public class MmpFwUpgrade : NavigationScreen 
    {
        private ParameterStorage parameterStorage;
        /// <summary>
        /// Modal busy dialog shown during an upgrade; UpgradeReady closes it when the worker thread
        /// finishes.
        /// </summary>
        private UpgradeBusyScreen upgradeBusyScreen = null;
        /// <summary>
        /// Path of the chosen package. Empty means no valid selection, so Go shows an error and
        /// stops.
        /// </summary>
        private string platformPackageFile = String.Empty;

        public MmpFwUpgrade() 
        {
            InitializeComponent();
            this.platformInitialized = false;
        }
        /// <summary>
        /// Fills all captions and the current version only on the first call. Later calls return
        /// true at once because platformInitialized stays set.
        /// </summary>
        public bool PlatformInit()
        {
            if (this.platformInitialized)
            {
                return true;
            }

            base.PlatformInit();
            this.parameterStorage = ParameterStorage.GetParameterStorage();
            Language language = Language.GetLanguage();
            this.Text = language.GetText("TXT_SCR_114_MMP_FW_UPGRADE", false);

            // General
            this.labelVersionInformation.Text = language.GetText("TXT_VERSION_HEADER", true);
            this.labelCurrentVersion.Text = language.GetText("TXT_CUR_VERSION_LABEL", true);
            this.labelSelectedVersion.Text = language.GetText("TXT_SEL_VERSION_LABEL", true);
            this.labelDescription.Text = language.GetText("TXT_SEL_VERSION_DESCRIPTION", true);

            this.labelCurrentVersionVal.Text = PlatformVersion(this.parameterStorage.Get(Modules.MCB, "PAR_MMP_FW_UC_VERSION"));
            this.labelSelectedVersionVal.Text = "";
            this.labelDescriptionVal.Text = language.GetText("TXT_NONE", true);

            this.labelUpgradeDowngrade.Text = language.GetText("TXT_UPGRADE_HEADER", true);
            this.labelMmpPackage.Text = language.GetText("TXT_PACKAGE_LABEL", true);
            this.buttonSelect.Text = language.GetText("TXT_PACKAGE_BTN", true);
            this.labelFirmwareUpgrade.Text = language.GetText("TXT_PACKAGE_UPGRADE_LABEL", true);
            this.buttonGoFirmware.Text = language.GetText("TXT_PACKAGE_UPGRADE_BTN", true);

            platformInitialized = true;

            return true;
        }
        /// <summary>
        /// Unpacks bits 16-23, 8-15 and 0-7 as major, minor and patch, and drops any higher bits.
        /// For example, 0x010203 gives "1.2.3".
        /// </summary>
        private static string PlatformVersion(int value)
        {
            byte major = (byte)(value >> 16 & 0xff);
            byte minor = (byte)(value >> 8 & 0xff);
            byte patch = (byte)(value & 0xff);
            return String.Format("{0}.{1}.{2}", major, minor, patch);
        }
        private void buttonSelect_Click(object sender, EventArgs e)
        {
            // Presenting a platform package open file dialog for selecting file...
            this.openFileDialog.Filter = "Hex files (*.hex)|*.hex";
            String selectedFileName;
            String initialDirectory = this.GetInitialDirectory();

            DirectoryInfo directoryInfo = new DirectoryInfo(initialDirectory);
            // When the computed folder does not exist, the dialog keeps its own start folder.
            if (directoryInfo.Exists)
            {
                this.openFileDialog.InitialDirectory = initialDirectory;
            }
            DialogResult dialogResult = this.openFileDialog.ShowDialog();
            selectedFileName = openFileDialog.FileName;


            // If a valid file is selected, show the file version information. 
            if (dialogResult == DialogResult.OK)
            {
                this.platformPackageFile = selectedFileName;
                try
                {
                    // If the file has fewer than two lines, ReadLine returns null and line.Length
                    // throws. The catch below then clears the selection, so Go refuses to run.
                    using (StreamReader reader = new StreamReader(selectedFileName))
                    {
                        string line;
                        int offset = 0;

                        // Version is read from the 1st line, firmware data starts after the 2nd line.
                        line = reader.ReadLine();
                        // The offset counts characters plus two per line. It matches byte
                        // positions only when lines end with CR LF and hold single-byte
                        // characters. For example, a 5-character version line and a 10-character
                        // CRC line give 7 + 12 = 19.
                        offset += line.Length + 2;  // +2 for CR + LF
                        this.labelSelectedVersionVal.Text = line;
                        line = reader.ReadLine();
                        offset += line.Length + 2;  // +2 for CR + LF
                        this.firmwareOffset = offset;
                    }
                }
                catch
                {
                    this.platformPackageFile = String.Empty;
                    Utils.GetLog().Info("Platform package corrupted");
                    MessageBox.Show(Language.GetLanguage().GetText("TXT_UI_MESSAGE_52", false), 
                                    Language.GetLanguage().GetText("TXT_UI_MESSAGE_01", false));
                }
            }
        }
        /// <summary>
        /// Byte position where firmware data begins in the package. It is set by buttonSelect_Click
        /// and sent with the firmware request.
        /// </summary>
        private int firmwareOffset = 0;
        private void buttonGoFirmware_Click(object sender, EventArgs e)
        {
            if (this.platformPackageFile.Length == 0)
            {
                Utils.GetLog().Error("Invalid Hex file");
                this.PlatformPackageError();
                return;
            }
            BusyListener listener = new BusyListener();
            listener.StartWaiting();
            listener.EndWaiting();
            UpdateArgs updateArgs = new UpdateArgs();
            updateArgs.pp = null;
            updateArgs.languageId = 0;
            // The upgrade runs off the UI thread so ShowDialog below can keep the busy screen up;
            // UpdatePackage closes it through UpgradeReady when done.
            Thread thread = new Thread(new ParameterizedThreadStart(UpdatePackage));
            thread.Start(updateArgs);
            this.upgradeBusyScreen = new UpgradeBusyScreen();
            if (this.upgradeBusyScreen.PlatformInit())
            {
                this.upgradeBusyScreen.ShowDialog();
            }
        }
        private void PlatformPackageError()
        {
            MessageBox.Show(Language.GetLanguage().GetText("TXT_UI_MESSAGE_02", false),
                            Language.GetLanguage().GetText("TXT_UI_MESSAGE_01", false));
        }
        private struct UpdateArgs
        {
            public PlatformPackage pp;
            public int languageId;
        }
        /// <summary>
        /// Worker-thread body. A result of 1 means flashed, 2 means a checksum mismatch or an
        /// unreadable file, and any other value means the device request failed.
        /// </summary>
        private void UpdatePackage(object updateArgs)
        {
            // Disable menu navigation while platform software is upgraded...
            BusyListener busyListener = new BusyListener();
            busyListener.StartWaiting(this);
            this.EnableNavigation(false);
            // Parameter initialization and refresh stay off while flashing. They are re-enabled
            // only around the ReInitParameters call below, which reloads them.
            Utils.DisableParametersInitialize();
            Utils.DisableParameterRefresh();


            int result;
            try
            {
                result = UpdateHex();
            }
            catch (Exception ex)
            {
                Utils.GetLog().Error("Platform package could not be read", ex);
                // Any exception from reading or parsing the package is reported as a corrupted
                // package rather than a device error.
                result = 2;
            }

            switch (result)
            {
                case 1:     // Ok
                    Utils.GetLog().Info("Platform package update finished");
                    MessageBox.Show(Language.GetLanguage().GetText("TXT_UI_MESSAGE_53", false), Language.GetLanguage().GetText("TXT_UI_MESSAGE_01", false));
                    // Invalidating the cached version makes the following Get fetch it again, so
                    // the label shows the newly flashed version.
                    this.parameterStorage.Invalidate(new Parameter("PAR_MMP_FW_UC_VERSION", Modules.MCB, 200016));
                    Thread.Sleep(100);
                    // Re-fetch current software version...
                    string versionText = PlatformVersion(this.parameterStorage.Get(Modules.MCB, "PAR_MMP_FW_UC_VERSION"));
                    // Labels belong to the UI thread, so the text update is posted there with
                    // BeginInvoke.
                    this.BeginInvoke(new MethodInvoker(delegate { this.labelCurrentVersionVal.Text = versionText; }));
                    break;
                case 2:     // Corrupted
                    Utils.GetLog().Info("Platform package corrupted");
                    MessageBox.Show(Language.GetLanguage().GetText("TXT_UI_MESSAGE_52", false), 
                                    Language.GetLanguage().GetText("TXT_UI_MESSAGE_01", false));
                    break;
                default:    // Error
                    Utils.GetLog().Error("Platform package update failed");
                    MessageBox.Show(Language.GetLanguage().GetText("TXT_UI_MESSAGE_09", false), 
                                    Language.GetLanguage().GetText("TXT_UI_MESSAGE_01", false));
                    break;
            }
            Utils.EnableParametersInitialize();
            WBSDForm.GetWBSDForm().ReInitParameters();
            Utils.EnableParameterRefresh();
            // Enable menu navigation again after platform software is upgraded...
            this.EnableNavigation(true);
            busyListener.EndWaiting(this);
			// Called last so the busy dialog closes only after navigation and parameters are
			// restored.
			this.UpgradeReady();
		}
		delegate void UpgradeReadyCb();
        /// <summary>
        /// Closes the busy dialog, reposting itself to the UI thread when called from the worker.
        /// It does nothing if no busy screen exists yet.
        /// </summary>
        private void UpgradeReady()
        {
            if (this.upgradeBusyScreen == null)
            {
                return;
            }
            if (this.upgradeBusyScreen.InvokeRequired)
            {
                UpgradeReadyCb d = new UpgradeReadyCb(UpgradeReady);
                this.BeginInvoke(d, new object[] { });
            }
            else
            {
                this.upgradeBusyScreen.Close();
            }
        }
        /// <summary>
        /// Compares the CRC stored in the package header with one computed over all data records,
        /// and posts the firmware request only when they match. The post blocks until the request
        /// completes, and both result flags must be set for a return of 1.
        /// </summary>
        private int UpdateHex()
        {
            Modules module = Modules.WBSD;
            String file = this.platformPackageFile;
            Utils.GetLog().InfoFormat("Firmware update of module {0} (file = {1})", module, file);

            ushort headerCrc;
            ushort calculatedCrc;
            int firmwareSizeBytes = GetFirmwareSizeAndCrc(file, out headerCrc, out calculatedCrc);

            if (calculatedCrc != headerCrc)
            {
                return 2;
            }

            BusyListener busyListener = new BusyListener();
            busyListener.StartWaiting();

            // The size and offset tell the request how many data bytes to send and where they
            // start in the file.
            Request request = new Request(RequestType.FIRMWARE, module, file, firmwareSizeBytes, firmwareOffset);
            Utils.PostRequestAndWaitUntilReady(request, -1);
            busyListener.EndWaiting();
            if (!request.ResultOk || !request.UpdateResultOk)
            {
                return 0;
            }
            return 1;
        }
        /// <summary>
        /// Reads the package as Intel HEX after two header lines. The first four hex digits of line
        /// two are the expected CRC. Each data record adds its byte count to the returned size and
        /// its bytes to the checksum.
        /// </summary>
        private int GetFirmwareSizeAndCrc(String firmwareFile, out ushort HeaderCrc, out ushort Crc)
        {
            int firmwareSizeBytes = 0;
            Crc = 0;
            HeaderCrc = 1;

            using (StreamReader reader = new StreamReader(firmwareFile))
            {
                string line;
                int bytes_in_block = 16;
                // With 16 bytes per block this is 1, so each byte is its own block and wrap_mask
                // is 2^8 - 1 = 255.
                int block_size = bytes_in_block / 16;
                ulong wrap_mask = (ulong)(Math.Pow(2, 8 * block_size) - 1);
                ulong crcSum1 = 0;
                ulong crcSum2 = 0;


                // Skips the version line, then reads the line that carries the header CRC.
                line = reader.ReadLine();
                line = reader.ReadLine();
                HeaderCrc = Convert.ToUInt16(line.Substring(0, 4), 16);

                while ((line = reader.ReadLine()) != null)
                {
                    char[] charArray = line.ToCharArray();
                    // Information only available on data records
                    if (charArray[7] == '0' && charArray[8] == '0')
                    {
                        int count = Convert.ToInt32(line.Substring(1, 2), 16);
                        firmwareSizeBytes += count;
                        byte[] dataInBytes = new byte[count];
                        for (int i = 0; i < count; i++)
                        {
                            dataInBytes[i] = Convert.ToByte(line.Substring(9 + i * 2, 2), 16);
                        }

                        // Calculate partial checksum
                        foreach (ulong x in Blockify(dataInBytes, block_size))
                        {
                            // Two running sums modulo 255. For data bytes 01 02, sum1 goes to 1
                            // then 3, and sum2 goes to 1 then 4.
                            crcSum1 = (crcSum1 + x) % wrap_mask;
                            crcSum2 = (crcSum2 + crcSum1) % wrap_mask;
                        }
                    }
                }

                // Calculate total checksum
                Crc = (ushort)(crcSum1 + crcSum2 * (wrap_mask + 1));
            }
            return firmwareSizeBytes;
        }
        /// <summary>
        /// Packs bytes big-endian into blocks of blockSize and yields a shorter final block when
        /// the length is not a multiple. With blockSize 2, bytes 12 34 56 give 0x1234 then 0x56.
        /// </summary>
        private IEnumerable<ulong> Blockify(byte[] inputAsBytes, int blockSize)
        {
            ulong result = 0;

            for (int i = 0; i < inputAsBytes.Length; i++)
            {
                result = (result << 8) | inputAsBytes[i];

                if ((i + 1) % blockSize == 0 || (i + 1) == inputAsBytes.Length)
                {
                    yield return result;
                    result = 0;
                }
            }
        }
        /// <summary>
        /// The Browse button and the text Go button are hidden at design time, and their handlers
        /// do nothing.
        /// </summary>
        private void buttonBrowse_Click(object sender, EventArgs e)
        {
        }
        private void buttonGoText_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Starts from the configured package path and appends a subfolder chosen by dispenser
        /// type. For C160 and C100 the subfolder also depends on whether PAR_BIBL_FOAM_SYSTEM is
        /// zero. Unknown types keep the base path and log a debug message.
        /// </summary>
        private String GetInitialDirectory()
        {
            String initial_dir = AppSettings.GetAppSettings().PlatformPackagePath;
            switch (Utils.GetDispenserType())
            {
                case DispenserType.C160:
                    if (parameterStorage.Get(Modules.MCB, "PAR_BIBL_FOAM_SYSTEM") == 0)
                        initial_dir = Path.Combine(initial_dir, "P1BIBNGB");
                    else
                        initial_dir = Path.Combine(initial_dir, "P1BIBNGF");
                    break;
                case DispenserType.C100:
                    if (parameterStorage.Get(Modules.MCB, "PAR_BIBL_FOAM_SYSTEM") == 0)
                        initial_dir = Path.Combine(initial_dir, "1BIBNGB");
                    else
                        initial_dir = Path.Combine(initial_dir, "1BIBNGF");
                    break;
                case DispenserType.C300:
                    initial_dir = Path.Combine(initial_dir, "2BIBNGB");
                    break;
                case DispenserType.C600:
                    initial_dir = Path.Combine(initial_dir, "2BIBNGF");
                    break;
                case DispenserType.C700:
                    initial_dir = Path.Combine(initial_dir, "3BIBNGF");
                    break;
                default:
                    Utils.GetLog().Debug("Unknown dispenser type");
                    break;
            }
            return initial_dir;
        }

        private System.Windows.Forms.Label labelVersionInformation;
        private System.Windows.Forms.Label labelUpgradeDowngrade;
        private System.Windows.Forms.Label labelCurrentVersion;
        private System.Windows.Forms.Label labelMmpPackage;
        private System.Windows.Forms.Label labelSelectedVersion;
        private System.Windows.Forms.Label labelDescription;
        private System.Windows.Forms.Label labelFirmwareUpgrade;
        private System.Windows.Forms.Label labelIdLabelTextFile;
        private System.Windows.Forms.Label labelIdLabelTextFileStoring;
        private System.Windows.Forms.LinkLabel linkLabelDownload;
        private System.Windows.Forms.Label labelCurrentVersionVal;
        private System.Windows.Forms.Label labelSelectedVersionVal;
        private System.Windows.Forms.Label labelDescriptionVal;
        private System.Windows.Forms.Button buttonSelect;
        private System.Windows.Forms.Button buttonGoFirmware;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Button buttonGoText;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components before the base form disposes.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelVersionInformation = new System.Windows.Forms.Label();
            this.labelUpgradeDowngrade = new System.Windows.Forms.Label();
            this.labelCurrentVersion = new System.Windows.Forms.Label();
            this.labelMmpPackage = new System.Windows.Forms.Label();
            this.labelSelectedVersion = new System.Windows.Forms.Label();
            this.labelDescription = new System.Windows.Forms.Label();
            this.labelFirmwareUpgrade = new System.Windows.Forms.Label();
            this.labelIdLabelTextFile = new System.Windows.Forms.Label();
            this.labelIdLabelTextFileStoring = new System.Windows.Forms.Label();
            this.linkLabelDownload = new System.Windows.Forms.LinkLabel();
            this.labelCurrentVersionVal = new System.Windows.Forms.Label();
            this.labelSelectedVersionVal = new System.Windows.Forms.Label();
            this.labelDescriptionVal = new System.Windows.Forms.Label();
            this.buttonSelect = new System.Windows.Forms.Button();
            this.buttonGoFirmware = new System.Windows.Forms.Button();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.buttonGoText = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // labelVersionInformation
            // 
            this.labelVersionInformation.AutoSize = true;
            this.labelVersionInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVersionInformation.Location = new System.Drawing.Point(12, 20);
            this.labelVersionInformation.Name = "labelVersionInformation";
            this.labelVersionInformation.Size = new System.Drawing.Size(165, 20);
            this.labelVersionInformation.TabIndex = 0;
            this.labelVersionInformation.Text = "Version information";
            // 
            // labelUpgradeDowngrade
            // 
            this.labelUpgradeDowngrade.AutoSize = true;
            this.labelUpgradeDowngrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUpgradeDowngrade.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUpgradeDowngrade.Location = new System.Drawing.Point(12, 83);
            this.labelUpgradeDowngrade.Name = "labelUpgradeDowngrade";
            this.labelUpgradeDowngrade.Size = new System.Drawing.Size(171, 20);
            this.labelUpgradeDowngrade.TabIndex = 0;
            this.labelUpgradeDowngrade.Text = "Upgrade/downgrade";
            // 
            // labelCurrentVersion
            // 
            this.labelCurrentVersion.AutoSize = true;
            this.labelCurrentVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentVersion.Location = new System.Drawing.Point(32, 51);
            this.labelCurrentVersion.Name = "labelCurrentVersion";
            this.labelCurrentVersion.Size = new System.Drawing.Size(109, 18);
            this.labelCurrentVersion.TabIndex = 1;
            this.labelCurrentVersion.Text = "Current version";
            // 
            // labelMmpPackage
            // 
            this.labelMmpPackage.AutoSize = true;
            this.labelMmpPackage.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMmpPackage.Location = new System.Drawing.Point(32, 122);
            this.labelMmpPackage.Name = "labelMmpPackage";
            this.labelMmpPackage.Size = new System.Drawing.Size(101, 18);
            this.labelMmpPackage.TabIndex = 1;
            this.labelMmpPackage.Text = "MMP package";
            // 
            // labelSelectedVersion
            // 
            this.labelSelectedVersion.AutoSize = true;
            this.labelSelectedVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectedVersion.Location = new System.Drawing.Point(32, 152);
            this.labelSelectedVersion.Name = "labelSelectedVersion";
            this.labelSelectedVersion.Size = new System.Drawing.Size(117, 18);
            this.labelSelectedVersion.TabIndex = 1;
            this.labelSelectedVersion.Text = "Selected version";
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescription.Location = new System.Drawing.Point(32, 182);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(83, 18);
            this.labelDescription.TabIndex = 1;
            this.labelDescription.Text = "Description";
            this.labelDescription.Visible = false;
            // 
            // labelFirmwareUpgrade
            // 
            this.labelFirmwareUpgrade.AutoSize = true;
            this.labelFirmwareUpgrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFirmwareUpgrade.Location = new System.Drawing.Point(32, 212);
            this.labelFirmwareUpgrade.Name = "labelFirmwareUpgrade";
            this.labelFirmwareUpgrade.Size = new System.Drawing.Size(127, 18);
            this.labelFirmwareUpgrade.TabIndex = 1;
            this.labelFirmwareUpgrade.Text = "Firmware upgrade";
            // 
            // labelIdLabelTextFile
            // 
            this.labelIdLabelTextFile.AutoSize = true;
            this.labelIdLabelTextFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIdLabelTextFile.Location = new System.Drawing.Point(32, 282);
            this.labelIdLabelTextFile.Name = "labelIdLabelTextFile";
            this.labelIdLabelTextFile.Size = new System.Drawing.Size(105, 18);
            this.labelIdLabelTextFile.TabIndex = 1;
            this.labelIdLabelTextFile.Text = "ID label text file";
            this.labelIdLabelTextFile.Visible = false;
            // 
            // labelIdLabelTextFileStoring
            // 
            this.labelIdLabelTextFileStoring.AutoSize = true;
            this.labelIdLabelTextFileStoring.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIdLabelTextFileStoring.Location = new System.Drawing.Point(32, 312);
            this.labelIdLabelTextFileStoring.Name = "labelIdLabelTextFileStoring";
            this.labelIdLabelTextFileStoring.Size = new System.Drawing.Size(154, 18);
            this.labelIdLabelTextFileStoring.TabIndex = 1;
            this.labelIdLabelTextFileStoring.Text = "ID label text file storing";
            this.labelIdLabelTextFileStoring.Visible = false;
            // 
            // linkLabelDownload
            // 
            this.linkLabelDownload.AccessibleDescription = "http://www.dispensersupport.example/software.html";
            this.linkLabelDownload.AccessibleName = "http://www.dispensersupport.example/software.html";
            this.linkLabelDownload.Location = new System.Drawing.Point(13, 412);
            this.linkLabelDownload.Name = "linkLabelDownload";
            this.linkLabelDownload.Size = new System.Drawing.Size(491, 13);
            this.linkLabelDownload.TabIndex = 2;
            this.linkLabelDownload.TabStop = true;
            this.linkLabelDownload.Text = "Platform packages can be downloaded from http://www.dispensersupport.example/softw" +
    "are.html";
            this.linkLabelDownload.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelCurrentVersionVal
            // 
            this.labelCurrentVersionVal.AutoSize = true;
            this.labelCurrentVersionVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentVersionVal.Location = new System.Drawing.Point(253, 51);
            this.labelCurrentVersionVal.Name = "labelCurrentVersionVal";
            this.labelCurrentVersionVal.Size = new System.Drawing.Size(41, 18);
            this.labelCurrentVersionVal.TabIndex = 1;
            this.labelCurrentVersionVal.Text = "V???";
            // 
            // labelSelectedVersionVal
            // 
            this.labelSelectedVersionVal.AutoSize = true;
            this.labelSelectedVersionVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSelectedVersionVal.Location = new System.Drawing.Point(253, 152);
            this.labelSelectedVersionVal.Name = "labelSelectedVersionVal";
            this.labelSelectedVersionVal.Size = new System.Drawing.Size(41, 18);
            this.labelSelectedVersionVal.TabIndex = 1;
            this.labelSelectedVersionVal.Text = "V???";
            // 
            // labelDescriptionVal
            // 
            this.labelDescriptionVal.AutoSize = true;
            this.labelDescriptionVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescriptionVal.Location = new System.Drawing.Point(253, 182);
            this.labelDescriptionVal.Name = "labelDescriptionVal";
            this.labelDescriptionVal.Size = new System.Drawing.Size(69, 18);
            this.labelDescriptionVal.TabIndex = 1;
            this.labelDescriptionVal.Text = "MMP ???";
            this.labelDescriptionVal.Visible = false;
            // 
            // buttonSelect
            // 
            this.buttonSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSelect.Location = new System.Drawing.Point(256, 117);
            this.buttonSelect.Name = "buttonSelect";
            this.buttonSelect.Size = new System.Drawing.Size(139, 28);
            this.buttonSelect.TabIndex = 3;
            this.buttonSelect.Text = "Select";
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new System.EventHandler(this.buttonSelect_Click);
            // 
            // buttonGoFirmware
            // 
            this.buttonGoFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGoFirmware.Location = new System.Drawing.Point(256, 207);
            this.buttonGoFirmware.Name = "buttonGoFirmware";
            this.buttonGoFirmware.Size = new System.Drawing.Size(139, 28);
            this.buttonGoFirmware.TabIndex = 3;
            this.buttonGoFirmware.Text = "Go";
            this.buttonGoFirmware.UseVisualStyleBackColor = true;
            this.buttonGoFirmware.Click += new System.EventHandler(this.buttonGoFirmware_Click);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBrowse.Location = new System.Drawing.Point(256, 277);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(139, 28);
            this.buttonBrowse.TabIndex = 3;
            this.buttonBrowse.Text = "Browse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Visible = false;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // buttonGoText
            // 
            this.buttonGoText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonGoText.Location = new System.Drawing.Point(256, 307);
            this.buttonGoText.Name = "buttonGoText";
            this.buttonGoText.Size = new System.Drawing.Size(139, 28);
            this.buttonGoText.TabIndex = 3;
            this.buttonGoText.Text = "Go";
            this.buttonGoText.UseVisualStyleBackColor = true;
            this.buttonGoText.Visible = false;
            this.buttonGoText.Click += new System.EventHandler(this.buttonGoText_Click);
            // 
            // MmpFwUpgrade
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(528, 371);
            this.Controls.Add(this.buttonBrowse);
            this.Controls.Add(this.buttonGoText);
            this.Controls.Add(this.buttonGoFirmware);
            this.Controls.Add(this.buttonSelect);
            this.Controls.Add(this.linkLabelDownload);
            this.Controls.Add(this.labelIdLabelTextFileStoring);
            this.Controls.Add(this.labelIdLabelTextFile);
            this.Controls.Add(this.labelFirmwareUpgrade);
            this.Controls.Add(this.labelDescriptionVal);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelSelectedVersion);
            this.Controls.Add(this.labelMmpPackage);
            this.Controls.Add(this.labelSelectedVersionVal);
            this.Controls.Add(this.labelCurrentVersionVal);
            this.Controls.Add(this.labelCurrentVersion);
            this.Controls.Add(this.labelUpgradeDowngrade);
            this.Controls.Add(this.labelVersionInformation);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MmpFwUpgrade";
            this.Text = "Upgrade/downgrade MMP software";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

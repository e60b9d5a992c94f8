/*
 * Backs up and restores MMP device parameters as semicolon-separated files, and remembers the two
 * file paths in the current user's registry. Save walks the parameter description CSV in the
 * application folder and reads each listed parameter from the device. Only if every read succeeds
 * does it write Id;subCode;value lines to the save path. Read posts each line of the chosen file
 * back to the device as a write, then sends the first four bytes of the file's MD5 hash as a
 * fingerprint parameter. Both run synchronously on the UI thread, with one request at a time and a
 * 100 ms pause between requests.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;

namespace WBSD_UI.Screens.Custom
{
    public partial class MmpSaveRestore : ActionScreen
    {
        /// <summary>
        /// Path last chosen for backups. The constructor replaces this initial value with the
        /// registry entry, which itself falls back to C:\ when absent.
        /// </summary>
        private string NomeFileSalva = "C:\\";
        /// <summary>
        /// Restore source path, loaded and persisted the same way under its own registry value
        /// name.
        /// </summary>
        private string NomeFileLeggi = "C:\\";

        /// <summary>
        /// Sub code under feature 0 that receives the restored file's fingerprint, so the full
        /// parameter id is (0 &lt;&lt; 16) | 99 = 99.
        /// </summary>
        private const uint FingerPrintId = 99;

        public MmpSaveRestore()
        {
            InitializeComponent();

            // These key names must match the ones the browse handlers pass to SaveFileName, or a
            // chosen path would not be found again on the next start.
            NomeFileSalva = LoadFileName("Mmp Parameters Save File Name");
            NomeFileLeggi = LoadFileName("Mmp Parameters Read File Name");

            labelFreshMilkUnitProfileSave.Text = NomeFileSalva;
            labelFreshMilkUnitProfileRead.Text = NomeFileLeggi;
        }

        private void buttonBrowseSave_Click(object sender, EventArgs e)
        {
            string percorso = "C:\\";

            // Starts the dialog in the folder of the current file. For C:\Data\p.csv the last
            // backslash is at index 7, giving C:\Data; for the default C:\ it is at 2, so percorso
            // stays the drive root.
            int index = NomeFileSalva.LastIndexOf('\\');

            if (index > 2)
            {
                percorso = NomeFileSalva.Substring(0, index);
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Csv files (*.csv)|*.csv|All files (*.*)|*.*";
            dialog.InitialDirectory = percorso;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only a confirmed choice updates the field, the label and the registry value; a
                // cancelled dialog leaves all three unchanged.
                NomeFileSalva = dialog.FileName;

                labelFreshMilkUnitProfileSave.Text = NomeFileSalva;

                SaveFileName("Mmp Parameters Save File Name", NomeFileSalva);
            }
        }

        private void buttonBrowseRead_Click(object sender, EventArgs e)
        {
            string percorso = "C:\\";

            // Same folder derivation as in the save browser.
            int index = NomeFileLeggi.LastIndexOf('\\');

            if (index > 2)
            {
                percorso = NomeFileLeggi.Substring(0, index);
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Csv files (*.csv)|*.csv|All files (*.*)|*.*";
            dialog.InitialDirectory = percorso;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                NomeFileLeggi = dialog.FileName;

                labelFreshMilkUnitProfileRead.Text = NomeFileLeggi;

                SaveFileName("Mmp Parameters Read File Name", NomeFileLeggi);
            }
        }

        /// <summary>
        /// Returns the named value from WBSD\Settings under the current user's Software key. It
        /// returns C:\ when any key level or the value itself is missing.
        /// </summary>
        private string LoadFileName(string KeyName)
        {
            string Result = "C:\\";

            Microsoft.Win32.RegistryKey companykey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Ing. Velmelio");

            if (companykey != null)
            {
                Microsoft.Win32.RegistryKey swkey = companykey.OpenSubKey("WBSD");

                if (swkey != null)
                {
                    Microsoft.Win32.RegistryKey swSettings = swkey.OpenSubKey("Settings", true);

                    if (swSettings != null)
                    {
                        try
                        {
                            // GetValue yields null for an absent value, so ToString throws and the
                            // catch supplies the default.
                            Result = swSettings.GetValue(KeyName).ToString();
                        }
                        catch (NullReferenceException)
                        {
                            Result = "C:\\";
                        }
                    }
                }
            }
            return Result;
        }

        /// <summary>
        /// Writes under the same key chain that LoadFileName reads, opening each level writable and
        /// creating any level that is missing, so the first save on a machine builds the whole
        /// path.
        /// </summary>
        private void SaveFileName(string KeyName, string FileName)
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);
            Microsoft.Win32.RegistryKey companyKey = key.OpenSubKey("Ing. Velmelio", true);
            if (companyKey == null)
            {
                companyKey = key.CreateSubKey("Ing. Velmelio");
            }
            if (companyKey != null)
            {
                Microsoft.Win32.RegistryKey swkey = companyKey.OpenSubKey("WBSD", true);
                if (swkey == null)
                {
                    swkey = companyKey.CreateSubKey("WBSD");
                }
                if (swkey != null)
                {
                    Microsoft.Win32.RegistryKey swSettings = swkey.OpenSubKey("Settings", true);
                    if (swSettings == null)
                    {
                        swSettings = swkey.CreateSubKey("Settings");
                    }
                    if (swSettings != null)
                    {
                        swSettings.SetValue(KeyName, FileName);
                    }
                }
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // The save blocks the UI thread until it returns. EseguiSalva catches all of its own
            // exceptions, so the buttons are always re-enabled.
            buttonSave.Enabled = false;
            buttonBrowseSave.Enabled = false;

            EseguiSalva();

            buttonSave.Enabled = true;
            buttonBrowseSave.Enabled = true;
        }

        /// <summary>
        /// Builds the backup from the description CSV, not from the device. Its first line is a
        /// header, and every later line with at least two fields names a parameter by Id and
        /// subCode. Shorter lines are skipped without error. A read or parse failure stops the
        /// loop, and then nothing is written.
        /// </summary>
        private void EseguiSalva()
        {
            string lFileName = Application.StartupPath + "/FmuParDescriptions.csv";

            try
            {
                string[] lines = System.IO.File.ReadAllLines(lFileName);

                if (lines == null)
                {
                    Language lLanguage = Language.GetLanguage();

                    string strMessage = lLanguage.GetText("TXT_UI_MESSAGE_49", false);

                    if (strMessage.Length > 0)
                    {
                        MessageBox.Show(strMessage, lLanguage.GetText("TXT_UI_MESSAGE_01", false));
                    }
                }
                else
                {
                    List<string> newCsv = new List<string>();

                    bool First = true;
                    bool Result = true;

                    progressBarSave.Minimum = 0;
                    // Maximum counts every line, header included, and each line reached adds one,
                    // so a complete run ends exactly at Maximum.
                    progressBarSave.Maximum = lines.Length;
                    progressBarSave.Value = 0;

                    foreach (string line in lines)
                    {
                        // Once Result is false, the remaining lines are passed over and the bar
                        // stays where the failure happened.
                        if (Result)
                        {
                            if (First)
                            {
                                First = false;
                            }
                            else
                            {
                                try
                                {
                                    string[] values = line.Split(';');
                                    if (values.Length >= 2)
                                    {
                                        uint Id = uint.Parse(values[0]);
                                        uint subCode = uint.Parse(values[1]);

                                        // The id packs Id into the upper 16 bits and subCode into
                                        // the lower: Id 2, subCode 7 gives 0x20007 = 131079.
                                        // Passing true with value 0 here, against false with the
                                        // file value in EseguiLeggi, is what separates a read from
                                        // a write in this file.
                                        var request = new Request(RequestType.PARAMETER, true, new Parameter(Modules.MMP, (int)((Id << 16) | subCode), 0), true, true);

                                        if ((Utils.PostRequestAndWaitUntilReady(request, AppSettings.GetAppSettings().CommTimeout)) && request.ResultOk)
                                        {
                                            // Output lines carry no header, matching EseguiLeggi,
                                            // which treats every line as data.
                                            newCsv.Add(Id.ToString() + ";" + subCode.ToString() + ";" + request.Parameter.Value.ToString());
                                        }
                                        else
                                        {
                                            Language lLanguage = Language.GetLanguage();
                                            string strMessage = lLanguage.GetText("TXT_UI_MESSAGE_39", false);
                                            if (strMessage.Length > 0)
                                            {
                                                MessageBox.Show(strMessage, lLanguage.GetText("TXT_UI_MESSAGE_01", false));
                                            }
                                            // Only a rejected request shows a message here; a
                                            // parse exception caught below stops the run without
                                            // one.
                                            Result = false;
                                        }
                                    }
                                }
                                catch
                                {
                                    Result = false;
                                }
                                // Pause after every non-header line, including short and failed
                                // ones, to pace requests to the device.
                                System.Threading.Thread.Sleep(100);
                            }

                            progressBarSave.Value++;
                            progressBarSave.Refresh();
                        }
                    }

                    // The file is written only when every listed parameter was read, so a partial
                    // backup never overwrites an earlier file.
                    if (Result)
                    {
                        try
                        {
                            string[] newLines = new string[newCsv.Count];
                            newCsv.CopyTo(newLines);

                            System.IO.File.WriteAllLines(NomeFileSalva, newLines);

                            System.Threading.Thread.Sleep(400);

                            Language lLanguage = Language.GetLanguage();

                            string strMessage = lLanguage.GetText("TXT_UI_MESSAGE_40", false);

                            if (strMessage.Length > 0)
                            {
                                MessageBox.Show(strMessage, lLanguage.GetText("TXT_UI_MESSAGE_01", false));
                            }
                        }
                        catch
                        {
                            Language lLanguage = Language.GetLanguage();

                            string strMessage = lLanguage.GetText("TXT_UI_MESSAGE_39", false);

                            if (strMessage.Length > 0)
                            {
                                MessageBox.Show(strMessage, lLanguage.GetText("TXT_UI_MESSAGE_01", false));
                            }
                        }
                    }
                }
            }
            catch
            {
                // A failure to read the description file ends up here, because the per-line and
                // write steps have their own catches.
                Utils.DisplayFileNotFound(lFileName, Language.GetLanguage());
            }
        }

        /// <summary>
        /// Restores from NomeFileLeggi with no header skipped: every line must hold
        /// Id;subCode;value. A shorter line (an empty one included), a parse error or a rejected
        /// write stops any further writes. Writes sent before the failure are not undone here.
        /// </summary>
        private void EseguiLeggi()
        {
            try
            {
                string[] lines = System.IO.File.ReadAllLines(NomeFileLeggi);

                if (lines == null)
                {
                    Language lLanguage = Language.GetLanguage();

                    string strMessage = lLanguage.GetText("TXT_UI_MESSAGE_37", false);

                    if (strMessage.Length > 0)
                    {
                        MessageBox.Show(strMessage, lLanguage.GetText("TXT_UI_MESSAGE_01", false));
                    }
                }
                else
                {
                    bool Result = true;

                    progressBarRead.Minimum = 0;
                    // Maximum counts all lines, but only lines with three or more fields advance
                    // the bar.
                    progressBarRead.Maximum = lines.Length;
                    progressBarRead.Value = 0;

                    foreach (string line in lines)
                    {
                        if (Result)
                        {
                            string[] values = line.Split(';');
                            if (values.Length >= 3)
                            {
                                try
                                {
                                    uint Id = uint.Parse(values[0]);
                                    uint subCode = uint.Parse(values[1]);
                                    int value = int.Parse(values[2]);

                                    var request = new Request(RequestType.PARAMETER, false, new Parameter(Modules.MMP, (int)((Id << 16) | subCode), value), true, true);
                                    if (!(Utils.PostRequestAndWaitUntilReady(request, AppSettings.GetAppSettings().CommTimeout)) || !request.ResultOk)
                                    {
                                        Result = false;
                                    }
                                }
                                catch
                                {
                                    Result = false;
                                }

                                progressBarRead.Value++;
                                progressBarRead.Refresh();
                                System.Threading.Thread.Sleep(100);
                            }
                            else
                            {
                                Result = false;
                            }
                        }
                    }

                    // The fingerprint is sent only after every line was written successfully.
                    if (Result)
                    {
                        // The hash covers the raw file bytes, so any byte change, even in line
                        // endings, changes the fingerprint.
                        byte[] md5Bytes = MD5.Create().ComputeHash(System.IO.File.ReadAllBytes(NomeFileLeggi));

                        // Packs the first four hash bytes big-endian: hex bytes 12 34 56 78 give
                        // 0x12345678. A first byte of 0x80 or more makes the int negative.
                        int FingerPrint = (md5Bytes[0] << 24) | (md5Bytes[1] << 16) | (md5Bytes[2] << 8) | md5Bytes[3];

                        uint Feature = 0;

                        var request = new Request(RequestType.PARAMETER, false, new Parameter(Modules.MMP, (int)((Feature << 16) | FingerPrintId), FingerPrint), true, true);
                        if ((Utils.PostRequestAndWaitUntilReady(request, AppSettings.GetAppSettings().CommTimeout)) && request.ResultOk)
                        {
                            System.Threading.Thread.Sleep(400);

                            Language lLanguage = Language.GetLanguage();
                            
                            string strMessage = lLanguage.GetText("TXT_UI_MESSAGE_28", false);

                            if (strMessage.Length > 0)
                            {
                                MessageBox.Show(strMessage, lLanguage.GetText("TXT_UI_MESSAGE_01", false));
                            }
                        }
                        else
                        {
                            Language lLanguage = Language.GetLanguage();
                            string strMessage = lLanguage.GetText("TXT_UI_MESSAGE_27", false);
                            if (strMessage.Length > 0)
                            {
                                MessageBox.Show(strMessage, lLanguage.GetText("TXT_UI_MESSAGE_01", false));
                            }
                            Result = false;
                        }
                    }
                    else
                    {
                        // Any failure in the write loop lands here, with no detail of which line
                        // failed.
                        Language lLanguage = Language.GetLanguage();
                        string strMessage = lLanguage.GetText("TXT_UI_MESSAGE_38", false);
                        if (strMessage.Length > 0)
                        {
                            MessageBox.Show(strMessage, lLanguage.GetText("TXT_UI_MESSAGE_01", false));
                        }
                    }


                }
            }
            catch
            {
                // An unreadable restore file is reported here as not found, and so is a failure
                // when reading it again for the hash.
                Utils.DisplayFileNotFound(NomeFileLeggi, Language.GetLanguage());
            }
        }

        private void buttonRead_Click(object sender, EventArgs e)
        {
            // Same pattern as buttonSave_Click, applied to the restore controls.
            buttonRead.Enabled = false;
            buttonBrowseRead.Enabled = false;

            EseguiLeggi();

            buttonRead.Enabled = true;
            buttonBrowseRead.Enabled = true;
        }
    }
}

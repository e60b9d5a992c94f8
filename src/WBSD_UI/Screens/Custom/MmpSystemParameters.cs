/*
 * Shows the feature-0 MMP parameters listed in the description CSV in an editable grid, and writes
 * edited values back to the device. On the Shown event, LoadParameters reads the CSV into CsvLines
 * and counts the feature-0 lines into NumElements. It then reads each such parameter from the
 * device and adds a row of sub code, description (CSV column 3), value and unit (column 7). Value
 * edits that are not unsigned integers are reverted. Save posts every grid row as a feature-0
 * write, uses NumElements for the progress range, and stops at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WBSD_UI.Screens.Custom
{
    public partial class MmpSystemParameters : SettingsScreen
    {
        /// <summary>
        /// Kept from the load so EseguiSave can tell whether the description file was read. It
        /// stays null if reading failed.
        /// </summary>
        private string[] CsvLines;
        /// <summary>
        /// Number of data lines whose first field parses as 0. It sizes the progress bar for both
        /// loading and saving.
        /// </summary>
        private uint NumElements;
        /// <summary>
        /// Cell text captured when an edit begins, and put back if the new text does not parse.
        /// </summary>
        private string SafeValue;
        private List<ListViewItem> Voci = new List<ListViewItem>();
        /// <summary>
        /// Guards LoadParameters so its rows are added at most once.
        /// </summary>
        private bool PrimaAttivazione;

        public MmpSystemParameters()
        {
            InitializeComponent();
            PrimaAttivazione = true;
            // Starts in the saved state; only a valid edit in the Value column passes false.
            SetAllSettingsSaved(true);
            saveMenuItem.Visible = false;
        }

        private void MmpSystemParameters_Shown(object sender, EventArgs e)
        {
            // Save stays disabled while the blocking load fills the grid, so it cannot post a
            // partly loaded set.
            buttonSave.Enabled = false;
            LoadParameters();
            buttonSave.Enabled = true;
        }

        private void MmpSystemParameters_Load(object sender, EventArgs e)
        {
        }

        private void LoadParameters()
        {
            if (PrimaAttivazione)
            {
                PrimaAttivazione = false;
                // Paints the form before device requests and sleeps block the UI thread.
                Refresh();

                string lFileName = Application.StartupPath + "/FmuParDescriptions.csv";

                try
                {
                    CsvLines = System.IO.File.ReadAllLines(lFileName);

                    if (CsvLines == null)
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
                        bool First = true;
                        bool Abort = false;

                        NumElements = 0;

                        // This first pass only counts, so the progress bar's Maximum is known
                        // before any request is sent. The header and unparsable lines are not
                        // counted.
                        foreach (string line in CsvLines)
                        {
                            if (First)
                            {
                                First = false;
                            }
                            else
                            {
                                string[] values = line.Split(';');
                                if (values.Length >= 2)
                                {
                                    try
                                    {
                                        uint feature = uint.Parse(values[0]);

                                        // Lines for features other than 0 are ignored in both
                                        // passes.
                                        if (feature == 0)
                                        {
                                            NumElements++;
                                        }
                                    }
                                    catch { }
                                }
                            }
                        }
                        progressBarUpdate.Minimum = 0;
                        progressBarUpdate.Maximum = (int)NumElements;
                        progressBarUpdate.Value = 0;

                        foreach (string line in CsvLines)
                        {
                            if (First)
                            {
                                First = false;
                            }
                            else
                            {
                                if (!Abort)
                                {
                                    string[] values = line.Split(';');
                                    if (values.Length >= 2)
                                    {
                                        try
                                        {
                                            uint feature = uint.Parse(values[0]);

                                            if (feature == 0)
                                            {
                                                uint subPar = uint.Parse(values[1]);

                                                // The id is (feature << 16) | subPar, which for
                                                // feature 0 is just the sub code: subPar 12 gives id
                                                // 12.
                                                var request = new Request(RequestType.PARAMETER, true, new Parameter(Modules.MMP, (int)((feature << 16) | subPar), 0), true, true);
                                                if ((Utils.PostRequestAndWaitUntilReady(request, AppSettings.GetAppSettings().CommTimeout)) && request.ResultOk)
                                                {
                                                    int value = request.Parameter.Value;
                                                    // CSV columns 3 and 7 are optional; a line too short
                                                    // for them gets an empty description or unit cell.
                                                    dataGridViewParameters.Rows.Add(new string[] { subPar.ToString(), values.Length >= 4 ? values[3] : "", value.ToString(), values.Length >= 8 ? values[7] : "" });
                                                }
                                                else
                                                {
                                                    // After a failed read, no further requests are
                                                    // posted and the rows already added remain; the loop
                                                    // still iterates but does nothing.
                                                    Abort = true;

                                                    Language lLanguage = Language.GetLanguage();

                                                    string strMessage = lLanguage.GetText("TXT_UI_MESSAGE_42", false);

                                                    if (strMessage.Length > 0)
                                                    {
                                                        MessageBox.Show(strMessage, lLanguage.GetText("TXT_UI_MESSAGE_01", false));
                                                    }
                                                }

                                                // Progress advances once per row added, so it never
                                                // passes NumElements.
                                                if (!Abort)
                                                {
                                                    progressBarUpdate.Value++;
                                                    progressBarUpdate.Refresh();
                                                    dataGridViewParameters.Refresh();
                                                    System.Threading.Thread.Sleep(100);
                                                }
                                            }
                                        }
                                        catch { }

                                    }
                                }
                            }
                        }
                    }
                }
                catch
                {
                    Utils.DisplayFileNotFound(lFileName, Language.GetLanguage());
                }
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            buttonSave.Enabled = false;

            EseguiSave();

            buttonSave.Enabled = true;
        }

        private void EseguiSave()
        {
            // CsvLines stays null when LoadParameters could not read the description file.
            if (CsvLines == null)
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
                bool Result = true;

                // The grid holds at most NumElements rows, one per successful read, so the
                // increments below stay within Maximum.
                progressBarUpdate.Minimum = 0;
                progressBarUpdate.Maximum = (int)NumElements;
                progressBarUpdate.Value = 0;

                foreach (DataGridViewRow riga in dataGridViewParameters.Rows)
                {
                    // After the first failure the remaining rows are skipped without posting
                    // requests.
                    if (Result)
                    {
                        if (riga == null)
                        {
                            Result = false;
                        }
                        else
                        {
                            if (riga.Cells.Count < 3)
                            {
                                Result = false;
                            }
                            else
                            {
                                try
                                {
                                    // Every row here is a feature-0 parameter, so the id is just
                                    // the sub code held in column 0.
                                    uint Feature = 0;

                                    uint ParId = uint.Parse(riga.Cells[0].Value.ToString());

                                    // Column 2 is the editable Value column, whose text
                                    // CellEndEdit has checked.
                                    int value = int.Parse(riga.Cells[2].Value.ToString());

                                    var request = new Request(RequestType.PARAMETER, false, new Parameter(Modules.MMP, (int)((Feature << 16) | ParId), value), true, true);
                                    if (!(Utils.PostRequestAndWaitUntilReady(request, AppSettings.GetAppSettings().CommTimeout)) || !request.ResultOk)
                                    {
                                        Result = false;
                                    }
                                    progressBarUpdate.Value++;
                                    progressBarUpdate.Refresh();
                                    System.Threading.Thread.Sleep(100);
                                }
                                catch
                                {
                                    Result = false;
                                }
                            }
                        }
                    }
                }

                System.Threading.Thread.Sleep(400);

                // SetAllSettingsSaved(true) is called only when every row was written; on any
                // failure it is not called.
                if (Result)
                {
                    Language lLanguage = Language.GetLanguage();

                    string strMessage = lLanguage.GetText("TXT_UI_MESSAGE_25", false);

                    if (strMessage.Length > 0)
                    {
                        MessageBox.Show(strMessage, lLanguage.GetText("TXT_UI_MESSAGE_01", false));
                    }
                    SetAllSettingsSaved(true);
                }
                else
                {
                    Language lLanguage = Language.GetLanguage();

                    string strMessage = lLanguage.GetText("TXT_UI_MESSAGE_38", false);

                    if (strMessage.Length > 0)
                    {
                        MessageBox.Show(strMessage, lLanguage.GetText("TXT_UI_MESSAGE_01", false));
                    }
                }
            }
        }

        private void dataGridViewParameters_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Records the text before editing so that CellEndEdit can restore it.
            SafeValue = dataGridViewParameters.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
        }

        private void dataGridViewParameters_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the Value column is checked, since the designer makes the other columns
            // read-only.
            if (e.ColumnIndex == 2)
            {
                try
                {
                    // The parse serves only as validation and its result is discarded. A negative,
                    // empty or non-numeric entry throws, and the old text is restored.
                    uint ui = uint.Parse(dataGridViewParameters.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());

                    SetAllSettingsSaved(false);
                }
                catch
                {
                    dataGridViewParameters.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = SafeValue;
                }
            }
        }
    }
}

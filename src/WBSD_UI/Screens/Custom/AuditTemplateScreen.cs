/*
 * Lets the user pick an audit template file, fills in a serial number and a machine location, and
 * sends the prepared copy to the MCB module as a template request. The click handler hands the
 * chosen path to DownloadTemplate on a new thread, so waiting for the request does not block the
 * UI thread. While the download runs, navigation and the download button are disabled through
 * EnableNavigation, which moves the control change onto the UI thread when it is needed. The
 * static lastSerialNr carries the last serial number over to later instances of the screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;

using log4net;

namespace WBSD_UI.Screens.Custom
{
    public partial class AuditTemplateScreen : NavigationScreen
    {
        /// <summary>
        /// This field is shared by all instances. It is null until the first PlatformInit, which
        /// seeds it with the localised default.
        /// </summary>
        private static string lastSerialNr;

        #region Construction
        public AuditTemplateScreen()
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

            ClientSize = new Size(640, 480);

            Language language = Language.GetLanguage();
            Text = language.GetText("TXT_SCR_NAME_113", false);
            storeHdrLabel.Text = language.GetText("TXT_AUDIT_TEMPLATE_HEADER", true);
            lblSerialNr.Text = language.GetText("TXT_SERIAL_NR_LABEL", true);
            lblMachineId.Text = language.GetText("TXT_MACHINE_ID_LABEL", true);
            btnDownload.Text = language.GetText("TXT_TEMPLATE_DOWNLOAD_LABEL", true);

            if (lastSerialNr == null)
            {
                lastSerialNr = language.GetText("TXT_SERIAL_NR_DEFAULT", true);
            }
            txtSerialNr.Text = lastSerialNr;

            platformInitialized = true;
            return true;
        }
        #endregion Callback methods

        #region Event handlers
        private void AuditTemplateScreenResize(object sender, EventArgs e)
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
            // Splits the width into two columns. With a 640-pixel client area, middle is 305, so
            // the left elements get 10/305, the right elements 325/292 and the full-width button
            // 10/607.
            int middle = (ClientSize.Width - 30)/2;
            ResizeElement(storeHdrLabel, 10, middle, 1);
            ResizeElement(lblSerialNr, 10, middle, 1);
            ResizeElement(txtSerialNr, middle + 20, middle - 13, 1);
            ResizeElement(lblMachineId, 10, middle, 1);
            ResizeElement(txtMachineId, middle + 20, middle - 13, 1);
            ResizeElement(btnDownload, 10, middle*2 + 10 - 13, 1);

            ResumeLayout(false);
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // This expands to the filter "tmp Audit Template (*.tmp)|*.tmp".
            openFileDialog.Filter = string.Format("{0} Audit Template (*.{0})|*.{0}", "tmp");
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The file name is passed as the thread's start argument, and the click handler
                // returns at once.
                Thread thr = new Thread(DownloadTemplate);
                thr.Start(openFileDialog.FileName);
            }
        }
        #endregion Event handlers

        private void DownloadTemplate(object fileName)
        {
            FileInfo fi = new FileInfo((string) fileName);
            // A missing file is only logged. No message is shown and navigation is never disabled.
            if (!fi.Exists)
            {
                Utils.GetLog().InfoFormat("Template file {0} does not exist", fileName);
                return;
            }
            BusyListener bl = new BusyListener();
            Language language = Language.GetLanguage();

            bl.StartWaiting(this);
            EnableNavigation(false);
            try
            {
                // copy the audit template file to its hardcoded location
                FileInfo fiAudit = fi.CopyTo(Application.UserAppDataPath + @"\..\..\WBSD Application\audit-template.txt", true);
                // replace the standard values in the file data of the audit template file
                string fileContent = File.ReadAllText(fiAudit.FullName);
                // The serial number is remembered before the request is sent, so it is kept for
                // the next screen even if the download fails.
                lastSerialNr = txtSerialNr.Text;
                // Replace substitutes every occurrence of each placeholder. A template without
                // them is sent unchanged.
                fileContent = fileContent.Replace("<SerialNr>", txtSerialNr.Text);
                fileContent = fileContent.Replace("<MachineLocation>", txtMachineId.Text);
                File.WriteAllText(fiAudit.FullName, fileContent);
                // post request for file download and control in controller
                Request sendTemplateRequest = new Request(RequestType.TEMPLATE, Modules.MCB, fiAudit.FullName, (int)fiAudit.Length, 0);
                Utils.GetLog().InfoFormat("Download template file {0} of size {1}", fiAudit.FullName, (int)fiAudit.Length);
                // Blocks this worker thread until the request is reported ready.
                Utils.PostRequestAndWaitUntilReady(sendTemplateRequest, -1);
                bl.EndWaiting(this);
                MessageBox.Show(language.GetText("TXT_UI_MESSAGE_36", false), language.GetText("TXT_UI_MESSAGE_01", false));
            }
            catch (AppException e)
            {
                // The wait display is closed on the failure paths as well.
                bl.EndWaiting(this);
                MessageBox.Show(e.Message, language.GetText("TXT_UI_MESSAGE_01", false));
            }
            catch (IOException e)
            {
                // An IO failure while copying, reading or writing the copy is logged with the
                // source file name before it is shown.
                Utils.GetLog().InfoFormat("Template file {0} could not be prepared: {1}", fileName, e.Message);
                bl.EndWaiting(this);
                MessageBox.Show(e.Message, language.GetText("TXT_UI_MESSAGE_01", false));
            }
            // Reached after success or after either caught exception, so the button and navigation
            // are enabled again.
            EnableNavigation(true);
        }

        protected override void EnableNavigation(bool enable)
        {
            base.EnableNavigation(enable);
            // DownloadTemplate calls this from the worker thread. In that case the button change
            // is queued to the UI thread with BeginInvoke and is not awaited.
            if (InvokeRequired)
            {
                EnableNavigationCb method = EnableControls;
                BeginInvoke(method, enable);
            }
            else
            {
                EnableControls(enable);
            }
        }

        private void EnableControls(bool enable)
        {
            btnDownload.Enabled = enable;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            platformInitialized = false;
            Resize -= new EventHandler(AuditTemplateScreenResize);
        }
    }
}

/*
 * Runs the step before logged channels change, where the start page's three buttons either close
 * the hosting form with Cancel, erase the device log, or download it first. A download puts the
 * progress label in the page panel, prepares a data viewer source for the serial and starts
 * dataLogHelper. Its Complete event stores the read data under that source and then erases the
 * log. A failed step shows a message and returns to the start page so the user can choose again;
 * only a successful erase reaches the success page, whose button closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WorkBench.DataLogReader;
using WorkBench.UserControls.DataViewer;

namespace WorkBench.UserControls.Configurator.DataLogDownload
{
    /// <summary>
    /// Dialog content shown before a change of the logged channels is applied: the start page offers
    /// Cancel (the apply is abandoned), Discard (the device's data log is erased) and Download (the
    /// log is first read into the device's data viewer table, then erased); the success page ends
    /// the dialog with OK.
    /// </summary>
    public partial class DataLogDownload_ContainerUC : UserControl
    {
        private string serial;

        private DataLogDownload_StartUC startUC = new DataLogDownload_StartUC();
        private DataLogDownload_SuccessUC successUC = new DataLogDownload_SuccessUC();

        private DataLogHelper dataLogHelper = new DataLogHelper();
        /// <summary>
        /// Set by Download and read by DataLogHelper_Complete, so it carries the source prepared
        /// for this serial from the start of the read to its Complete event.
        /// </summary>
        private int dataSourceID = -1;

        public DataLogDownload_ContainerUC(string serial, List<DataLogTypeInfo> listLogging)
        {
            InitializeComponent();

            this.serial = serial;

            // Takes the start page's designed size before the page is docked into pnlPage.
            this.Size = startUC.Size;
            ShowPage(startUC);

            startUC.CancelClicked += (sender, e) => CloseDialog(DialogResult.Cancel);
            startUC.DiscardClicked += (sender, e) => EraseLogAndFinish();
            startUC.DownloadClicked += (sender, e) => Download();
            successUC.FinishClicked += (sender, e) => CloseDialog(DialogResult.OK);

            dataLogHelper.ProgressChanged += (sender, e) => lblProgress.Text = "Downloading data log... " + e.value.percentage.ToString() + "%";
            dataLogHelper.Complete += DataLogHelper_Complete;
        }

        private void ShowPage(Control page)
        {
            // Clear removes the controls without disposing them, so startUC can be shown again
            // after a failed step.
            pnlPage.Controls.Clear();
            page.Dock = DockStyle.Fill;
            pnlPage.Controls.Add(page);
        }

        private void CloseDialog(DialogResult result)
        {
            // FindForm returns null while the control is not hosted in a form, and then nothing
            // happens.
            Form form = this.FindForm();
            if (form != null)
                form.DialogResult = result;
        }

        private void Download()
        {
            lblProgress.Text = "Downloading data log...";
            ShowPage(lblProgress);

            dataSourceID = DataViewerUC.PrepareOnlineSource(serial);

            if (!dataLogHelper.Start(PollType.START, int.MaxValue / 4, 0))
                DownloadFailed();
        }

        private void DataLogHelper_Complete(object sender, Define.Utilities.EventArgs<ReadCompleteData> e)
        {
            if (!DataViewerUC.StoreReadData(serial, dataSourceID, e.value))
            {
                DownloadFailed();
                return;
            }

            EraseLogAndFinish();
        }

        private void DownloadFailed()
        {
            MyMessageBox.Show("The data log could not be downloaded.", MyMessageBox.Icons.CROSS);
            ShowPage(startUC);
        }

        private void EraseLogAndFinish()
        {
            if (!dataLogHelper.ResetLoggedData(serial))
            {
                MyMessageBox.Show("The data log could not be deleted.", MyMessageBox.Icons.CROSS);
                ShowPage(startUC);
                return;
            }

            ShowPage(successUC);
        }
    }
}

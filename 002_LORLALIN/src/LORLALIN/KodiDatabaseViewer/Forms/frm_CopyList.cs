/*
 * Shows the shared copy queue kept by CopyMedia in a grid, lets the user choose a target folder
 * and remove entries, and copies the waiting entries one after another on a BackgroundWorker. A
 * timer polls the queue count to refresh the grid, the total size and the button states when
 * entries are added or removed elsewhere. CopyFile stores the current entry and destination in
 * fields that the worker, the progress handler and the completion handler all read. The completion
 * handler marks the entry as finished or back to waiting and calls CopyFiles again, so the chain
 * continues until no Wait entry is left.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LORLALIN.KodiDatabaseViewer.Data;
using CopyComponent;
using LORLALIN.Tools;
using System.IO;

namespace LORLALIN.KodiDatabaseViewer.Forms
{
    public partial class frm_CopyList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Last queue count the timer has seen. Only a change in the count triggers a refresh, so
        /// an add and a remove between two ticks go unnoticed.
        /// </summary>
        int oldDataCount = 0;
        /// <summary>
        /// One BinaryCopy instance is reused for every file, so its step handler is attached only
        /// once.
        /// </summary>
        BinaryCopy bCopy = new BinaryCopy();
        /// <summary>
        /// The current copy job: set by CopyFile before the worker starts, then read on the worker
        /// thread and in the completion handler.
        /// </summary>
        Data.CopyMedia.Media copyFile;
        string copyDestination;

        public frm_CopyList()
        {
            InitializeComponent();
            bCopy.BinaryCopyEvent += new BinaryCopyStepEventHandler(bCopy_BinaryCopyEvent);
        }

        private void CopyList_Load(object sender, EventArgs e)
        {
            gridControl1.DataSource = CopyMedia.GetCopyMediaList();
            // Set at load so the first tick does not refresh unless the queue has changed since
            // the grid was bound.
            oldDataCount = CopyMedia.GetCopyMediaList().Count();
            tb_CopyTarget.Text = CopyMedia.CopyTarget;
            lb_Sum.Text = "Gesammt: " + Tools.Data.ToFuzzyByteString(CopyMedia.SumFileSize);
        }

        /// <summary>
        /// Throttle point for grid progress updates. It starts at the current time, so the first
        /// report passes. Each update then moves it 500 ms ahead, which limits grid writes to about
        /// two per second.
        /// </summary>
        DateTime lastRefresh = DateTime.Now;
        private void timer_Refresh_Tick(object sender, EventArgs e)
        {
            if (oldDataCount != CopyMedia.GetCopyMediaList().Count())
            {
                GridRefresh();
                oldDataCount = CopyMedia.GetCopyMediaList().Count();
                lb_Sum.Text = "Gesammt: " + Tools.Data.ToFuzzyByteString(CopyMedia.SumFileSize);

                if (oldDataCount == 0)
                {
                    btn_Remove.Enabled = false;
                    btn_StartCopy.Enabled = false;
                }
                else
                {
                    btn_Remove.Enabled = true;
                    // A running copy keeps start locked; its completion starts the next entry.
                    btn_StartCopy.Enabled = !bg_FileCopy.IsBusy;
                }
            }
        }

        private void CopyList_FormClosing(object sender, FormClosingEventArgs e)
        {
            CopyMedia.IsFrmOpen = false;
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            if (CopyMedia.GetCopyMediaList().Count() > 0)
            {
                // Uses the ID of the focused grid row, not the first entry in the list.
                int ID = int.Parse(gv_CopyList.GetFocusedRowCellValue("ID").ToString());
                // An entry in the Busy state is kept in the list.
                if (CopyMedia.GetCopyMediaList().Where(x => x.ID == ID).FirstOrDefault().State != CopyMedia.State.Busy)
                {
                    CopyMedia.RemoveCopyMedia(ID);
                }
            }
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            folderBrowserDialog.RootFolder = Environment.SpecialFolder.Desktop;

            if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
            {
                tb_CopyTarget.Text = folderBrowserDialog.SelectedPath;
            }
        }

        private void tb_CopyTarget_EditValueChanged(object sender, EventArgs e)
        {
            CopyMedia.CopyTarget = tb_CopyTarget.Text;
        }

        public void GridRefresh()
        {
            gridControl1.RefreshDataSource();
        }

        private void btn_StartCopy_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(tb_CopyTarget.Text))
                CopyFiles();
            else
                MessageBox.Show("Das Zielverzeichnis ist nicht verfügbar!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void CopyFiles()
        {
            // Takes the first Wait entry in list order. If there is none, nothing starts.
            Data.CopyMedia.Media media = CopyMedia.GetCopyMediaList().Where(x => x.State == CopyMedia.State.Wait).FirstOrDefault();
            if (media != null)
                CopyFile(media, tb_CopyTarget.Text.TrimEnd(System.IO.Path.DirectorySeparatorChar));
        }

        public void CopyFile(Data.CopyMedia.Media File, string destination)
        {
            copyFile = File;
            copyDestination = destination;
            // Busy is set before the worker starts, so Remove keeps this entry and a chained
            // CopyFiles call skips it.
            copyFile.State = CopyMedia.State.Busy;

            btn_CopyAbord.Enabled = true;
            tb_CopyTarget.Enabled = false;
            btn_Search.Enabled = false;
            btn_StartCopy.Enabled = false;

            bg_FileCopy.RunWorkerAsync();

        }

        private void bg_FileCopy_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread and must not touch controls. UI updates go through
            // ReportProgress to ProgressChanged, from the step handler subscribed once in the
            // constructor.
            try
            {
                bCopy.Copy(copyFile.FullPath, copyDestination, true);
            }
            catch (OperationCanceledException)
            {
            }
            // The step handler stops the copy at the next chunk once cancellation is pending.
            // Setting e.Cancel makes RunWorkerCompleted take its cancelled branch, which deletes
            // the target file and puts the entry back to Wait.
            if (bg_FileCopy.CancellationPending)
                e.Cancel = true;
        }

        void bCopy_BinaryCopyEvent(object sender, BinaryCopyStepEventArgs e)
        {
            if (bg_FileCopy.CancellationPending)
                throw new OperationCanceledException();
            // The step args go along as user state, so ProgressChanged on the UI thread can read
            // the bytes, the remaining value and the rate.
            bg_FileCopy.ReportProgress(Convert.ToInt32(e.Percent), e);
        }

        private void bg_FileCopy_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            BinaryCopyStepEventArgs args = e.UserState as BinaryCopyStepEventArgs;
            if (lastRefresh < DateTime.Now)
            {
                // Stores the progress in CopyMedia first, then copies its formatted text into the
                // grid cell of the row with that ID.
                Data.CopyMedia.SetProgress(copyFile.ID, copyFile.FileSize, args.BytesReceived, e.ProgressPercentage, args.Remaning);
                int gridRow = gv_CopyList.LocateByValue("ID", copyFile.ID);
                gv_CopyList.SetRowCellValue(gridRow, "Progress", CopyMedia.GetProgress(copyFile.ID));
                lastRefresh = DateTime.Now.AddMilliseconds(500);
            }
            // The rate label is not throttled. Formatting with "N" gives two decimals, and the
            // last three characters are cut off: 1234.567 becomes "1,234.57" and then "1,234".
            lb_tsRate.Text = args.KbPSec.ToString("N").Substring(0, args.KbPSec.ToString("N").Length - 3) + " Kb/sec";
        }


        private void btn_CopyAbord_Click(object sender, EventArgs e)
        {
            // Only sets the pending flag. The copy stops when the step handler sees it on the next
            // chunk.
            bg_FileCopy.CancelAsync();
        }

        private void bg_FileCopy_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A failed copy goes back to Wait like a cancelled one and shows its error. Its target
            // is kept: a copy can fail before it has touched the file there.
            if (e.Cancelled || e.Error != null)
            {
                if (e.Cancelled)
                    File.Delete(string.Format("{0}\\{1}", tb_CopyTarget.Text.TrimEnd(System.IO.Path.DirectorySeparatorChar), copyFile.FileName));
                copyFile.Progress = string.Format("Wartend ({0})", Tools.Data.ToFuzzyByteString(copyFile.FileSize));
                int gridRow = gv_CopyList.LocateByValue("ID", copyFile.ID);
                gv_CopyList.SetRowCellValue(gridRow, "Progress", CopyMedia.GetProgress(copyFile.ID));
                copyFile.State = CopyMedia.State.Wait;

                tb_CopyTarget.Enabled = true;
                btn_Search.Enabled = true;
                btn_StartCopy.Enabled = true;
                lb_tsRate.Text = "0 Kb/sec";
                if (e.Error != null)
                    MessageBox.Show(e.Error.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Success branch: Finish is set before the Wait count is checked, so the entry
                // just copied is not counted as pending.
                copyFile.State = CopyMedia.State.Finish;
                copyFile.Progress = string.Format("Fertig ({0})", Tools.Data.ToFuzzyByteString(copyFile.FileSize));
                int gridRow = gv_CopyList.LocateByValue("ID", copyFile.ID);
                gv_CopyList.SetRowCellValue(gridRow, "Progress", CopyMedia.GetProgress(copyFile.ID));

                // When no Wait entry is left, the target controls are unlocked. Otherwise the next
                // entry starts at once without unlocking them.
                if (CopyMedia.GetCopyMediaList().Where(x => x.State == CopyMedia.State.Wait).Count() == 0)
                {
                    tb_CopyTarget.Enabled = true;
                    btn_Search.Enabled = true;
                    btn_StartCopy.Enabled = true;
                    lb_tsRate.Text = "0 Kb/sec";
                }
                else
                    CopyFiles();
            }
        }
    }
}

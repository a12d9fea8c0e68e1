/*
 * Downloads the files of an update into the working directory, then starts the updated program. On
 * load it reads the values after /programm and /version, asks the update service for the update,
 * and ends running processes of its primary executable. About two seconds later the timer fills a
 * queue with the update's files. Each finished download starts the next one, so files arrive one
 * at a time. When the queue is empty, the primary executable is launched and the updater exits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using UpdateService = LORLALIN.KodiDatabaseViewer.UpdateService;

namespace UpdaterV2 {
    public partial class Updater : Form {
        /// <summary>
        /// When the entry assembly runs under this name, the load handler renames it to Updater.exe
        /// and restarts it instead of updating.
        /// </summary>
        const string exeName = "XBMC Database Viewer.exe";

        /// <summary>
        /// Set in the load handler from the service reply. The tick, queue and completion handlers
        /// all read it.
        /// </summary>
        private UpdateService.Update Update;
        private Queue<UpdateService.File> FileQueue = new Queue<UpdateService.File>();
        /// <summary>
        /// Enabled from construction, so it first fires about two seconds after start, once the
        /// load handler has fetched the update.
        /// </summary>
        private Timer Wait = new Timer() { Interval = 2000, Enabled = true };
        /// <summary>
        /// Restarted for each file, so the speed shown is that file's average since its own
        /// download began.
        /// </summary>
        private readonly Stopwatch sw = new Stopwatch();
        private List<string> args = Environment.GetCommandLineArgs().ToList();

        public Updater() {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e) {
            // Both switches must be present before anything is renamed, fetched or killed.
            if (!args.Contains("/programm") || !args.Contains("/version")) {
                MessageBox.Show("Es müssen die Parameter /programm und /version verwendet werden!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
                return;
            }

            // Running under the program's name: replace any Updater.exe and its config with this
            // executable and its config, start that copy and exit.
            if (Path.GetFileName(System.Reflection.Assembly.GetEntryAssembly().Location) == exeName) {
                File.Delete($@"{Environment.CurrentDirectory}\Updater.exe");
                File.Delete($@"{Environment.CurrentDirectory}\Updater.exe.config");
                File.Move($@"{Environment.CurrentDirectory}\{exeName}", $@"{Environment.CurrentDirectory}\Updater.exe");
                File.Move($@"{Environment.CurrentDirectory}\{exeName}.config", $@"{Environment.CurrentDirectory}\Updater.exe.config");
                Process.Start($@"{Environment.CurrentDirectory}\Updater.exe");
                Application.Exit();
                return;
            }

            // Subscribed only after the checks, so an early return never starts a download.
            Wait.Tick += Wait_Tick;
            using (UpdateService.UpdateServiceSoapClient svc = new UpdateService.UpdateServiceSoapClient()) {
                // Sends the entry following each switch, e.g. /programm X /version 1.2 sends X and
                // 1.2.
                Update = svc.GetUpdate(args[args.IndexOf("/programm") + 1], args[args.IndexOf("/version") + 1]);
            }

            // Process names carry no extension, hence the Replace before matching.
            Process.GetProcessesByName(Update.PrimaryExe.Replace(".exe", "")).ToList().ForEach(x => {
                x.Kill();
            });
        }

        private void Wait_Tick(object sender, EventArgs e) {
            // Disabled first so the tick runs only once, even if the work below throws.
            Wait.Enabled = false;
            try {
                using (WebClient webClient = new WebClient()) {
                    if (webClient.Proxy != null) {
                        webClient.Proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                    }
                }

                foreach (UpdateService.File file in Update.Files) {
                    FileQueue.Enqueue(file);
                }
                // Starts the chain; each completion event calls DownloadNextFileFromQueue again.
                DownloadNextFileFromQueue();
            } catch (Exception ex) {
                ShowErrorAndClose(ex);
            }
        }

        public void DownloadNextFileFromQueue() {
            try {
                // An empty queue, including an update with no files, means all work is done.
                if (FileQueue.Count != 0) {
                    using (WebClient wc = new WebClient()) {
                        wc.DownloadProgressChanged += webClient_DownloadProgressChanged;
                        wc.DownloadFileCompleted += webClient_DownloadFileCompleted;

                        var file = FileQueue.Dequeue();
                        // Throws for a path outside the program folder; the catch shows it and
                        // closes the form.
                        string target = GetPathInProgramFolder(file.Path);
                        if (!Directory.Exists(Path.GetDirectoryName(target))) {
                            Directory.CreateDirectory(Path.GetDirectoryName(target));
                        }
                        // Reset just before the request so speed measures only this file.
                        sw.Restart();

                        wc.DownloadFileAsync(new Uri(file.URL), target);
                    }
                } else {
                    Process.Start(GetPathInProgramFolder(Update.PrimaryExe));
                    Application.Exit();
                }
            } catch (Exception ex) {
                ShowErrorAndClose(ex);
            }
        }

        /// <summary>
        /// Ends the update at a failed step: the error is shown and the program is not started.
        /// </summary>
        private void ShowErrorAndClose(Exception error) {
            MessageBox.Show($"Es ist ein Fehler aufgetreten:\n[{error.Message}]", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
        }

        private static string GetPathInProgramFolder(string relativePath) {
            // The trailing separator keeps a sibling such as C:\App2 from passing as inside
            // C:\App.
            string baseDir = Path.GetFullPath(Environment.CurrentDirectory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves .. segments, so ..\x.dll lands in the parent folder and fails
            // the check.
            string fullPath = Path.GetFullPath($@"{Environment.CurrentDirectory}\{relativePath}");
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase)) {
                throw new InvalidOperationException("Der Pfad liegt außerhalb des Programmordners.");
            }
            return fullPath;
        }

        private void webClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e) {
            // button1 carries DialogResult.Abort; once the form's result is Abort, the next
            // finished file ends the update without starting the program.
            if (this.DialogResult == DialogResult.Abort) {
                Close();
                return;
            }
            // A failed file stops the update: the program is not started with a broken install.
            if (e.Error != null) {
                ShowErrorAndClose(e.Error);
                return;
            }

            // The file was dequeued when it started, so the difference counts finished files: 4
            // files with 3 queued gives Datei 1 von 4 and 25 percent.
            lb_DateiCounter.Text = $"Datei {(Update.Files.Length - FileQueue.Count)} von {Update.Files.Length} wird heruntergeladen...";
            pb_Gesammt.Value = ((Update.Files.Length - FileQueue.Count) * 100) / Update.Files.Length;
            DownloadNextFileFromQueue();
        }

        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
            // Percent of the current file only; pb_Gesammt tracks the whole update.
            pb_Download.Value = e.ProgressPercentage;
            // Average since the stopwatch restart: 512000 bytes after 2 seconds gives 500 / 2 =
            // 250 kb/s.
            lb_DlSpeed.Text = $"Speed:{((Convert.ToDouble(e.BytesReceived) / 1024) / sw.Elapsed.TotalSeconds).ToString("0")}kb/s";
            // Bytes are divided by 1024 twice, e.g. 1572864 bytes shows 1.50 MB, with the
            // culture's decimal sign.
            lb_Download.Text = $"Es wurden {

                Math.Round(Convert.ToDouble(e.BytesReceived) / 1024 / 1024, 2).ToString("0.00")

            } MB von {

                Math.Round(Convert.ToDouble(e.TotalBytesToReceive) / 1024 / 1024, 2).ToString("0.00")

            } MB der Datei heruntergeladen...";
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                components?.Dispose();
                // Cleared after disposal, so a second Dispose call skips the timer.
                Wait?.Dispose(); Wait = null;
            }
            base.Dispose(disposing);
        }
    }
}

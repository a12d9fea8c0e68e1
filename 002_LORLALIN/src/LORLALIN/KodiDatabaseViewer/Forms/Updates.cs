using System;
using System.Net;
using LORLALIN.KodiDatabaseViewer.UpdateService;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;

namespace LORLALIN.KodiDatabaseViewer.Forms
{
    /// <summary>
    /// Dialog zum Updaten der aktuellen Anwednung.
    /// </summary>
    public partial class Updates : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public Updates()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wird nur beim Open des Fensters gerufen.
        /// </summary>
        private void Updates_Load(object sender, EventArgs e)
        {
            #region Buttons
            bt_Updaten.Visible = false;
            bt_Abbrechen.Visible = false;
            #endregion
            #region Labels
            lb_DownloadGroesseText.Visible = false;
            lb_DownloadGroesse.Visible = false;
            #endregion
            //holt die Lokale Versionsnummer des Programms
            lb_VersionLocal.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            //Prüft auf eine neue Verions  
            UpdateCheck();
        }

        /// <summary>
        /// Prüft auf Updates.
        /// </summary>
        private async void UpdateCheck()
        {
            // UpdateCheck is async void, so the caller never sees its exceptions. They must be
            // caught here, and a malformed version string lands here too.
            try
            {
                //Proxy einstellung
                using (WebClient wc = new WebClient())
                {
                    if (wc.Proxy != null)
                    {
                        // wc.Proxy is the process-wide default proxy, so these credentials outlast
                        // this WebClient.
                        wc.Proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                    }

                    //Verbindung mit dem UpdateService aufbauen
                    using (UpdateServiceSoapClient UService = new UpdateServiceSoapClient())
                    {
                        //Suche nach neuem Update
                        ProgrammRelease release = await UService.GetReleaseNotesAsync("XBMC Database Viewer", lb_VersionLocal.Text);

                        //Ausgabe der Release-Daten vom Server
                        tb_ReleaseNotes.Text = release.ReleaseNotes.Replace("\n", Environment.NewLine);
                        // The label also serves as storage: the comparison below reads the server
                        // version back from it.
                        lb_ServerVersion.Text = release.Version;
                        lb_DownloadGroesse.Text = release.Size;
                    }
                }

                //Prüfung ob die Server-Version neuer ist
                if (new Version(lb_VersionLocal.Text) < new Version(lb_ServerVersion.Text))
                {
                    lb_Update.ForeColor = Color.DarkRed;
                    lb_Update.Text = "Es steht ein Update zur Verfügung!";
                    bt_Updaten.Visible = true;
                    bt_Abbrechen.Visible = true;
                    lb_DownloadGroesseText.Visible = true;
                    lb_DownloadGroesse.Visible = true;
                    // Abbrechen takes over closing the dialog via DialogResult.Abort.
                    bt_OK.Visible = false;
                }
            }
            catch (Exception) //keine Verbindung zum UpdateServer
            {
                tb_ReleaseNotes.Text = $"                             !!!!!!!Achtung!!!!!!!{Environment.NewLine}"
                                        + $"                Es besteht zur Zeit keine Verbindung {Environment.NewLine}"
                                        + "                             zum Update-Server!";
            }
            // pb_Wait lies over tb_ReleaseNotes with the same bounds and sits above it in z-order.
            // Hiding it here, after success or failure, reveals the notes or the warning.
            pb_Wait.Visible = false;
        }

        /// <summary>
        /// Updaterdatei wird gestartet und die aktuelle Anwendung wird geschlossen
        /// </summary>
        private void bt_Updaten_Click(object sender, EventArgs e)
        {
            // If the updater cannot be started, Process.Start throws and Application.Exit is
            // skipped, so the program stays open.
            try
            {
                // The updater lies beside this program and updates the folder it runs in.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo($"{Application.StartupPath}\\UpdaterV2.exe", $"/programm \"XBMC Database Viewer\" /version {Assembly.GetExecutingAssembly().GetName().Version}") { WorkingDirectory = Application.StartupPath });
                //aktuellen Datei wird geschlossen
                Application.Exit();
            }
            catch (Exception) //keinen Updater vorhanden
            {
                MessageBox.Show("Es wurde keine Updater gefunden!\n"
                                + "Bitte installiere das Programm neu.", "Fehler",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

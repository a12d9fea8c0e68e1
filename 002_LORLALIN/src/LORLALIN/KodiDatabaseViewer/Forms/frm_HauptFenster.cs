/*
 * Loads films, shows, seasons and episodes from the configured database on a BackgroundWorker and
 * binds them to a film grid and a three-level series grid. Whenever the focused row changes, the
 * detail area is refreshed: cover, fanart, plot, flag icons and the trailer browser. Form1_Load
 * validates settings and the database version, then starts bw_SQLLoad, whose completion binds the
 * films and enables the inputs. The focus handlers share the fields EndgueltigerPath, OrdnerPath
 * and EpisodenTitel. The play, open-folder and copy-list actions read these fields, so they act on
 * whichever row was focused last. Focusing a film also copies that film into MovieEditor's static
 * members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using XBMCDatabaseViewer;
using XBMCDatabaseViewer.Forms;
using LORLALIN.KodiDatabaseViewer.Data;
using LORLALIN.KodiDatabaseViewer.UpdateService;

namespace LORLALIN.KodiDatabaseViewer.Forms
{
    public partial class frm_HauptFenster : XtraForm
    {
        #region Public Felder

        /// <summary>
        /// Filled by bw_SQLLoad_DoWork. SeasonsList and EpisodeList are only fetched there when at
        /// least one show was returned.
        /// </summary>
        public List<Shows> ShowList;
        public List<Episodes> EpisodeList;
        public List<Season> SeasonsList;

        #endregion Public Felder

        #region Private Felder

        /// <summary>
        /// Folder plus file name of the focused film or episode, built by plain concatenation. The
        /// play button and the copy list read it.
        /// </summary>
        private string EndgueltigerPath;
        /// <summary>
        /// Episode title kept for the copy list, since the film branch of btn_CopyBucket_Click
        /// reads its title from gv_Filme instead.
        /// </summary>
        private string EpisodenTitel;
        /// <summary>
        /// Folder of the focused film, show, season or episode. The open-folder button passes it to
        /// Process.Start.
        /// </summary>
        private string OrdnerPath;
        private frm_CopyList frm_CList;

        #endregion Private Felder

        #region Public Konstruktoren

        /// <summary>
        /// SetBrowserFeatureControl runs before InitializeComponent creates the fp_Trailer
        /// WebBrowser. UpdateCheck is async void, so the constructor does not wait for the version
        /// check; the update label may appear later.
        /// </summary>
        public frm_HauptFenster()
        {
            Tools.Web.SetBrowserFeatureControl();
            InitializeComponent();
            UpdateCheck();
        }

        #endregion Public Konstruktoren

        #region Private Methoden

        private void Form1_Load(object sender, EventArgs e)
        {
          // Shows the loading picture while the checks below run. Each early return hides it again
          // through PB_PlzWaitState(false), which also hides the cover and fanart boxes.
          PB_PlzWaitState(true);
            // ApplicationSettingsBase.Upgrade pulls settings from an earlier installation.
            // Clearing the flag and saving keeps this to the first start.
            if (Properties.Settings.Default.UpgradeRequired)
            {
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.UpgradeRequired = false;
                Properties.Settings.Default.Save();
            }
            // Form1_Load reruns after the settings dialogs; the handler stays subscribed once.
            MovieEditor.ListChange -= MovieEditor_ListChange;
            MovieEditor.ListChange += MovieEditor_ListChange;
            // Only the constructor's effect on the static Models.DataBase members is used; the
            // instance is discarded and VersionNumber is read statically right after.
            new Models.DataBase();
            lb_DBVersion.Text = "DB Version: " + Models.DataBase.VersionNumber;
            // Inputs stay off until bw_SQLLoad_RunWorkerCompleted decides whether films were
            // loaded.
            DisableInputs();
            FlagPictureBoxenSetzten();
			SQLiteHelper();
            // Three guards stop the load: no configuration, a version of 0 (the version could not
            // be determined), or a version below 78 (rejected as incompatible by the message).
            // Each guard leaves the inputs disabled.
            if (!HelperTools.CheckConfig())
            {
                MessageBox.Show("Es wurde noch keine Datenbankverbindung Konfiguriert!\nBitte gehe unter [Einstellungen] -> [Datenbank]\nund Einstellungen prüfen.", "Keine Datenbank Config", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				PB_PlzWaitState(false);
                return;
            }
            if (Models.DataBase.VersionNumber == 0)
            {
                MessageBox.Show("Es konnte keine Datenbankversion ermittelt werden!\nBitte prüfe deine Datenbankeinstellungen.", "Datenbank Config Fehler", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				PB_PlzWaitState(false);
				return;
            }
            if (Models.DataBase.VersionNumber < 78)
            {
                MessageBox.Show("Deine Kodi Version ist inkompatibel!\nEs wir mindestens XBMC v13 \"Gotham\" benötigt ", "Version inkompatibel", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                PB_PlzWaitState(false);
                return;
            }
            try
            {
                // Column visibility is applied before the worker starts. If bw_SQLLoad is still
                // busy, for example when a settings dialog reruns this method mid-load,
                // RunWorkerAsync throws InvalidOperationException and the catch below reports it.
                SetGridColums();
                bw_SQLLoad.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Es ist ein Fehler aufgetreten:\n[{0}]", ex.Message), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				DisableInputs();
			}
        }

        /// <summary>
        /// RefreshData re-reads the rows from the current data source, so edits made to the movie
        /// objects in place show up without rebinding.
        /// </summary>
        private void MovieEditor_ListChange(object sender, EventArgs e)
        {
            gv_Filme.RefreshData();
        }

        private void bt_DB_Refresh_Click(object sender, EventArgs e)
        {
            // When the remote SQLite database is to be kept offline, the button reads "DB
            // kopieren" and this branch only syncs and updates the sync label. The grids are not
            // reloaded here.
            if (Models.DataBase.Type == DatabaseType.RemoteSQLite && cb_CopyToLocal.Checked)
            {
                DataBaseTools.SyncDatabase();
                lb_OfflineModus.Text = string.Format("[Letzter Sync {0}]", Properties.Settings.Default.LastSync);
            }
            else
            {
                lb_DBVersion.Text = "DB Version: " + Models.DataBase.VersionNumber;
                // Switching to the film tab fires xtraTabControl_SelectedPageChanged when the tab
                // actually changes. The direct call afterwards passes
                // FocusedRowChangedEventArgs(1, 0), so the detail area shows row handle 0, the
                // first row.
                xtraTabControl.SelectedTabPageIndex = 0;
                gv_Filme_FocusedRowChanged(sender, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(1, 0));
                DisableInputs();
                pb_PlzWait.Visible = true;
                if (Models.DataBase.Type == DatabaseType.RemoteSQLite && cb_CopyToLocal.Checked)
                {
                    DataBaseTools.SyncDatabase();
                }
            SQLiteHelper();
            // If a load is still running, this click only cancels it; no new load is started until
            // the next click.
            if (bw_SQLLoad.IsBusy)
            {
                bw_SQLLoad.CancelAsync();
            }
            else
            {
                bw_SQLLoad.RunWorkerAsync();
            }
           
                // Clearing the search box fires tb_Suchen_EditValueChanged, which re-filters with
                // an empty string and so shows the full list.
                tb_Suchen.Text = "";
            }
        }

        private void bt_PathOeffnen_Click(object sender, EventArgs e)
        {
            try
            {
                // Process.Start on a folder path opens it with the shell. Before any row has been
                // focused OrdnerPath is null, the call throws, and the message box reports it.
                Process.Start(OrdnerPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Der Pfad nicht geöffnet werden:\n[{0}]", ex.Message), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void bt_LocalAbspielen_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the file with the program associated with its extension.
                Process.Start(EndgueltigerPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Die Datei kann nicht geöffnet werden:\n[{0}]", ex.Message), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lb_UpdateVerfuegbar_Click(object sender, EventArgs e)
        {
            nachUpdatesSuchenToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// The filter is case-insensitive because both sides are upper-cased: "mat" matches "The
        /// Matrix". The sender is cast to TextEdit, which is why xtraTabControl_SelectedPageChanged
        /// passes a fresh TextEdit with empty text to reset the list.
        /// </summary>
        private void tb_Suchen_EditValueChanged(object sender, EventArgs e)
        {

            if (xtraTabControl.SelectedTabPageIndex == 0)
            {
                // Where creates a new list each time; the film grid then shows only the matches,
                // and the first row is pushed to the detail area.
                gridControl.DataSource = Movies.MovieList.Where(a => a.FilmTitel.ToUpper().Contains(((TextEdit)sender).Text.ToUpper())).ToList();
                gv_Filme_FocusedRowChanged(sender, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(1, 0));
            }
            else if (xtraTabControl.SelectedTabPageIndex == 1)
            {
                // The series grid gets a newly built DataSet on every keystroke, with only the
                // show table filtered.
                gridControl1.DataSource = GetTVShowGrid(sender).Tables[0];
                gv_Serien_FocusedRowChanged(sender, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(1, 0));
            }
        }

        private void gv_Filme_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // The movie is looked up by FileID in Movies.MovieList rather than taken from the
                // row object. If the row is missing, GetRowCellValue gives null and ToString
                // throws into the outer catch, which blanks the detail area.
                int MovieID = int.Parse(gv_Filme.GetRowCellValue(e.FocusedRowHandle, "FileID").ToString());
                var movie = Movies.MovieList.Where(x => x.FileID == MovieID).FirstOrDefault();
                try
                {
                    // The inner catch clears only the four flag images when the codec or size
                    // values fail. pb_3D keeps its previous visibility in that case.
                    pb_AudioCodec.Image = FlagingTools.GetFileAudioFlagImage(movie.FilmAudioCodec);
                    pb_AudioChannel.Image = FlagingTools.GetFileAudioFlagImage(movie.FilmAudioChannel.ToString());
                    pb_Aufloesung.Image = FlagingTools.GetFileVideoFlagImage(movie.FilmWidth.ToString());
                    pb_VideoCodec.Image = FlagingTools.GetFileVideoFlagImage(movie.FilmCodec);

                    if (!string.IsNullOrWhiteSpace(movie.Film3DMode))
                    {
                        pb_3D.Visible = true;
                    }
                    else
                    {
                        pb_3D.Visible = false;
                    }
                }
                catch (Exception)
                {
                    pb_AudioCodec.Image = null;
                    pb_AudioChannel.Image = null;
                    pb_Aufloesung.Image = null;
                    pb_VideoCodec.Image = null;
                }
                // An empty path shows the bundled placeholder. Otherwise setting ImageLocation
                // starts a load, and pb_FanArt_LoadCompleted switches the box to Zoom.
                if (string.IsNullOrEmpty(movie.FilmFanart))
                {
                    pb_FanArt.Image = Properties.Resources.NoImageAvailable;
                }
                else
                {
                    pb_FanArt.ImageLocation = movie.FilmFanart;
                }
                if (string.IsNullOrEmpty(movie.FilmPoster))
                {
                    pb_Cover.Image = Properties.Resources.NoImageAvailable;
                }
                else
                {
                    pb_Cover.ImageLocation = movie.FilmPoster;
                }
                // The fallback text stays only when FilmPlot is null. The multiline TextBox needs
                // Environment.NewLine, so bare "\n" breaks are converted.
                tb_Plot.Text = "Keine Plot Gefunden!";
                if (movie.FilmPlot != null)
                {
                    tb_Plot.Text = movie.FilmPlot.Replace("\n", Environment.NewLine);
                }
               // The browser is shown only when the trailer starts with Globe.YouTubeUrl and is
               // longer than that prefix. A value equal to the prefix alone counts as no trailer,
               // and Navigate("") blanks the browser.
               if (!string.IsNullOrWhiteSpace(movie.FilmTrailer) && movie.FilmTrailer.StartsWith(Globe.YouTubeUrl) && !movie.FilmTrailer.EndsWith(Globe.YouTubeUrl))
                {
                    pb_NoTrailer.Visible = false;
                    fp_Trailer.Visible = true;
                    fp_Trailer.Navigate(movie.FilmTrailer);
                }
                else
                {
                    pb_NoTrailer.Visible = true;
                    fp_Trailer.Visible = false;
                    fp_Trailer.Navigate("");
                }
                // Plain concatenation, so FilmPath must carry its trailing separator. For example,
                // "D:\Filme\" + "a.mkv" gives "D:\Filme\a.mkv".
                EndgueltigerPath = movie.FilmPath + movie.FilmFileName;
                OrdnerPath = movie.FilmPath;

                // Publishes the focused film into MovieEditor's static members. After edits,
                // MovieEditor.ListChange triggers MovieEditor_ListChange to refresh the grid.
                MovieEditor.FileID = movie.FileID;
                MovieEditor.FilmTitel= movie.FilmTitel;
                MovieEditor.FilmPlot= movie.FilmPlot;
                MovieEditor.FilmFreigabe= movie.FilmFreigabe;
                MovieEditor.FilmGenre= movie.FilmGenre;
                MovieEditor.FilmTrailer= movie.FilmTrailer;
                MovieEditor.FilmFanart = movie.FilmFanart;
                MovieEditor.FilmPoster= movie.FilmPoster;
                MovieEditor.FilmPlayCount= movie.FilmPlayCount;
                MovieEditor.FilmAdded= movie.FilmAdded;
                MovieEditor.FilmPath= movie.FilmPath;
                MovieEditor.FilmFileName= movie.FilmFileName;
                MovieEditor.FilmJahr= movie.FilmJahr;
                MovieEditor.FilmCodec= movie.FilmCodec;
                MovieEditor.FilmWidth= movie.FilmWidth;
                MovieEditor.FilmHeight= movie.FilmHeight;
                MovieEditor.FilmAudioCodec= movie.FilmAudioCodec;
                MovieEditor.FilmAudioChannel= movie.FilmAudioChannel;
                MovieEditor.Film3DMode= movie.Film3DMode;
                MovieEditor.FilmStudio= movie.FilmStudio;
                MovieEditor.FilmLand = movie.FilmLand;
            }
            catch (Exception)
            {
                pb_FanArt.ImageLocation = "";
                pb_Cover.ImageLocation = "";
                tb_Plot.Text = "Keine Daten Gefunden!";
            }
        }

        private void gv_Serien_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // Values come from DataRow columns of the DataSet built in GetTVShowGrid. A
                // database null is stored as DBNull, whose ToString is "", so it takes the
                // placeholder branch.
                string CoverLocation = gv_Serien.GetRowCellValue(e.FocusedRowHandle, "Thumbnail").ToString();
                if (string.IsNullOrEmpty(CoverLocation))
                {
                    pb_Cover.Image = Properties.Resources.NoImageAvailable;
                }
                else
                {
                    pb_Cover.ImageLocation = CoverLocation;
                }
                string bannerLocation = gv_Serien.GetRowCellValue(e.FocusedRowHandle, "Banner").ToString();
                if (string.IsNullOrEmpty(bannerLocation))
                {
                    pb_Banner.Image = Properties.Resources.NoImageAvailable;
                }
                else
                {
                    pb_Banner.ImageLocation = bannerLocation;
                }
                tb_Plot.Text = "Keine Plot Gefunden!";
                // This overwrites the fallback at once, so "Keine Plot Gefunden!" remains only if
                // reading the Plot cell throws.
                tb_Plot.Text = gv_Serien.GetRowCellValue(e.FocusedRowHandle, "Plot").ToString().Replace("\n", Environment.NewLine);
                OrdnerPath = gv_Serien.GetRowCellValue(e.FocusedRowHandle, "Path").ToString();
                // A show has no single file, so play and copy are turned off until an episode is
                // focused.
                bt_LocalAbspielen.Enabled = false;
                btn_CopyBucket.Enabled = false;
            }
            catch (Exception)
            {
                pb_Cover.ImageLocation = "";
                tb_Plot.Text = "Keine Daten Gefunden!";
            }
        }

        private void gv_Staffel_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The sender is the detail view that the grid creates for the expanded show, not the
            // gv_Staffel template. The template itself holds no rows.
            GridView view = sender as GridView;
            OrdnerPath = view.GetRowCellValue(e.FocusedRowHandle, "Path").ToString();

            pb_Cover.ImageLocation = view.GetRowCellValue(e.FocusedRowHandle, "Thumbnail").ToString();

            bt_LocalAbspielen.Enabled = false;
        }

        private void gv_Episode_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // As with seasons, the sender is the expanded detail view. Its Path and Filename cells
            // are formatted together into the file path used by play and the copy list.
            GridView view = sender as GridView;

            try
            {
                string CoverLocation = view.GetRowCellValue(e.FocusedRowHandle, "Thumbnail").ToString();
                if (string.IsNullOrEmpty(CoverLocation))
                {
                    pb_Cover.Image = Properties.Resources.NoImageAvailable;
                }
                else
                {
                    pb_Cover.ImageLocation = CoverLocation;
                }
                tb_Plot.Text = "Keine Plot Gefunden!";
                tb_Plot.Text = view.GetRowCellValue(e.FocusedRowHandle, "Plot").ToString().Replace("\n", Environment.NewLine);
                EndgueltigerPath = string.Format("{0}{1}", view.GetRowCellValue(e.FocusedRowHandle, "Path"), view.GetRowCellValue(e.FocusedRowHandle, "Filename"));
                // The copy list takes the title from here: the template gv_Episode holds no rows.
                EpisodenTitel = Convert.ToString(view.GetRowCellValue(e.FocusedRowHandle, "Title"));
                // Play is turned back on because an episode maps to one file. The copy button
                // stays off, having been disabled by the series focus and tab change.
                bt_LocalAbspielen.Enabled = true;
            }
            catch (Exception)
            {
                pb_Cover.ImageLocation = "";
                tb_Plot.Text = "Keine Daten Gefunden!";
            }
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Index 0 is the film tab and index 1 the series tab, matching the TabPages order set
            // in the designer. Each branch toggles the film-only widgets (flags, trailer, fanart)
            // against the series banner.
            if (xtraTabControl.SelectedTabPageIndex == 0)
            {
                pb_AudioChannel.Visible = true;
                pb_AudioCodec.Visible = true;
                pb_Aufloesung.Visible = true;
                pb_VideoCodec.Visible = true;

                pb_NoTrailer.Visible = true;
                pb_FanArt.Visible = true;
                pb_Banner.Visible = false;

                lb_banner.Visible = false;
                lb_Trailer.Visible = true;
                lb_FanArt.Visible = true;

                bt_LocalAbspielen.Enabled = true;
                btn_CopyBucket.Enabled = true;

                // The fresh TextEdit only supplies empty text, so the current tab's grid is
                // rebound to its full list before the first row is shown.
                tb_Suchen_EditValueChanged(new TextEdit() { Text = "" }, e);
                gv_Filme_FocusedRowChanged(sender, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(1, 0));
                lb_FileCounter.Text = string.Format("Es befinden sich zurzeit {0} Filme in der Kodi Datenbank.", Movies.MovieList.Count());
                lb_Suche.Text = "Film Titel";
            }
            else if (xtraTabControl.SelectedTabPageIndex == 1)
            {
                pb_AudioChannel.Visible = false;
                pb_AudioCodec.Visible = false;
                pb_Aufloesung.Visible = false;
                pb_VideoCodec.Visible = false;
                fp_Trailer.Visible = false;
                pb_NoTrailer.Visible = false;
                pb_FanArt.Visible = false;
                pb_Banner.Visible = true;

                lb_banner.Visible = true;
                lb_Trailer.Visible = false;
                lb_FanArt.Visible = false;

                bt_LocalAbspielen.Enabled = false;
                btn_CopyBucket.Enabled = false;

                tb_Suchen_EditValueChanged(new TextEdit() { Text = "" }, e);
                gv_Serien_FocusedRowChanged(sender, new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs(1, 0));
                // The series count is taken from ShowList, which is the unfiltered list.
                lb_FileCounter.Text = string.Format("Es befinden sich zurzeit {0} Serien in der Kodi Datenbank.", ShowList.Count());
                lb_Suche.Text = "Serien Titel";
            }
            // Clearing the visible search box after the reset fires EditValueChanged again
            // whenever it held text.
            tb_Suchen.Text = "";
        }

        /// <summary>
        /// The dialog's result is not checked, so the whole load runs again even when the dialog
        /// was cancelled.
        /// </summary>
        private void datenbankToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Einstellungen frm = new Einstellungen())
            {
                frm.ShowDialog(this);
                Form1_Load(sender, e);
            }
        }

        private void überToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Ueber frm = new Ueber())
            {
                frm.ShowDialog(this);
            }
        }

        private void nachUpdatesSuchenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Updates frm = new Updates())
            {
                frm.ShowDialog(this);
            }
        }

        private void dateinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    // The chosen file's extension selects the export method below. An extension
                    // matching no case writes nothing, and no message is shown.
                    dialog.Filter = "Excel (2003)|*.xls|Excel (2010)|*.xlsx |RichText Datei|*.rtf |Pdf Datei|*.pdf |Html Datei|*.html|CSV Datei|*.csv";
                    if (dialog.ShowDialog() != DialogResult.Cancel)
                    {
                        string fileName = dialog.FileName;
                        string fileExtenstion = new FileInfo(fileName).Extension;
                        if (xtraTabControl.SelectedTabPageIndex == 0)
                        {
                            DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit _repositoryMemoEdit;
                            // The film layout is saved first, because every column is switched to
                            // a memo editor for the export. The saved layout is restored from the
                            // rewound stream afterwards.
                            MemoryStream defaultStream = new MemoryStream();
                            gv_Filme.SaveLayoutToStream(defaultStream);
                            _repositoryMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
                            this.gridControl.RepositoryItems.Add(_repositoryMemoEdit);
                            foreach (DevExpress.XtraGrid.Views.Grid.GridView view in gv_Filme.ViewRepository.Views)
                            {
                                view.OptionsPrint.AutoWidth = false;
                                view.OptionsView.RowAutoHeight = false;

                                foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
                                {
                                    col.ColumnEdit = _repositoryMemoEdit;
                                }
                            }
                            switch (fileExtenstion)
                            {
                                case ".xls":
                                    gridControl.ExportToXls(fileName);
                                    break;

                                case ".xlsx":
                                    gridControl.ExportToXlsx(fileName);
                                    break;

                                case ".rtf":
                                    gridControl.ExportToRtf(fileName);
                                    break;

                                case ".pdf":
                                    gridControl.ExportToPdf(fileName);
                                    break;

                                case ".html":
                                    gridControl.ExportToHtml(fileName);
                                    break;

                                case ".mht":
                                    gridControl.ExportToMht(fileName);
                                    break;

                                case ".csv":
                                    gridControl.ExportToCsv(fileName);
                                    break;
                            }
                            defaultStream.Position = 0;
                            gv_Filme.RestoreLayoutFromStream(defaultStream);
                        }
                        else
                        {
                            // These options make the export include the season and episode detail
                            // levels. They are not reset afterwards, so they stay set for later
                            // exports.
                            gv_Serien.OptionsPrint.ExpandAllDetails = true;
                            gv_Serien.OptionsPrint.ExpandAllGroups = true;
                            gv_Serien.OptionsPrint.PrintDetails = true;
                            gv_Staffel.OptionsPrint.ExpandAllDetails = true;
                            gv_Staffel.OptionsPrint.ExpandAllGroups = true;
                            gv_Staffel.OptionsPrint.PrintDetails = true;

                            switch (fileExtenstion)
                            {
                                case ".xls":
                                    gridControl1.ExportToXls(fileName);
                                    break;

                                case ".xlsx":
                                    gridControl1.ExportToXlsx(fileName);
                                    break;

                                case ".rtf":
                                    gridControl1.ExportToRtf(fileName);
                                    break;

                                case ".pdf":
                                    gridControl1.ExportToPdf(fileName);
                                    break;

                                case ".html":
                                    gridControl1.ExportToHtml(fileName);
                                    break;

                                case ".mht":
                                    gridControl1.ExportToMht(fileName);
                                    break;

                                case ".csv":
                                    gridControl1.ExportToCsv(fileName);
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("Der Export konnte nicht gespeichert werden:\n[{0}]", ex.Message), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void GridDarstellungMenuItem_Click(object sender, EventArgs e)
        {
            using (EinstellungenTabelle frm = new EinstellungenTabelle())
            {
                frm.ShowDialog(this);
                Form1_Load(sender, e);
            }
        }

        private void spendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frm_Spenden frm = new frm_Spenden())
            {
                frm.ShowDialog(this);
            }
        }

        private void SetGridColums()
        {
            // Columns are addressed by index, so this depends on the column order in the
            // designer's AddRange: 0 is FilmTitel and 21 is Audioquallität. Reordering columns
            // there shifts which setting controls which column.
            gv_Filme.Columns[0].Visible = Properties.Settings.Default.SpalteFilmTietel;
            gv_Filme.Columns[1].Visible = Properties.Settings.Default.SpalteFreigabe;
            gv_Filme.Columns[2].Visible = Properties.Settings.Default.SpalteGenre;
            gv_Filme.Columns[3].Visible = Properties.Settings.Default.SpalteHinzugefuegt;
            gv_Filme.Columns[4].Visible = Properties.Settings.Default.SpalteJahr;
            gv_Filme.Columns[5].Visible = Properties.Settings.Default.SpaltePlayCounter;
            gv_Filme.Columns[6].Visible = Properties.Settings.Default.SpaltePlot;
            gv_Filme.Columns[7].Visible = Properties.Settings.Default.SpalteTrailer;
            gv_Filme.Columns[8].Visible = Properties.Settings.Default.SpalteFanArt;
            gv_Filme.Columns[9].Visible = Properties.Settings.Default.SpaltePoster;
            gv_Filme.Columns[10].Visible = Properties.Settings.Default.SpalteVerzeichnis;
            gv_Filme.Columns[11].Visible = Properties.Settings.Default.SpalteDateiNamen;
            gv_Filme.Columns[12].Visible = Properties.Settings.Default.SpalteVideoCodec;
            gv_Filme.Columns[13].Visible = Properties.Settings.Default.SpalteBreite;
            gv_Filme.Columns[14].Visible = Properties.Settings.Default.SpalteHoehe;
            gv_Filme.Columns[15].Visible = Properties.Settings.Default.SpalteAudioCodec;
            gv_Filme.Columns[16].Visible = Properties.Settings.Default.SpalteAudioChannel;
            gv_Filme.Columns[17].Visible = Properties.Settings.Default.Spalte3DMode;
            gv_Filme.Columns[18].Visible = Properties.Settings.Default.SpalteLand;
            gv_Filme.Columns[19].Visible = Properties.Settings.Default.SpalteStudio;
            gv_Filme.Columns[20].Visible = Properties.Settings.Default.SpalteFilmQualli;
            gv_Filme.Columns[21].Visible = Properties.Settings.Default.SpalteAudioQualli;
        }

        private void bw_SQLLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread. Movies.MovieList is a static list shared with the
                // search, focus and completion code.
                Movies.MovieList = SelectionsTools.GetFilme();
                ShowList = SelectionsTools.GetSerien();
                if (ShowList != null && ShowList.Count > 0)
                {
                    SeasonsList = SelectionsTools.GetSeasons();
                    EpisodeList = SelectionsTools.GetEpisodes();
                   
                }
            }
            catch (Exception ex)
            {
                // Controls belong to the form's thread. Cancel tells the completion that the lists
                // are incomplete, so it leaves the inputs off.
                Invoke(new Action(() =>
                {
                    MessageBox.Show(String.Format("Es ist ein Fehler aufgetreten:\n[{0}]", ex.Message), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    DisableInputs();
                }));
                e.Cancel = true;
			}
        }

        private void bw_SQLLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A database file named temp.db is treated as the offline copy, and the label shows
            // the last sync time.
            if (System.IO.Path.GetFileName(Properties.Settings.Default.DatenBank) == "temp.db")
            {
                lb_OfflineModus.Text = String.Format("[Offline Modus - Letzter Sync {0}]", Properties.Settings.Default.LastSync);
            }
            // Cancelled is true when DoWork set e.Cancel after an error. Only the wait image is
            // hidden, so the inputs stay disabled.
            if (e.Cancelled)
            {
                pb_PlzWait.Visible = false;
                return;
            }
            // With films loaded, EnableInputs is called and the method returns early. Either way,
            // the series tab is enabled only if shows were found.
            if (Movies.MovieList != null && Movies.MovieList.Count > 0)
            {
                lb_FileCounter.Text = string.Format("Es befinden sich zurzeit {0} Filme in der Kodi Datenbank.", Movies.MovieList.Count());
                // Binding the list directly is what the film grid shows until the next search or
                // tab change rebinds a filtered list.
                gridControl.DataSource = Movies.MovieList;
				pb_PlzWait.Visible = false;
				EnableInputs();
                return;
            }
            else
            { 
                DisableInputs();

			}


            if (ShowList.Count > 0)
            {
                SerienTab.PageEnabled = true;
            }
			pb_PlzWait.Visible = false;
			// Reached only when no films were loaded, so the count is written as 0.
			lb_FileCounter.Text = "Es befinden sich zurzeit 0 Filme in der Kodi Datenbank.";
        }

        /// <summary>
        /// Turns off everything that needs loaded data, including the series tab. EnableInputs
        /// reverses this.
        /// </summary>
        private void DisableInputs()
        {
			bt_DBRefresh.Enabled = false;
            bt_LocalAbspielen.Enabled = false;
            bt_PathOeffnen.Enabled = false;
            tb_Suchen.Enabled = false;
            SerienTab.PageEnabled = false;
            btn_CopyBucket.Enabled = false;

		}

        private void EnableInputs()
        {
			bt_DBRefresh.Enabled = true;
			bt_LocalAbspielen.Enabled = true;
            bt_PathOeffnen.Enabled = true;
            tb_Suchen.Enabled = true;
            // The series tab is enabled only when shows exist.
            SerienTab.PageEnabled = ShowList.Count > 0;
            btn_CopyBucket.Enabled = true;
		}

        /// <summary>
        /// The flag boxes are reparented onto pb_FanArt so they draw over the fanart image. Their
        /// locations therefore become relative to the 399×218 box: at y=170 with a height of 38
        /// they end at 208. The rightmost box, audio channel, reaches x=323+54=377.
        /// </summary>
        private void FlagPictureBoxenSetzten()
        {
            pb_Aufloesung.Parent = pb_FanArt;
            pb_Aufloesung.Location = new Point(20, 170);
            pb_VideoCodec.Parent = pb_FanArt;
            pb_VideoCodec.Location = new Point(80, 170);
            pb_AudioCodec.Parent = pb_FanArt;
            pb_AudioCodec.Location = new Point(227, 170);
            pb_AudioChannel.Parent = pb_FanArt;
            pb_AudioChannel.Location = new Point(323, 170);
            pb_3D.Parent = pb_FanArt;
            pb_3D.Location = new Point(172, 170);
        }

        private DataSet GetTVShowGrid(object sender)
        {
            // Builds three tables: shows filtered by the search text, all seasons sorted by
            // number, and all episodes sorted by number. The relation names must match the
            // designer's level nodes "Staffeln" and "Episoden", or the detail levels do not show.
            DataSet tvShowsDataSet = new DataSet();
            tvShowsDataSet.Relations.Clear();
            tvShowsDataSet.Tables.Clear();
            tvShowsDataSet.Tables.Add(
                DataBaseTools.ToDataTable(ShowList.Where(a => a.Title.ToUpper().Contains(((TextEdit)sender).Text.ToUpper())).ToList()));
            tvShowsDataSet.Tables.Add(DataBaseTools.ToDataTable(SeasonsList.OrderBy(x => x.SeasonNumber)));
            tvShowsDataSet.Tables.Add(DataBaseTools.ToDataTable(EpisodeList.OrderBy(x => x.EpisodeNumber)));
            // createConstraints is false, so seasons whose show was filtered out do not violate
            // any key constraint.
            tvShowsDataSet.Relations.Add("Staffeln",
                    tvShowsDataSet.Tables[0].Columns["IDShow"], tvShowsDataSet.Tables[1].Columns["IDShow"],
                    false);

            // Episodes are matched on both keys. For example, show 7, season 2 lists only the
            // episodes with IDShow 7 and SeasonNumber 2.
            tvShowsDataSet.Relations.Add("Episoden",
                new[]
                    {
                        tvShowsDataSet.Tables[1].Columns["IDShow"],
                        tvShowsDataSet.Tables[1].Columns["SeasonNumber"]
                    },
                new[]
                    {
                        tvShowsDataSet.Tables[2].Columns["IDShow"],
                        tvShowsDataSet.Tables[2].Columns["SeasonNumber"]
                    },
                false);
            return tvShowsDataSet;
        }

        private async void UpdateCheck()
        {
            // Any failure, such as no network, is swallowed, and the update label simply stays
            // hidden.
            try
            {
                using (var wc = new WebClient())
                {
                    if (wc.Proxy != null)
                    {
                        wc.Proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
                    }
                    using (UpdateServiceSoapClient UService = new UpdateServiceSoapClient())
                    {
                        var programmVersion = await UService.GetVersionAsync("XBMC Database Viewer", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                        var programmVersionNow = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                        if (programmVersionNow < new Version(programmVersion.Version))
                        {
                            lb_UpdateVerfuegbar.Visible = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only the button caption changes; bt_DB_Refresh_Click reads Checked itself to decide
        /// between sync and reload.
        /// </summary>
        private void cb_CopyToLocal_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_CopyToLocal.Checked)
            {
                bt_DBRefresh.Text = "DB kopieren";
            }
            else
            {
                bt_DBRefresh.Text = "DB neuladen";
            }
        }
        /// <summary>
        /// Check for Check local chashed SQLite File
        /// </summary>
        private void SQLiteHelper()
        {
            // When the remote file is missing but an offline copy exists, offline mode is switched
            // on. The checkbox is hidden and the label moves to x=259, the checkbox's place. When
            // neither file exists, only a warning is shown.
            if (Models.DataBase.Type == DatabaseType.RemoteSQLite)
            {
                if (!System.IO.File.Exists(Models.DataBase.RemoteSQLitePath))
                {
                    if (System.IO.File.Exists(Models.DataBase.RemoteSQLiteOfflinePath))
                    {
                        Models.DataBase.RemoteSQLiteOfflineAktiv = true;
                        cb_CopyToLocal.Visible = false;
                        lb_OfflineModus.Left = 259;
                        lb_OfflineModus.Text = string.Format("[Offline Modus] [Letzter Sync {0}]", Properties.Settings.Default.LastSync);
                        lb_OfflineModus.Visible = true;
                    }
                    else
                    {
                        MessageBox.Show("Die Datenbank ist offline und wurde noch nicht offline verfügbar gemacht!", "Remote Datenbank nicht verfügbar", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    Models.DataBase.RemoteSQLiteOfflineAktiv = false;
                    // With the remote file reachable, the label sits at x=456, to the right of the
                    // checkbox.
                    cb_CopyToLocal.Visible = true;
                    // LastSync holds DateTime.MinValue when no sync has happened yet.
                    if (Properties.Settings.Default.LastSync != DateTime.MinValue)
                    {
                        lb_OfflineModus.Text = String.Format("[Letzter Sync {0}]", Properties.Settings.Default.LastSync);
                        lb_OfflineModus.Left = 456;
                        lb_OfflineModus.Visible = true;
                    }
                    else
                    {
                        lb_OfflineModus.Visible = false;
                    }
                }
            }
            else
            {
                // Database types other than remote SQLite have no offline copy, so both widgets
                // are hidden.
                lb_OfflineModus.Visible = false;
                cb_CopyToLocal.Visible = false;
            }
        }

        private void pb_FanArt_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The loading placeholder is shown centered. Once an image from ImageLocation has
            // loaded, it is scaled to fit, and the box stays in Zoom afterwards.
            pb_FanArt.SizeMode = PictureBoxSizeMode.Zoom;
        }

        private void pb_Cover_LoadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            pb_Cover.SizeMode = PictureBoxSizeMode.Zoom;
        }

        private void btn_CopyBucket_Click(object sender, EventArgs e)
        {
            // On the film tab the title comes from the focused film row; otherwise it comes from
            // EpisodenTitel, set by the last focused episode.
            var MediaTitel = xtraTabControl.SelectedTabPageIndex == 0 ?
                                     gv_Filme.GetFocusedRowCellValue("FilmTitel").ToString() :
                                     EpisodenTitel;
           
            // Entries are compared by full path, so the same file cannot be added twice. A
            // duplicate still falls through to opening or focusing the list.
            if ((from g in CopyMedia.GetCopyMediaList()
                 where g.FullPath == EndgueltigerPath
                 select g).ToList().Count > 0)
            {
                MessageBox.Show("Na den habe wir doch schon in den Kopier Liste...", "Nicht so gierig ;)", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                try
                {
                    CopyMedia.AddCopyMedia(MediaTitel, EndgueltigerPath);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The static CopyMedia.IsFrmOpen flag allows only one copy-list window. When it is
            // already open, focus goes back to the grid.
            if (!CopyMedia.IsFrmOpen)
            {
                frm_CList = new frm_CopyList();
                frm_CList.Show();
                CopyMedia.IsFrmOpen = true;
            }else
            {
                SetFocusOnGv();
            }
        }
        private void SetFocusOnGv()
        {
            if (xtraTabControl.SelectedTabPageIndex == 0)
            {
                // gv_Episode is the template view; the expanded episode rows live in cloned detail
                // views.
                gv_Filme.Focus();
            }
            else
            {
                gv_Episode.Focus();
            }
        }

        private void HauptFenster_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so F1 arrives here even while a grid has focus. The
            // direct call runs regardless of whether btn_CopyBucket is enabled.
            if (e.KeyCode == Keys.F1)
            {
                btn_CopyBucket_Click(null, null);
            }
        }

        private void copyBuckedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A window is created on every click but shown only while the static flag says none is
            // open.
            var kopierList = new frm_CopyList();
            if (!CopyMedia.IsFrmOpen)
            {
                kopierList.Show();
                CopyMedia.IsFrmOpen = true;
            }
        }

        private void trailerToolToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown with this form as owner, and only while MovieEditor.IsFrmOpen is clear.
            var f = new frm_Tools_Edit();
            if (!MovieEditor.IsFrmOpen)
            {
                f.Show(this);
                MovieEditor.IsFrmOpen = true;
            }
        }

        /// <summary>
        /// One flag drives all three boxes, so hiding the wait image also hides the cover and
        /// fanart.
        /// </summary>
        private void PB_PlzWaitState(bool _switch)
        {
            pb_Cover.Visible = _switch;
            pb_FanArt.Visible = _switch;
            pb_PlzWait.Visible = _switch;
        }

		private void pb_Spenden_Click(object sender, EventArgs e)
		{
            // Process.Start with a web address opens it with the default browser.
            Process.Start(@"https://www.paypal.me/DonateExample");
		}

        #endregion Private Methoden
    }
}

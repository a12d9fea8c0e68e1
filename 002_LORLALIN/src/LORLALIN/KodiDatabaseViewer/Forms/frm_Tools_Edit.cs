/*
 * Edits one movie held in the shared MovieEditor state, fetches suggestions from TMDB and writes
 * the result back to the database and to the loaded movie list. On load the form subscribes to
 * MovieEditor.ValueChange and fills its fields from MovieEditor. The TMDB button overwrites only
 * the fields whose checkbox is ticked. Save copies the fields back into MovieEditor, calls
 * SelectionsTools.UpdateMovieInDatabase and patches Movies.MovieList. Every status message goes to
 * lb_Info, which tm_Blank clears 3000 ms after the last TimerSet call.
 */
using DevExpress.XtraEditors;
using LORLALIN.KodiDatabaseViewer.Data;
using LORLALIN.KodiDatabaseViewer.Models;
using LORLALIN.KodiDatabaseViewer.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TMDbLib.Client;
using TMDbLib.Objects.General;

namespace LORLALIN.KodiDatabaseViewer.Forms
{
    public partial class frm_Tools_Edit : XtraForm
    {
        /// <summary>
        /// Created in frm_Tool_Edit_Load and used by btn_TMDB_Click, so the form must have loaded
        /// before a look-up.
        /// </summary>
        private TMDbClient client;

        #region Constructor - Declarations - TimerEvents

        public frm_Tools_Edit()
        {
            InitializeComponent();

            lb_Info.Text = string.Empty;

            //Alterseinstufung Zustand wiederherstellen
            RadioButton rbselect = Controls.OfType<RadioButton>().FirstOrDefault(r => r.Name == Settings.Default.Tools_rb_Alterseinstufung);
            // Re-checks the rating scheme whose control Name btn_Save_Click last stored in the
            // settings.
            rbselect.Checked = true;

            // Stopping tm_Blank keeps this offline note on screen, because tm_Blank_Tick would
            // otherwise clear it after 3000 ms.
            if (DataBase.RemoteSQLiteOfflineAktiv)
            {
                tm_Blank.Stop();
                lb_Info.ForeColor = Color.DarkRed;
                lb_Info.Text = @"Nur in Online Modus verfügbar!";
            }
        }

        private void frm_Tool_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // MovieEditor.ValueChange is reached through the type, so the handler is removed here;
            // otherwise a closed form would keep receiving updates.
            MovieEditor.IsFrmOpen = false;
            MovieEditor.ValueChange -= TrailerTool_ValueChange;
        }

        private void frm_Tool_Edit_Load(object sender, EventArgs e)
        {
            client = new TMDbClient("YOUR_TMDB_API_KEY", true, "api.themoviedb.org");

            MovieEditor.ValueChange += new EventHandler(TrailerTool_ValueChange);
            // Called once directly, with null arguments, so the fields are filled before any
            // change is raised.
            TrailerTool_ValueChange(null, null);
        }

        private void TrailerTool_ValueChange(object sender, EventArgs e)
        {
            tb_Titel.Text = MovieEditor.FilmTitel;
            // Only the number is kept, so "FSK 12" becomes "12". btn_Save_Click later rebuilds the
            // prefix from the checked radio button.
            tb_Rated.Text = MovieEditor.FilmFreigabe.Replace("FSK ", string.Empty).Replace("MPAA ", string.Empty).Replace("UK-Rating ", string.Empty).Replace("Rated ", string.Empty);
            tb_Genre.Text = MovieEditor.FilmGenre;
            tb_Year.Text = MovieEditor.FilmJahr;
            tb_PlayCount.Text = MovieEditor.FilmPlayCount.ToString();
            // The field holds only the video key; Globe.YouTubeUrl is added back for preview and
            // list entries.
            tb_Trailer.Text = MovieEditor.FilmTrailer.Replace(Globe.YouTubeUrl, string.Empty);

            fp_Trailer.Visible = true;
            fp_Trailer.Navigate(MovieEditor.FilmTrailer);
        }

        #endregion Constructor - Declarations - TimerEvents

        #region ControlEvents

        private void btn_TMDB_Click(object sender, EventArgs e)
        {
            try
            {
                // Cleared so that the success text at the end does not cover a note given during
                // this look-up.
                lb_Info.Text = string.Empty;
                // German is asked for first; the retry below switches to English only if no German
                // trailer exists.
                client.DefaultLanguage = "de";
                client.DefaultCountry = "DE";

                // Any failure here, from the parse of FilmJahr or from the awaited search, reaches
                // the catch below, which notes it.
                var MovieSearch = client.SearchMovieAsync(MovieEditor.FilmTitel, 0, true, int.Parse(MovieEditor.FilmJahr)).Result;
                // With no hit, the method returns before any field is touched.
                if (MovieSearch.Results.Count == 0)
                {
                    lb_Info.Text = @"Es wurde keine Filminformationen gefunden.";
                    lb_Info.ForeColor = Color.DarkRed;
                    TimerSet();
                    return;
                }

                // The first search hit is taken as the match.
                var movie = MovieSearch.Results.FirstOrDefault();

                ResultContainer<Video> MovieVideos = client.GetMovieVideosAsync(movie.Id).Result;
                // No German trailer: the videos are fetched again in en/US, and the orange note
                // marks the result as foreign-language.
                if ((from x in MovieVideos.Results
                     where x.Type == "Trailer"
                     select x).ToList().Count() == 0)
                {
                    client.DefaultLanguage = "en";
                    client.DefaultCountry = "US";

                    MovieVideos = client.GetMovieVideosAsync(MovieSearch.Results.FirstOrDefault().Id).Result;

                    lb_Info.Text = @"Es wurde nur ein fremdsprachiger Trailer gefunden.";
                    lb_Info.ForeColor = Color.Orange;
                    TimerSet();
                }

                if ((from x in MovieVideos.Results
                     where x.Type == "Trailer"
                     select x).ToList().Count() == 0)
                {
                    // Still no trailer: the field falls back to the stored key with both known
                    // prefixes removed.
                    lb_Info.Text = @"Es wurde kein Trailer gefunden.";
                    lb_Info.ForeColor = Color.DarkRed;
                    TimerSet();
                    tb_Trailer.Text = MovieEditor.FilmTrailer.Replace(Globe.YouTubeUrl, string.Empty).Replace(@"plugin://plugin.video.youtube/?action=play_video&videoid=", string.Empty);
                }

                // Each checkbox decides whether its field is replaced by the TMDB value; unticked
                // fields keep what is there.
                if (cb_Titel.Checked)
                {
                    tb_Titel.Text = movie.Title;
                }

                if (cb_Genre.Checked)
                {
                    // German genre names are filtered to the movie's GenreIds and joined with " /
                    // ", so Action and Drama give "Action / Drama".
                    List<Genre> genres = client.GetMovieGenresAsync("de").Result.Where(x => movie.GenreIds.Contains(x.Id)).ToList();

                    string genresResult = string.Empty;

                    genres.ForEach(x =>
                    {
                        if (string.IsNullOrWhiteSpace(genresResult))
                        {
                            genresResult = x.Name;
                        }
                        else
                        {
                            genresResult = $"{genresResult} / {x.Name}";
                        }
                    });

                    tb_Genre.Text = genresResult;
                }

                if (cb_Year.Checked)
                {
                    tb_Year.Text = movie.ReleaseDate.Value.Year.ToString();
                }

                // Only a video of type "Trailer" replaces the key; without one the stored key stays.
                if (cb_Trailer.Checked && MovieVideos.Results.Any(x => x.Type == "Trailer"))
                {
                    tb_Trailer.Text = MovieVideos.Results.First(x => x.Type == "Trailer").Key;
                }

                // The success text appears only if no earlier note was set during this look-up.
                if (lb_Info.Text == string.Empty)
                {
                    lb_Info.Text = @"Filminformationen erfolgreich geladen!";
                    lb_Info.ForeColor = Color.Green;
                }
                TimerSet();
            }
            catch (Exception)
            {
                lb_Info.Text = @"Die Filminformationen konnten nicht geladen werden.";
                lb_Info.ForeColor = Color.DarkRed;
                TimerSet();
            }
        }

        /// <summary>
        /// Each edit of the key reloads the preview with Globe.YouTubeUrl plus the key.
        /// </summary>
        private void tb_Trailer_EditValueChanged(object sender, EventArgs e)
        {
            fp_Trailer.Navigate(Globe.YouTubeUrl + tb_Trailer.Text);
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // The checked radio button's Text becomes the rating prefix, for example "MPAA" with
            // "12" gives "MPAA 12". Its Name is saved for the next opening.
            RadioButton rbselect = Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked == true);
            var wert = rbselect.Text;
            Settings.Default.Tools_rb_Alterseinstufung = rbselect.Name;
            Settings.Default.Save();

            MovieEditor.FilmTitel = tb_Titel.Text;
            MovieEditor.FilmFreigabe = $"{wert} {tb_Rated.Text}";
            MovieEditor.FilmGenre = tb_Genre.Text;
            MovieEditor.FilmJahr = tb_Year.Text;
            MovieEditor.FilmPlayCount = Convert.ToInt32(tb_PlayCount.Text);
            // A non-empty key is stored as a plugin URL of the Kodi YouTube add-on; an empty field
            // stores an empty trailer.
            if (!string.IsNullOrWhiteSpace(tb_Trailer.Text))
            {
                MovieEditor.FilmTrailer = $"plugin://plugin.video.youtube/?action=play_video&videoid={tb_Trailer.Text}";
            }
            else
            {
                MovieEditor.FilmTrailer = string.Empty;
            }

            //die Datenbank Änderungen Speichern
            SelectionsTools.UpdateMovieInDatabase();

            //Die Originale Filmliste aktualisieren
            Movies.MovieList.Where(x => x.FileID == MovieEditor.FileID).ToList().ForEach(x =>
            {
                x.FilmTitel = MovieEditor.FilmTitel;
                x.FilmFreigabe = MovieEditor.FilmFreigabe;
                x.FilmGenre = MovieEditor.FilmGenre;
                x.FilmJahr = MovieEditor.FilmJahr;
                x.FilmPlayCount = MovieEditor.FilmPlayCount;
                x.FilmTrailer = Globe.YouTubeUrl + tb_Trailer.Text;
            });

            //Anzahl der geänderten Filme erhöhen
            MovieEditor.CountChanges++;

            lb_Info.Text = @"Update der Filminformationen war erfolgreich!";
            lb_Info.ForeColor = Color.Green;
            TimerSet();
        }

        #endregion ControlEvents

        /// <summary>
        /// Clears the status text once the 3000 ms interval ends.
        /// </summary>
        private void tm_Blank_Tick(object sender, EventArgs e)
        {
            lb_Info.Text = string.Empty;
        }

        private void TimerSet()
        {
            // Stop followed by Start restarts the countdown, so each new message stays for the
            // full 3000 ms even when messages follow quickly.
            tm_Blank.Stop();
            tm_Blank.Start();
        }
    }
}

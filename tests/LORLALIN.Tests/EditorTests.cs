/*
 * Drives the film editor form frm_Tools_Edit against a fresh SQLite library built in a per-test
 * temporary folder, both through the main window's menu and by opening the form directly. The
 * constructor points appdata at that folder, resets the shared Settings and MovieEditor statics,
 * builds the database and loads Movies.MovieList, so each test starts from the same four films.
 * Before opening the form, Focus copies one film's values into MovieEditor's statics, the way the
 * main window's row focus does. Fields and Set read and write the six text boxes as one
 * pipe-joined string in Boxes order, and Dispose deletes the folder.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using LORLALIN.KodiDatabaseViewer.Data;
using LORLALIN.KodiDatabaseViewer.Forms;
using LORLALIN.KodiDatabaseViewer.Models;
using LORLALIN.KodiDatabaseViewer.Properties;
using Xunit;
using static LORLALIN.Tests.Members;

namespace LORLALIN.Tests
{
    /// <summary>
    /// The film editor (frm_Tools_Edit) on the stand-in database and the TMDb stand-in's catalogue.
    /// </summary>
    public class EditorTests : IDisposable
    {
        /// <summary>
        /// Settings.Default is one instance for the whole test process, so every value a test
        /// relies on is reset in the constructor rather than assumed.
        /// </summary>
        private static Settings S => Settings.Default;
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own folder; the
        /// "N" format gives the GUID as 32 hex digits without dashes.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "edt" + Guid.NewGuid().ToString("N"))).FullName;

        public EditorTests()
        {
            // The variable is changed for this process only; the database created below sits under
            // this folder.
            Environment.SetEnvironmentVariable("appdata", dir);
            S.RadioButton_LocalSqlite = true;
            S.RadioButton_RemoteSqlite = false;
            S.DatenBankPraefix = "";
            S.UpgradeRequired = false;
            // The save test switches this to rb_MPAA and checks that it stays, so it is put back
            // here to keep the other tests on FSK.
            S.Tools_rb_Alterseinstufung = "rb_FSK";
            // Main windows of earlier tests stay subscribed to the static ListChange; only this test's window may react.
            typeof(MovieEditor).GetField("ListChange", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // A window left marked as open by an earlier test would otherwise carry over through
            // this static flag.
            MovieEditor.IsFrmOpen = false;
            // The "116" in the file name matches the "DB Version: 116" that the library tests read
            // from the same layout.
            StandInDatabase.Create(Path.Combine(dir, "KODI", "userdata", "Database", "MyVideos116.db"));
            // The offline test sets this static to true; it is reset here as well as in that
            // test's finally block.
            DataBase.RemoteSQLiteOfflineAktiv = false;
            Movies.MovieList = SelectionsTools.GetFilme();
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void MainWindow_OpensOneEditor_RefillsItOnFocus_AndRefreshesTheGridOnSave()
        {
            using (var w = new MessageBoxWatcher())
            using (var main = new frm_HauptFenster())
            {
                // Mono's PictureBox refuses a new ImageLocation while the last one still loads, so each
                // focused film's poster and fan art are let finish (they fail fast: the host does not exist).
                int loads = 0;
                Field<PictureBox>(main, "pb_FanArt").LoadCompleted += (s, e) => loads++;
                Field<PictureBox>(main, "pb_Cover").LoadCompleted += (s, e) => loads++;
                main.Show();
                // Startup is only done once the counter shows all four films and both pictures
                // have completed one load.
                Assert.True(Ui.Pump(() => Field<Label>(main, "lb_FileCounter").Text.Contains(" 4 Filme") && loads == 2));
                var grid = Field<GridControl>(main, "gridControl");
                // The grid control holds more than one DataGridView; the one with exactly four
                // rows is the film list.
                var rows = grid.Controls[0].Controls.OfType<DataGridView>().Single(g => g.RowCount == 4);
                // Focusing row 2 starts two more picture loads, so the wait below is for a total
                // of 4.
                rows.CurrentCell = rows[0, 2];
                Assert.True(Ui.Pump(() => loads == 4));
                var menu = Field<ToolStripMenuItem>(main, "trailerToolToolStripMenuItem");
                // The menu is clicked twice on purpose; Single on the next line then requires that
                // only one editor form is open.
                menu.PerformClick();
                menu.PerformClick();
                var f = Application.OpenForms.OfType<frm_Tools_Edit>().Single();
                try
                {
                    Assert.Equal("Der Marsianer|12|Science-Fiction / Drama|2015|1|mars2015tr1", Fields(f));
                    // Moving the grid focus refills the editor that is already open, without a new
                    // form.
                    rows.CurrentCell = rows[0, 3];
                    Assert.Equal("Inception|12|Action / Science-Fiction / Thriller|2010|3|incep2010t1", Fields(f));
                    // A film added to the loaded list behind the grid's back shows only once the grid re-reads the list.
                    Movies.MovieList.Add(new Movie { FileID = 99, FilmTitel = "Neu" });
                    Field<TextEdit>(f, "tb_Titel").Text = "Inception (2010)";
                    // simpleButton1 saves; the checks that follow show both the edited title in
                    // row 3 and the added film at row index 4, so the grid has re-read the list.
                    Field<SimpleButton>(f, "simpleButton1").PerformClick();
                    var view = (GridView)grid.MainView;
                    Assert.Equal("Inception (2010)", view.GetRowCellValue(3, "FilmTitel"));
                    Assert.Equal(4, view.LocateByValue("FileID", 99));
                }
                finally
                {
                    // The form is closed even when an assertion fails, so later Single lookups
                    // over Application.OpenForms do not find it.
                    f.Close();
                }
                // After the close, the same menu item opens a new editor, and Single again proves
                // there is only one.
                menu.PerformClick();
                Application.OpenForms.OfType<frm_Tools_Edit>().Single().Close();
                // No message box may have appeared at any point in the test.
                Assert.Empty(w.Captions);
            }
        }

        [Fact]
        public void Save_WritesTheFieldsWithTheCheckedRatingSystem_AndKeepsThatSystem()
        {
            // The loaded Movie is kept so the fields the editor does not show can be compared
            // after the save.
            var before = Focus("Inception");
            int changes = MovieEditor.CountChanges;
            var f = Open();
            try
            {
                // "FSK 12" shows as the number only.
                Assert.Equal("Inception|12|Action / Science-Fiction / Thriller|2010|3|incep2010t1", Fields(f));
                // The rating system is changed before saving, so the saved rating must use the new
                // prefix.
                Field<RadioButton>(f, "rb_MPAA").Checked = true;
                Set(f, "Inception (Director's Cut)|16|Thriller|2011|5|neuKey");
                Field<SimpleButton>(f, "simpleButton1").PerformClick();
                Assert.Equal("Update der Filminformationen war erfolgreich!", Field<Label>(f, "lb_Info").Text);
            }
            finally
            {
                f.Close();
            }
            // The boxes hold the bare "16" and "neuKey"; the stored row gets "MPAA " before the
            // rating and Globe.YouTubeUrl before the trailer key.
            string saved = "Inception (Director's Cut)|MPAA 16|Thriller|2011|5|" + Globe.YouTubeUrl + "neuKey";
            // Reading the library again from the database (FileID 2 is Inception) shows that the
            // save reached the file and not only memory.
            var read = SelectionsTools.GetFilme().Single(m => m.FileID == 2);
            Assert.Equal(saved, Row(read));
            Assert.Equal(new object[] { before.FilmPlot, before.FilmFileName, before.FilmAdded, before.FilmLand }, new object[] { read.FilmPlot, read.FilmFileName, read.FilmAdded, read.FilmLand });
            // The in-memory list must match the database without being reloaded.
            Assert.Equal(saved, Row(Movies.MovieList.Single(m => m.FileID == 2)));
            Assert.Equal(changes + 1, MovieEditor.CountChanges);
            Assert.Equal("rb_MPAA", S.Tools_rb_Alterseinstufung);
            // A second editor opened after the save starts with the saved rating system checked.
            var g = Open();
            Assert.True(Field<RadioButton>(g, "rb_MPAA").Checked);
            g.Close();
        }

        [Fact]
        public void Offline_EditorKeepsItsOnlineOnlyNote()
        {
            Focus("Inception");
            // A static flag, so the finally block restores it even when the assertion fails.
            DataBase.RemoteSQLiteOfflineAktiv = true;
            try
            {
                var f = Open();
                // Longer than the 3000 ms after which tm_Blank clears other notes.
                Ui.Pump(() => false, 3500);
                Assert.Equal("Nur in Online Modus verfügbar!", Field<Label>(f, "lb_Info").Text);
                f.Close();
            }
            finally
            {
                DataBase.RemoteSQLiteOfflineAktiv = false;
            }
        }

        [Theory]
        [InlineData(true, "Der Marsianer|12|Abenteuer / Drama / Science Fiction|2015|1|marsianerDE")]
        [InlineData(false, "x|12|Science-Fiction / Drama|1999|1|y")]
        public void Laden_FillsTheTickedFieldsFromTheCatalogue(bool ticked, string fields)
        {
            Focus("Der Marsianer");
            var f = Open();
            try
            {
                // Known values are put into every box first, so any box that was not reloaded can
                // be seen to keep "x", "1999" or "y".
                Set(f, "x|12|Science-Fiction / Drama|1999|1|y");
                foreach (string box in new[] { "cb_Titel", "cb_Genre", "cb_Year", "cb_Trailer" })
                    Field<CheckEdit>(f, box).Checked = ticked;
                // With all four boxes ticked, title, genre, year and trailer come from the
                // catalogue; rating "12" and play count "1" have no checkbox and stay as set. With
                // none ticked, all six boxes stay unchanged, yet the success note still shows.
                Field<SimpleButton>(f, "btn_TMDB").PerformClick();
                Assert.Equal(fields, Fields(f));
                Assert.Equal("Filminformationen erfolgreich geladen!", Field<Label>(f, "lb_Info").Text);
            }
            finally
            {
                f.Close();
            }
        }

        [Theory]
        [InlineData("Inception", "2010", "inceptionEN", "Es wurde nur ein fremdsprachiger Trailer gefunden.", "Orange")]
        [InlineData("Avatar", "2009", "avatar09tr1", "Es wurde kein Trailer gefunden.", "DarkRed")]
        [InlineData("Der Marsianer", "1999", "mars2015tr1", "Es wurde keine Filminformationen gefunden.", "DarkRed")]
        public void Laden_NotesEnglishOnlyNoTrailerAndNoFilm(string title, string year, string trailer, string note, string color)
        {
            Focus(title);
            // Overriding the year after Focus changes only the year the lookup uses; in the third
            // case 1999 finds no film, so the trailer box keeps its existing "mars2015tr1".
            MovieEditor.FilmJahr = year;
            var f = Open();
            try
            {
                Field<CheckEdit>(f, "cb_Trailer").Checked = true;
                Field<SimpleButton>(f, "btn_TMDB").PerformClick();
                Assert.Equal(trailer, Field<TextEdit>(f, "tb_Trailer").Text);
                Assert.Equal(note, Field<Label>(f, "lb_Info").Text);
                // Colours are compared by ARGB because Color equality also compares whether a
                // colour is named, and Color.FromName gives a named colour.
                Assert.Equal(Color.FromName(color).ToArgb(), Field<Label>(f, "lb_Info").ForeColor.ToArgb());
            }
            finally
            {
                f.Close();
            }
        }

        #region Helpers

        /// <summary>
        /// The order here fixes the order of the pipe-separated strings used by Fields, Set and the
        /// expected values in the tests.
        /// </summary>
        private static readonly string[] Boxes = { "tb_Titel", "tb_Rated", "tb_Genre", "tb_Year", "tb_PlayCount", "tb_Trailer" };

        /// <summary>Gives MovieEditor the film's values as the main window's row focus does.</summary>
        private static Movie Focus(string title)
        {
            var m = Movies.MovieList.Single(x => x.FilmTitel == title);
            MovieEditor.FileID = m.FileID;
            MovieEditor.FilmTitel = m.FilmTitel;
            MovieEditor.FilmPlot = m.FilmPlot;
            MovieEditor.FilmFreigabe = m.FilmFreigabe;
            MovieEditor.FilmGenre = m.FilmGenre;
            MovieEditor.FilmTrailer = m.FilmTrailer;
            MovieEditor.FilmPlayCount = m.FilmPlayCount;
            MovieEditor.FilmAdded = m.FilmAdded;
            MovieEditor.FilmPath = m.FilmPath;
            MovieEditor.FilmFileName = m.FilmFileName;
            MovieEditor.FilmJahr = m.FilmJahr;
            MovieEditor.FilmStudio = m.FilmStudio;
            MovieEditor.FilmLand = m.FilmLand;
            return m;
        }

        private static frm_Tools_Edit Open()
        {
            var f = new frm_Tools_Edit();
            f.Show();
            return f;
        }

        private static string Fields(Form f)
        {
            return string.Join("|", Boxes.Select(b => Field<TextEdit>(f, b).Text));
        }

        /// <summary>
        /// values must have at least six parts; with fewer, v[i] throws IndexOutOfRangeException.
        /// </summary>
        private static void Set(Form f, string values)
        {
            string[] v = values.Split('|');
            for (int i = 0; i < Boxes.Length; i++)
                Field<TextEdit>(f, Boxes[i]).Text = v[i];
        }

        /// <summary>
        /// Same order as Boxes, but read from a Movie, so saved data can be compared with the
        /// strings the boxes show.
        /// </summary>
        private static string Row(Movie m)
        {
            return string.Join("|", m.FilmTitel, m.FilmFreigabe, m.FilmGenre, m.FilmJahr, m.FilmPlayCount, m.FilmTrailer);
        }

        #endregion
    }
}

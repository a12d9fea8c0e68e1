/*
 * Drives the main viewer window through its private fields, read by reflection, against a SQLite
 * video library that is built fresh in a temporary folder for each test. The constructor points
 * the appdata variable at that folder, selects local SQLite with every column visible, and creates
 * the database file before any window opens. Tests may change rows with Sql before calling Open,
 * which shows the window and pumps the message loop until the four films are listed. Each test
 * then acts through search text, row focus, buttons and menu items, pumping the loop until the
 * window reacts. Message boxes and modal dialogs are answered by timers so nothing blocks.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using LORLALIN.KodiDatabaseViewer.Forms;
using LORLALIN.KodiDatabaseViewer.Models;
using LORLALIN.KodiDatabaseViewer.Properties;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PdfSharp.Pdf.IO;
using Xunit;
using static LORLALIN.Tests.Members;

namespace LORLALIN.Tests
{
    /// <summary>
    /// Browsing the films and series of the stand-in database (local SQLite) in
    /// the main window, reloading, film columns and the list export.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// Settings.Default is shared by every test, so a change that is also saved must be undone,
        /// as ColumnSettings does in its finally block.
        /// </summary>
        private static Settings S => Settings.Default;
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder, database
        /// and appdata location; Dispose deletes the folder with everything in it.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "mw" + Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// Set by Open; Get and every helper that reads the window's fields must run after Open.
        /// </summary>
        private frm_HauptFenster form;

        public MainWindowTests()
        {
            // The database is created below under this same folder, in the layout the window looks
            // for under appdata.
            Environment.SetEnvironmentVariable("appdata", dir);
            S.RadioButton_LocalSqlite = true;
            S.RadioButton_RemoteSqlite = false;
            S.DatenBankPraefix = "";
            S.UpgradeRequired = false;
            // Every setting whose name starts with Spalte is true, so the films grid starts with
            // all its columns; ColumnSettings counts visible columns from this state.
            SetColumns(true);
            // The file must exist before Sql or Open run, since both open this path.
            StandInDatabase.Create(Path.Combine(dir, "KODI", "userdata", "Database", "MyVideos116.db"));
            // A static flag outlives a single test, so it is reset here for each one.
            DataBase.RemoteSQLiteOfflineAktiv = false;
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        #region Films and series tabs

        [Fact]
        public void Films_SearchFiltersByTitle_FocusShowsTheFilm_ButtonsStartItsFileAndFolder()
        {
            // Avatar has no plot, and Das Leben der Anderen a codec that has no flag of its own.
            Sql("UPDATE movie SET c01 = NULL WHERE idMovie = 3");
            // Dapper binds the anonymous object's codec property to @codec; like the line above,
            // this runs before Open because the window reads the library when it is shown.
            Sql("UPDATE streamdetails SET strVideoCodec = @codec WHERE idFile = 4 AND iStreamType = 0", new { codec = "hevc" });
            // The watcher is created before the window, so any box raised while loading is also
            // caught and shows up in the final caption check.
            using (var w = new MessageBoxWatcher())
            using (Open())
            {
                var films = Get<GridView>("gv_Filme");
                // The lowercase text leaves only Inception, so the filter matches without regard
                // to case; the single remaining row is focused and fills the detail controls.
                Type("inc");
                Assert.Equal(new object[] { "Inception" }, Rows(films, "FilmTitel"));
                Assert.StartsWith("Ein Dieb stiehlt", Text("tb_Plot"));
                Assert.Equal("http://image.example/poster2.jpg", Get<PictureBox>("pb_Cover").ImageLocation);
                Assert.Equal("http://image.example/fanart2.jpg", Get<PictureBox>("pb_FanArt").ImageLocation);
                // The order is trailer panel, no-trailer picture, 3D picture.
                Assert.Equal(new[] { true, false, false }, Shown("fp_Trailer", "pb_NoTrailer", "pb_3D"));
                Assert.Equal(@"\\server\filme\Inception\Inception.2010.720p.mp4", Get<string>("EndgueltigerPath"));
                // The folder is the file path cut after its last backslash, keeping the trailing
                // separator.
                Assert.Equal(@"\\server\filme\Inception\", Get<string>("OrdnerPath"));
                // Nothing on this machine opens \\server paths, so each start ends in the handler's error box.
                Get<Button>("bt_LocalAbspielen").PerformClick();
                Get<Button>("bt_PathOeffnen").PerformClick();
                // The boxes close on the watcher's timer, so the loop is pumped until both
                // captions, one per click, are recorded.
                Assert.True(Ui.Pump(() => w.Captions.Count == 2));

                // "A" matches three titles, listed alphabetically; Avatar comes first and is
                // focused, with a trailer, the 3D picture and the fallback plot text for its empty
                // plot.
                Type("A");
                Assert.Equal(new object[] { "Avatar", "Das Leben der Anderen", "Der Marsianer" }, Rows(films, "FilmTitel"));
                Assert.Equal(new[] { true, false, true }, Shown("fp_Trailer", "pb_NoTrailer", "pb_3D"));
                Assert.Equal("Keine Plot Gefunden!", Text("tb_Plot"));
                Assert.Equal(@"\media\filme\Avatar\Avatar.3D.SBS.mkv", Get<string>("EndgueltigerPath"));
                // Avatar's four flag images are kept to compare with those of the next film.
                Image[] flags = Flags();
                // Row 1 of the main level is Das Leben der Anderen.
                Focus("gridControl", 0, 1);
                Assert.StartsWith("Ein Stasi-Hauptmann", Text("tb_Plot"));
                // Contains compares Image references here, so each of the four boxes must now hold
                // an image object other than Avatar's, and none may be empty.
                Assert.DoesNotContain(Flags(), f => f == null || flags.Contains(f));
                Assert.Equal(new[] { false, true, false }, Shown("fp_Trailer", "pb_NoTrailer", "pb_3D"));
                // Placeholder compares pixel by pixel with the NoImageAvailable resource, the
                // picture shown when a film has no cover or fanart.
                Assert.True(Placeholder(Get<PictureBox>("pb_Cover").Image));
                Assert.True(Placeholder(Get<PictureBox>("pb_FanArt").Image));
                // Only the two boxes from the two clicks appeared; loading, filtering and focusing
                // raised none.
                Assert.Equal(new[] { "Fehler", "Fehler" }, w.Captions);
            }
        }

        [Fact]
        public void Series_ShowsSeasonsAndEpisodesAsLevels_SearchFilters_FocusShowsPicturePlotAndPath()
        {
            using (var w = new MessageBoxWatcher())
            using (Open())
            {
                // Page 1 is the series tab.
                Get<DevExpress.XtraTab.XtraTabControl>("xtraTabControl").SelectedTabPageIndex = 1;
                Assert.Equal(new object[] { "Babylon Berlin", "Dark" }, Rows(Get<GridView>("gv_Serien"), "Title"));
                Type("baby");
                Assert.Equal(new object[] { "Babylon Berlin" }, Rows(Get<GridView>("gv_Serien"), "Title"));
                // Details gives the first 25 characters of the plot, the cover address and the
                // folder path.
                Assert.Equal(new[] { "Berlin 1929: Ein Kommissa", "http://image.example/babylon_all.jpg", @"\\server\serien\Babylon Berlin\" }, Details());
                // Clearing the search brings both shows back, so row 1 of the main level is Dark.
                Type("");
                Focus("gridControl1", 0, 1);
                // Focusing a show fills the season grid; its season numbers are two-digit text.
                Assert.Equal(new object[] { "01", "02" }, Rows(Get<GridView>("gv_Staffel"), "SeasonNumber"));
                Assert.Equal(new[] { "In einer Kleinstadt versc", "http://image.example/dark_all.jpg", @"\\server\serien\Dark\" }, Details());
                // Level 1 is the season grid; row 1 is the second season, whose cover and folder
                // replace the show's.
                Focus("gridControl1", 1, 1);
                Assert.Equal(new object[] { "Anfänge und Enden", "Dunkle Materie" }, Rows(Get<GridView>("gv_Episode"), "Title"));
                // Skip(1) drops the plot, which this check leaves aside.
                Assert.Equal(new[] { "http://image.example/dark_s2.jpg", @"\\server\serien\Dark\Staffel 2\" }, Details().Skip(1));
                Focus("gridControl1", 2, 1);
                // Level 2 is the episode grid; an episode shows its file path, so Details reads
                // EndgueltigerPath instead of OrdnerPath.
                Assert.Equal(new[] { "Eine Reise zwischen den Z", "http://image.example/dark_s02e02.jpg", @"\\server\serien\Dark\Staffel 2\Dark.S02E02.mkv" }, Details("EndgueltigerPath"));
                Assert.Empty(w.Captions);
            }
        }

        [Fact]
        public void Series_TabStaysOffWithoutShows()
        {
            // With no shows in the library the series tab should refuse to open.
            Sql("DELETE FROM tvshow");
            using (Open())
            {
                var tabs = Get<DevExpress.XtraTab.XtraTabControl>("xtraTabControl");
                tabs.SelectedTabPageIndex = 1;
                // Selecting page 1 snaps back to page 0.
                Assert.Equal(0, tabs.SelectedTabPageIndex);
            }
        }

        [Fact]
        public void Refresh_ReloadsTheLibraryIntoTheFilmsTab()
        {
            using (var w = new MessageBoxWatcher())
            using (Open())
            {
                // The window is left on the series tab with a search text, so the test can see the
                // refresh reset both.
                Get<DevExpress.XtraTab.XtraTabControl>("xtraTabControl").SelectedTabPageIndex = 1;
                Get<TextBox>("tb_Suchen").Text = "dark";
                // The title is changed after the window has loaded, so the new title can only
                // appear through a reload.
                using (var c = new SQLiteConnection("Data Source=" + Path.Combine(dir, "KODI", "userdata", "Database", "MyVideos116.db")))
                {
                    c.Open();
                    var cmd = new SQLiteCommand("UPDATE movie SET c00 = @t WHERE idMovie = 2", c);
                    cmd.Parameters.AddWithValue("@t", "Inception (2010)");
                    cmd.ExecuteNonQuery();
                }
                Get<Button>("bt_DBRefresh").PerformClick();
                Assert.True(Ui.Pump(() => Rows(Get<GridView>("gv_Filme"), "FilmTitel").Contains("Inception (2010)")));
                Assert.Equal(0, Get<DevExpress.XtraTab.XtraTabControl>("xtraTabControl").SelectedTabPageIndex);
                Assert.Equal("", Get<TextBox>("tb_Suchen").Text);
                // The renamed film replaces the old row rather than adding one.
                Assert.Equal(4, Rows(Get<GridView>("gv_Filme"), "FilmTitel").Count);
                Assert.Empty(w.Captions);
            }
        }

        [Fact]
        public void ColumnSettings_HideAndShowFilmColumns()
        {
            // The dialog saves the column settings, so the finally block restores and saves all
            // columns even when an assertion fails.
            try
            {
                using (var w = new MessageBoxWatcher())
                using (Open())
                {
                    // The delegate re-reads the grid on each call because the columns change after
                    // every reload.
                    Func<string[]> columns = () => Get<GridView>("gv_Filme").Columns.Where(c => c.Visible).Select(c => c.Caption).ToArray();
                    Tick(false, "cb_Plot", "cb_Trailer");
                    // With Plot and Trailer both unticked, two fewer captions are visible.
                    Assert.Equal(20, columns().Length);
                    Assert.DoesNotContain("Plot", columns());
                    Assert.DoesNotContain("Trailer", columns());
                    // Only Plot is ticked again; Trailer stays hidden, giving one column more than
                    // before.
                    Tick(true, "cb_Plot");
                    Assert.Equal(21, columns().Length);
                    Assert.Contains("Plot", columns());
                    Assert.Empty(w.Captions);
                }
            }
            finally
            {
                SetColumns(true);
                S.Save();
            }
        }

        [Theory]
        [InlineData("xls")]
        [InlineData("xlsx")]
        [InlineData("rtf")]
        [InlineData("pdf")]
        [InlineData("html")]
        [InlineData("mht")]
        [InlineData("csv")]
        public void Export_WritesTheFilmsGridInTheChosenFormat(string extension)
        {
            using (var w = new MessageBoxWatcher())
            using (Open())
            {
                string file = Path.Combine(dir, "Filme." + extension);
                // The answer is armed before the click, because the click opens a modal save
                // dialog that blocks until the timer fills it in.
                SaveAs(file);
                Get<ToolStripMenuItem>("dateinToolStripMenuItem").PerformClick();
                // The file is read as soon as the click returns, so the export must already be
                // written by then.
                string text = Read(file, extension);
                // Read returns null for pdf, whose pages it has already checked.
                if (text != null)
                    Assert.All(new[] { "Avatar", "Das Leben der Anderen", "Der Marsianer", "Inception" }, t => Assert.Contains(t, text));
                Assert.Empty(w.Captions);
            }
        }

        #endregion

        #region Helpers

        /// <summary>Shows the main window and waits until the films are loaded.</summary>
        private frm_HauptFenster Open()
        {
            form = new frm_HauptFenster();
            form.Show();
            // The library holds four films, so this count marks the end of the first load.
            Assert.True(Ui.Pump(() => Rows(Get<GridView>("gv_Filme"), "FilmTitel").Count == 4));
            return form;
        }

        private T Get<T>(string field)
        {
            // Members.Field reads a private instance field by name on the window's own type.
            return Field<T>(form, field);
        }

        /// <summary>Changes the stand-in database before the window reads it.</summary>
        private void Sql(string sql, object values = null)
        {
            using (var c = new SQLiteConnection("Data Source=" + Path.Combine(dir, "KODI", "userdata", "Database", "MyVideos116.db")))
            {
                // A null values object runs the statement without parameters; Dapper opens the
                // closed connection for the call.
                c.Execute(sql, values);
            }
        }

        /// <summary>The values of one field of the view's rows, in row order.</summary>
        private static List<object> Rows(GridView view, string field)
        {
            var values = new List<object>();
            // Row handles are asked for in turn, 0, 1, 2 and so on, until one returns null; with
            // three rows, handle 3 gives null and ends the loop. A null cell in a middle row would
            // also end it there.
            for (object v; (v = view.GetRowCellValue(values.Count, field)) != null;)
                values.Add(v);
            return values;
        }

        private string Text(string control)
        {
            return Get<Control>(control).Text;
        }

        private bool[] Shown(params string[] controls)
        {
            return controls.Select(c => Get<Control>(c).Visible).ToArray();
        }

        /// <summary>
        /// Waits until the pictures have loaded: Mono's PictureBox throws when it gets a new address
        /// while it still loads the last one (the viewer then shows "Keine Daten Gefunden!"). A
        /// user's next click comes later.
        /// </summary>
        private void Settle()
        {
            // The private ImageDownload property holds the WebClient that a PictureBox uses to
            // load from an address.
            PropertyInfo download = typeof(PictureBox).GetProperty("ImageDownload", BindingFlags.NonPublic | BindingFlags.Instance);
            // The wait covers the cover, fanart and banner boxes together, since a focus change
            // reloads all of them.
            Assert.True(Ui.Pump(() => new[] { "pb_Cover", "pb_FanArt", "pb_Banner" }.All(n => !((System.Net.WebClient)download.GetValue(Get<PictureBox>(n))).IsBusy)));
        }

        /// <summary>Types into the search box once the last pictures have loaded.</summary>
        private void Type(string text)
        {
            Settle();
            // Setting Text raises the box's change event, which refilters the grids.
            Get<TextBox>("tb_Suchen").Text = text;
        }

        /// <summary>Clicks a row of a grid level (0 = main view) once the last pictures have loaded.</summary>
        private void Focus(string grid, int level, int row)
        {
            Settle();
            // The GridControl's first child holds one DataGridView per level: 0 is the main view,
            // 1 seasons, 2 episodes.
            DataGridView rows = Get<GridControl>(grid).Controls[0].Controls.OfType<DataGridView>().ElementAt(level);
            // Moving the current cell to column 0 of the row changes focus as a click would.
            rows.CurrentCell = rows[0, row];
        }

        /// <summary>The start of the plot, the cover's address and the path (folder or file) shown.</summary>
        private string[] Details(string path = "OrdnerPath")
        {
            string plot = Text("tb_Plot");
            // Math.Min guards short plots: a 10-character plot is returned whole, and an empty one
            // gives "".
            return new[] { plot.Substring(0, Math.Min(25, plot.Length)), Get<PictureBox>("pb_Cover").ImageLocation, Get<string>(path) };
        }

        private static bool Placeholder(Image image)
        {
            // Copying into a Bitmap allows GetPixel whatever kind of Image the box holds.
            var a = new Bitmap(image);
            Bitmap b = Resources.NoImageAvailable;
            // Each index i maps to x = i % Width and y = i / Width; with width 10, i = 23 gives
            // (3, 2). The sizes are compared first, so both bitmaps share that width.
            return a.Size == b.Size && Enumerable.Range(0, a.Width * a.Height).All(i => a.GetPixel(i % a.Width, i / a.Width) == b.GetPixel(i % a.Width, i / a.Width));
        }

        private Image[] Flags()
        {
            // The order is audio codec, audio channels, resolution, video codec.
            return new[] { "pb_AudioCodec", "pb_AudioChannel", "pb_Aufloesung", "pb_VideoCodec" }.Select(n => Get<PictureBox>(n).Image).ToArray();
        }

        private static void SetColumns(bool visible)
        {
            // Every Spalte setting is set, including any this file never ticks, so the grid
            // returns to all columns.
            foreach (System.Configuration.SettingsProperty p in S.Properties)
                if (p.Name.StartsWith("Spalte"))
                    S[p.Name] = visible;
        }

        /// <summary>Einstellungen > Film Tabelle: sets the boxes, saves, and waits for the reload.</summary>
        private void Tick(bool value, params string[] boxes)
        {
            // The answer is armed before the menu click below, because the settings dialog is
            // modal.
            Answer("EinstellungenTabelle", d =>
            {
                foreach (string box in boxes)
                    Field<CheckBox>(d, box).Checked = value;
                Field<Button>(d, "bt_Speichern").PerformClick();
            });
            // This menu item opens the film table settings dialog that the timer answers.
            Get<ToolStripMenuItem>("toolStripMenuItem2").PerformClick();
            // The refresh button is taken as enabled again once the reload after saving has
            // finished.
            Assert.True(Ui.Pump(() => Get<Button>("bt_DBRefresh").Enabled));
        }

        /// <summary>
        /// Fills the next save dialog with the path and saves. Mono's file dialog is a form
        /// (DialogForm) whose owner is the SaveFileDialog.
        /// </summary>
        private static void SaveAs(string path)
        {
            Answer("DialogForm", d =>
            {
                // The dialog form's owner field holds the SaveFileDialog itself.
                object dialog = Field<object>(d, "owner");
                // The fields are private to FileDialog, so that type is passed: GetField on the
                // derived type does not find a base class's private fields.
                Field<ComboBox>(dialog, "fileNameComboBox", typeof(FileDialog)).Text = path;
                Field<Button>(dialog, "openSaveButton", typeof(FileDialog)).PerformClick();
            });
        }

        /// <summary>
        /// Runs the answer on the next modal form of that type name once it shows; a failed answer
        /// closes the form, so no test waits on it.
        /// </summary>
        private static void Answer(string type, Action<Form> answer)
        {
            // A Windows Forms timer ticks only while messages are pumped; the modal dialog's own
            // loop pumps them.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == type && x.Visible);
                if (f == null)
                    return;
                // Disposing before answering keeps the answer to a single run, even if it opens
                // further forms of the same type name.
                timer.Dispose();
                try
                {
                    answer(f);
                }
                catch (Exception)
                {
                    // Closing ends the modal loop, so the waiting click returns and the test fails
                    // on its own assertions rather than hanging.
                    f.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// The text of an export, read as its format is read. PDFsharp writes glyph numbers, not
        /// text, so a pdf is only checked for being one with pages (null).
        /// </summary>
        private static string Read(string file, string extension)
        {
            if (extension.StartsWith("xls"))
            {
                using (var stream = File.OpenRead(file))
                {
                    // HSSF reads the binary xls format and XSSF reads xlsx.
                    IWorkbook book = extension == "xls" ? (IWorkbook)new HSSFWorkbook(stream) : new XSSFWorkbook(stream);
                    ISheet sheet = book.GetSheetAt(0);
                    // LastRowNum is zero-based, hence the +1; every cell of every row is read as a
                    // string and joined with "|".
                    return string.Join("|", Enumerable.Range(0, sheet.LastRowNum + 1).SelectMany(i => sheet.GetRow(i).Cells).Select(c => c.StringCellValue));
                }
            }
            string text = File.ReadAllText(file);
            // Each text format must begin with its own marker; the csv starts with its header row.
            Assert.StartsWith(new Dictionary<string, string> { { "pdf", "%PDF" }, { "mht", "MIME-Version: 1.0" }, { "rtf", @"{\rtf1" }, { "html", "<!DOCTYPE html>" }, { "csv", "Titel," } }[extension], text);
            if (extension == "pdf")
            {
                // Import mode is enough to open the file and count its pages.
                Assert.True(PdfReader.Open(file, PdfDocumentOpenMode.Import).PageCount > 0);
                return null;
            }
            // The html part of the mht follows the headers of the message and of the part.
            return extension == "mht" ? Encoding.UTF8.GetString(Convert.FromBase64String(text.Split(new[] { "\r\n\r\n" }, StringSplitOptions.None)[2])) : text;
        }

        #endregion
    }
}

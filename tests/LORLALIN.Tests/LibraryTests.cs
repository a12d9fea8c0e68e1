/*
 * Tests how the main window and DataBase choose and open the media library (local SQLite, remote
 * SQLite with an offline copy, or MySQL on localhost) and how SelectionsTools, FlagingTools and
 * DataBaseTools turn its rows into films, shows, seasons and episodes. Each test gets a fresh
 * temporary folder set as appdata and resets the shared Settings; the two radio-button settings
 * select the database kind, and with neither set the MySQL path is used. Most tests build a
 * database with Db or an empty placeholder file with Touch, then construct DataBase and check its
 * statics VersionNumber and ConnectionString or call the readers. The offline folder under local
 * application data is deleted before and after each test.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Dapper;
using DevExpress.XtraEditors;
using LORLALIN.KodiDatabaseViewer.Data;
using LORLALIN.KodiDatabaseViewer.Forms;
using LORLALIN.KodiDatabaseViewer.Models;
using LORLALIN.KodiDatabaseViewer.Properties;
using MySql.Data.MySqlClient;
using XBMCDatabaseViewer.Forms;
using Xunit;
using static LORLALIN.Tests.Members;

namespace LORLALIN.Tests
{
    /// <summary>
    /// Choosing and loading the library, and the rules it is read by, on the stand-in database in SQLite and MariaDB.
    /// </summary>
    public class LibraryTests : IDisposable
    {
        /// <summary>
        /// A fixed folder outside the per-test temporary folder, so the constructor and Dispose
        /// both delete it to keep one test's offline copy from reaching the next.
        /// </summary>
        private static readonly string Offline = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelmeVia");
        private static Settings S => Settings.Default;
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "lib" + Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// Local SQLite files are placed here, below the folder that appdata points at.
        /// </summary>
        private string LocalDir => Path.Combine(dir, "KODI", "userdata", "Database");

        public LibraryTests()
        {
            Environment.SetEnvironmentVariable("appdata", dir);
            S.RadioButton_LocalSqlite = true;
            S.RadioButton_RemoteSqlite = false;
            // These server settings match the connection the MySQL tests open and the connection
            // strings the MySqlConnectionString theory expects.
            S.DatenBankIP = "localhost";
            S.DatenBankBenutzer = "kodi";
            S.DatenBankPasswort = "kodi";
            S.DatenBankPraefix = "";
            // The remote SQLite folder also sits inside the temporary folder, so Dispose removes
            // it too.
            S.RemoteSqlitePath = Path.Combine(dir, "remote");
            S.UpgradeRequired = false;
            // Starting from the minimum date lets the sync test check that a current time was
            // stored.
            S.LastSync = DateTime.MinValue;
            // A fresh machine has no offline folder.
            if (Directory.Exists(Offline))
                Directory.Delete(Offline, true);
            DataBase.RemoteSQLiteOfflineAktiv = false;
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
            if (Directory.Exists(Offline))
                Directory.Delete(Offline, true);
        }

        #region Choosing and loading

        /// <summary>
        /// A Fact that needs a MySQL server on localhost with the user kodi and a MyVideos116
        /// database; the reload at the end reads from it.
        /// </summary>
        [Fact]
        public void Einstellungen_SavesTheChosenDatabaseAndTheMainWindowReloads()
        {
            using (var w = new MessageBoxWatcher())
            using (var f = new frm_HauptFenster())
            {
                f.Show();
                // No database file exists, so the first load must raise exactly one box.
                Assert.True(Ui.Pump(() => w.Captions.Count == 1));
                bool loadedLocal = false, saved = false;
                // saved records whether the new address was already in the settings at the moment
                // they were saved.
                System.Configuration.SettingsSavingEventHandler onSave = (s, e) => saved = S.DatenBankIP == "localhost:3306";
                S.SettingsSaving += onSave;
                // PerformClick on the menu item does not return while the settings dialog is open,
                // so this timer is started first and drives the dialog from inside that call,
                // every 50 ms until the dialog is visible.
                var t = new Timer { Interval = 50 };
                t.Tick += (s, e) =>
                {
                    var d = Application.OpenForms.OfType<Einstellungen>().FirstOrDefault();
                    if (d == null || !d.Visible)
                        return;
                    t.Stop();
                    // The dialog must first show the stored choice: local SQLite and host
                    // "localhost".
                    loadedLocal = Field<RadioButton>(d, "rb_LocalSqlite").Checked && Field<TextEdit>(d, "tb_DatenBankIP").Text == "localhost";
                    Field<RadioButton>(d, "rb_MySql").Checked = true;
                    Field<TextEdit>(d, "tb_DatenBankIP").Text = "localhost:3306";
                    Field<SimpleButton>(d, "bt_Speichern").PerformClick();
                };
                t.Start();
                Field<ToolStripMenuItem>(f, "datenbankToolStripMenuItem").PerformClick();
                t.Dispose();
                S.SettingsSaving -= onSave;
                Assert.True(loadedLocal && saved);
                // Choosing MySQL clears both radio-button settings; neither set stands for MySQL.
                Assert.False(S.RadioButton_LocalSqlite || S.RadioButton_RemoteSqlite);
                Assert.True(Ui.Pump(() => Text(f, "lb_FileCounter").Contains(" 4 Filme")));
                Assert.Equal("DB Version: 116", Text(f, "lb_DBVersion"));
                // The only box is the one from the first load, so the reload after saving raised
                // none.
                Assert.Equal(new[] { "Keine Datenbank Config" }, w.Captions);
            }
        }

        [Fact]
        public void LocalSqlite_MainWindowListsAndCountsTheFilms()
        {
            Db(LocalDir, "MyVideos116.db");
            using (var w = new MessageBoxWatcher())
            using (var f = new frm_HauptFenster())
            {
                f.Show();
                Assert.True(Ui.Pump(() => Text(f, "lb_FileCounter").Contains(" 4 Filme")));
                Assert.Equal("DB Version: 116", Text(f, "lb_DBVersion"));
                var films = (IEnumerable<Movie>)Field<DevExpress.XtraGrid.GridControl>(f, "gridControl").DataSource;
                // The grid's films come in title order.
                Assert.Equal(new[] { "Avatar", "Das Leben der Anderen", "Der Marsianer", "Inception" }, films.Select(x => x.FilmTitel));
                Assert.Empty(w.Captions);
            }
        }

        [Fact]
        public void RemoteSqlite_CopiesToAFreshOfflineFolderAndReadsTheCopyWhenRemoteIsGone()
        {
            S.RadioButton_LocalSqlite = false;
            S.RadioButton_RemoteSqlite = true;
            // Db returns the path of the file it created, which is deleted later to make the
            // remote copy unavailable.
            string remote = Db(S.RemoteSqlitePath, "MyVideos116.db");
            using (var w = new MessageBoxWatcher())
            {
                using (var f = new frm_HauptFenster())
                {
                    f.Show();
                    Assert.True(Ui.Pump(() => Text(f, "lb_FileCounter").Contains(" 4 Filme")));
                    Field<CheckEdit>(f, "cb_CopyToLocal").Checked = true;
                    Field<SimpleButton>(f, "bt_DBRefresh").PerformClick();
                    // Copying names the offline file after the version found, here 116.
                    Assert.True(File.Exists(Path.Combine(Offline, "offlineDB116.db")));
                    // The sync time must have been set within the last minute by this refresh.
                    Assert.True(S.LastSync > DateTime.Now.AddMinutes(-1));
                    Assert.Equal(string.Format("[Letzter Sync {0}]", S.LastSync), Text(f, "lb_OfflineModus"));
                }
                // With the remote file gone, a new window must still list the four films from the
                // offline copy and say so in lb_OfflineModus.
                File.Delete(remote);
                using (var f = new frm_HauptFenster())
                {
                    f.Show();
                    Assert.True(Ui.Pump(() => Text(f, "lb_FileCounter").Contains(" 4 Filme")));
                    Assert.True(Field<Label>(f, "lb_OfflineModus").Visible);
                    Assert.StartsWith("[Offline Modus]", Text(f, "lb_OfflineModus"));
                }
                Assert.Empty(w.Captions);
            }
        }

        [Fact]
        public void MySql_FindsTheNewestDatabaseAndReadsTheSameLibraryAsSqlite()
        {
            Db(LocalDir, "MyVideos116.db");
            // The SQLite reading is taken first as the reference for the MySQL result.
            new DataBase();
            string sqlite = Library();
            S.RadioButton_LocalSqlite = false;
            using (var con = new MySqlConnection("Server=localhost;Uid=kodi;Pwd=kodi;"))
            {
                // An empty, lower-numbered database on the server checks that DataBase picks the
                // highest version (116) and not simply one it finds; it is dropped right after
                // DataBase is constructed so the server stays unchanged.
                con.Execute("CREATE DATABASE IF NOT EXISTS MyVideos99");
                new DataBase();
                con.Execute("DROP DATABASE MyVideos99");
            }
            Assert.Equal(116, DataBase.VersionNumber);
            Assert.Equal(sqlite, Library());
        }

        [Theory]
        [InlineData("", "Keine Datenbank Config")]
        [InlineData("KeineDB", "Datenbank Config Fehler")]
        [InlineData("MyVideos75.db", "Version inkompatibel")]
        [InlineData("MyVideos116.db", "Fehler")]
        public void MainWindow_ShowsItsBoxForEachHarmlessMistake(string setup, string caption)
        {
            // "KeineDB" switches to MySQL with a prefix that matches no database; every other
            // non-empty setup is an empty file of that name.
            if (setup == "KeineDB")
            {
                S.RadioButton_LocalSqlite = false;
                S.DatenBankPraefix = setup;
            }
            else if (setup != "")
                Touch(LocalDir, setup);
            using (var w = new MessageBoxWatcher())
            using (var f = new frm_HauptFenster())
            {
                f.Show();
                Assert.True(Ui.Pump(() => w.Captions.Count > 0));
                // A further 300 ms wait makes sure that no second box follows the first.
                Ui.Pump(() => false, 300);
                Assert.Equal(new[] { caption }, w.Captions);
                Assert.False(Field<System.ComponentModel.BackgroundWorker>(f, "bw_SQLLoad").IsBusy);
                // The wait picture goes and the inputs stay off.
                Assert.False(Field<Control>(f, "pb_PlzWait").Visible);
                Assert.False(Field<Control>(f, "bt_DBRefresh").Enabled);
            }
        }

        #endregion

        #region Reading and rewriting

        [Fact]
        public void Episodes_AreOrderedByTheirNumber()
        {
            Db(LocalDir, "MyVideos116.db");
            new DataBase();
            using (var con = new SQLiteConnection(DataBase.ConnectionString))
            {
                // As text, "10" would sort before "02"; the expected list puts it last, so episode
                // numbers are ordered by value.
                con.Execute("UPDATE episode SET c13 = @number WHERE idEpisode = 2", new { number = "10" });
            }
            Assert.Equal(new[] { "01", "01", "01", "02", "02", "03", "10" }, SelectionsTools.GetEpisodes().Select(x => x.EpisodeNumber));
        }

        [Fact]
        public void ToDataTable_KeepsAListAsItIsAndANullableAsItsType()
        {
            var table = DataBaseTools.ToDataTable(new[] { new Listed { Names = new List<string> { "Dark" }, Number = 5 } });
            // DataTable columns cannot be of a Nullable type, so int? must become int, while the
            // list property keeps its own List<string> type.
            Assert.Equal(new[] { typeof(List<string>), typeof(int) }, new[] { table.Columns["Names"].DataType, table.Columns["Number"].DataType });
            Assert.Equal("Dark", ((List<string>)table.Rows[0]["Names"]).Single());
        }

        public class Listed
        {
            public List<string> Names { get; set; }
            public int? Number { get; set; }
        }

        /// <summary>
        /// Worked cases: local 75, 116 and 99 give 116; remote 75 and 107 give 107 even though an
        /// offline copy 116 exists; no remote file falls back to offline copy 93; nothing found
        /// gives 0.
        /// </summary>
        [Theory]
        [InlineData(DatabaseType.SQLite, "MyVideos75.db MyVideos116.db MyVideos99.db", "", 116)]
        [InlineData(DatabaseType.RemoteSQLite, "MyVideos75.db MyVideos107.db", "offlineDB116.db", 107)]
        [InlineData(DatabaseType.RemoteSQLite, "", "offlineDB93.db", 93)]
        [InlineData(DatabaseType.SQLite, "", "", 0)]
        public void VersionNumber_IsTheHighestFound_OfflineCopyWhenRemoteHasNone(DatabaseType type, string files, string offline, int version)
        {
            SetType(type);
            foreach (string file in files.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                Touch(type == DatabaseType.SQLite ? LocalDir : S.RemoteSqlitePath, file);
            if (offline != "")
                Touch(Offline, offline);
            new DataBase();
            Assert.Equal(version, DataBase.VersionNumber);
        }

        /// <summary>
        /// Both cases need the MySQL server, since the database name MyVideos116 comes from the
        /// version found there; "host:port" is split into Server and Port.
        /// </summary>
        [Theory]
        [InlineData("localhost", "Server=localhost;Uid=kodi;Pwd=kodi;Database=MyVideos116;Connection Timeout=2;")]
        [InlineData("localhost:3306", "Server=localhost;Port=3306;Uid=kodi;Pwd=kodi;Database=MyVideos116;Connection Timeout=2;")]
        public void MySqlConnectionString_ForHostAndHostPort(string ip, string connectionString)
        {
            S.RadioButton_LocalSqlite = false;
            S.DatenBankIP = ip;
            new DataBase();
            Assert.Equal(connectionString, DataBase.ConnectionString);
        }

        [Theory]
        [InlineData(90)]
        [InlineData(91)]
        public void ViewNames_WithoutUnderscoreUpTo90(int version)
        {
            // For version 90 and below the script is rewritten so "_view" names lose their
            // underscore; version 91 keeps them, and both must give the same counts.
            Db(LocalDir, "MyVideos" + version + ".db", version <= 90 ? s => s.Replace("_view", "view") : (Func<string, string>)null);
            new DataBase();
            Assert.Equal(new[] { 4, 2, 3, 7 }, new[] { SelectionsTools.GetFilme().Count, SelectionsTools.GetSerien().Count, SelectionsTools.GetSeasons().Count, SelectionsTools.GetEpisodes().Count });
        }

        [Fact]
        public void Rewrites_PosterFanartBannerTrailerPathsAndFlags()
        {
            Db(LocalDir, "MyVideos116.db");
            new DataBase();
            var films = SelectionsTools.GetFilme();
            var mars = films.Single(m => m.FilmTitel == "Der Marsianer");
            // The stored trailer key becomes a YouTube embed address, folder paths end in a
            // backslash, and the flags are labels for the video width and the audio codec and
            // channels.
            Assert.Equal(new[] { "http://image.example/poster1.jpg", "http://image.example/fanart1.jpg", "http://www.youtube.com/embed/mars2015tr1", @"\\server\filme\Der Marsianer\", "1080p", "dts 5.1" },
                new[] { mars.FilmPoster, mars.FilmFanart, mars.FilmTrailer, mars.FilmPath, mars.FilmQualli, mars.FilmAudioQualli });
            Assert.Equal(@"\media\filme\Avatar\", films.Single(m => m.FilmTitel == "Avatar").FilmPath);
            var dark = SelectionsTools.GetSerien().Single(x => x.Title == "Dark");
            Assert.Equal(new[] { "http://banner.example/dark.jpg", "http://image.example/dark_all.jpg", "http://thetvdb.com/banners/fanart/original/dark-1.jpg", @"\\server\serien\Dark\" },
                new[] { dark.Banner, dark.Thumbnail, dark.FanArt, dark.Path });
            var season = SelectionsTools.GetSeasons().Single(x => x.IDShow == 1 && x.SeasonNumber == "02");
            // Season 2 of Dark has two episodes, joined with its thumbnail.
            Assert.Equal("http://image.example/dark_s2.jpg|2", season.Thumbnail + "|" + season.Sum);
            var episode = SelectionsTools.GetEpisodes().Single(x => x.Title == "Dunkle Materie");
            // Season and episode numbers come back zero-padded to two digits.
            Assert.Equal(@"http://image.example/dark_s02e02.jpg|02|02|\\server\serien\Dark\Staffel 2\", string.Join("|", episode.Thumbnail, episode.SeasonNumber, episode.EpisodeNumber, episode.Path));
        }

        [Theory]
        [InlineData("top_bottom", "Avatar.mkv", "Top and Bottom")]
        [InlineData("left_right", "Avatar.mkv", "Left and Rigth")]
        [InlineData("", "Avatar.3D.mkv", "3D")]
        [InlineData("", "Avatar.3D.SBS.mkv", "Side by Side")]
        [InlineData("", "Avatar.3D.HTAB.mkv", "Top and Bottom")]
        [InlineData("", "Avatar.mkv", "")]
        public void Film3DMode_FromStereoModeElseFromFileName(string mode, string file, string label)
        {
            Db(LocalDir, "MyVideos116.db");
            new DataBase();
            using (var con = new SQLiteConnection(DataBase.ConnectionString))
            {
                // Only the video stream (iStreamType 0) of file 3 gets the stereo mode.
                con.Execute("UPDATE streamdetails SET strStereoMode = @mode WHERE idFile = 3 AND iStreamType = 0", new { mode });
                con.Execute("UPDATE files SET strFileName = @file WHERE idFile = 3", new { file });
            }
            // A set stereo mode decides the label; when it is empty, markers in the file name do:
            // ".3D." alone gives "3D", with "SBS" "Side by Side", with "HTAB" "Top and Bottom",
            // and no marker gives "".
            Assert.Equal(label, SelectionsTools.GetFilme().Single(m => m.FileID == 3).Film3DMode);
        }

        [Theory]
        [InlineData(700, "480p")]
        [InlineData(900, "540p")]
        [InlineData(1000, "720p")]
        [InlineData(1920, "1080p")]
        [InlineData(2000, "n/a")]
        [InlineData("6", "5.1")]
        [InlineData("dca", "dts")]
        [InlineData("pcm_s24le", "PCM")]
        [InlineData("pcm", "0.0")]
        public void FlagLabels_ForWidthChannelsAndCodec(object value, string label)
        {
            // xUnit passes each InlineData value as it is written, so an int is a video width for
            // the video label and a string goes to the audio label.
            Assert.Equal(label, value is int width ? FlagingTools.GetFileVideoFlagString(width) : FlagingTools.GetFileAudioFlagString((string)value));
        }

        [Theory]
        [InlineData(DatabaseType.SQLite, "db", true)]
        [InlineData(DatabaseType.SQLite, "", false)]
        [InlineData(DatabaseType.RemoteSQLite, "db", true)]
        [InlineData(DatabaseType.RemoteSQLite, "offline", true)]
        [InlineData(DatabaseType.RemoteSQLite, "", false)]
        [InlineData(DatabaseType.MySQL, "", true)]
        [InlineData(DatabaseType.MySQL, "noip", false)]
        [InlineData(DatabaseType.MySQL, "nouser", false)]
        public void CheckConfig_ForEachKindOfDatabase(DatabaseType type, string setup, bool ok)
        {
            // Each case checks one requirement: SQLite needs its file, remote SQLite accepts its
            // file or only an offline copy, and MySQL needs both a host and a user.
            SetType(type);
            if (setup == "db")
                Touch(type == DatabaseType.SQLite ? LocalDir : S.RemoteSqlitePath, "MyVideos116.db");
            if (setup == "offline")
                Touch(Offline, "offlineDB116.db");
            if (setup == "noip")
                S.DatenBankIP = "";
            if (setup == "nouser")
                S.DatenBankBenutzer = "";
            new DataBase();
            Assert.Equal(ok, HelperTools.CheckConfig());
        }

        #endregion

        #region Helpers

        /// <summary>
        /// MySQL is chosen by leaving both flags false.
        /// </summary>
        private static void SetType(DatabaseType type)
        {
            S.RadioButton_LocalSqlite = type == DatabaseType.SQLite;
            S.RadioButton_RemoteSqlite = type == DatabaseType.RemoteSQLite;
        }

        /// <summary>
        /// Creates folder/name from the stand-in script (changed by edit) with the sqlite3 command.
        /// </summary>
        private string Db(string folder, string name, Func<string, string> edit = null)
        {
            // With no edit, script stays null and StandInDatabase.Create is called without an
            // edited script; with an edit, the altered text goes to edited.sql, which the next
            // edited call overwrites.
            string script = null;
            if (edit != null)
            {
                script = Path.Combine(dir, "edited.sql");
                File.WriteAllText(script, edit(File.ReadAllText(StandInDatabase.Script)));
            }
            return StandInDatabase.Create(Path.Combine(folder, name), script);
        }

        /// <summary>
        /// The file stays empty: enough where only the name and its version number count, but
        /// reading from it fails.
        /// </summary>
        private static void Touch(string folder, string name)
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, name), "");
        }

        /// <summary>
        /// One string holding every film, show, season and episode field the readers produce, so
        /// two database kinds can be compared with a single Assert.Equal.
        /// </summary>
        private static string Library() => string.Join("|", SelectionsTools.GetFilme().Select(m => string.Join("/", m.FilmTitel, m.FilmPlot, m.FilmPoster, m.FilmPath, m.FilmQualli, m.FilmAudioQualli, m.Film3DMode))
                .Concat(SelectionsTools.GetSerien().Select(x => string.Join("/", x.Title, x.Banner, x.FanArt, x.SumEpisodes)))
                .Concat(SelectionsTools.GetSeasons().Select(x => string.Join("/", x.IDShow, x.SeasonNumber, x.Sum, x.Thumbnail)))
                .Concat(SelectionsTools.GetEpisodes().Select(x => string.Join("/", x.IDShow, x.Title, x.SeasonNumber, x.EpisodeNumber))));

        /// <summary>
        /// Reads the text of any named control, label or otherwise, through the same field lookup.
        /// </summary>
        private static string Text(Control form, string label) => Field<Control>(form, label).Text;

        #endregion
    }
}

/*
 * Drives the copy queue end to end. Some tests fill the static CopyMedia queue, open the main
 * window or frm_CopyList, press buttons or call private handlers by reflection, and check queue
 * entries, labels and message-box captions. Others call BinaryCopy directly and compare the copied
 * bytes and the progress events it raises. Each test gets its own temporary folder of files with
 * pseudo-random content. CopyMedia and Movies are static, so they are reset when each instance is
 * built and again in Dispose, which also closes the forms a test left open; copies running on the
 * background worker are awaited through Ui.Pump with a condition.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CopyComponent;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using LORLALIN.KodiDatabaseViewer.Data;
using LORLALIN.KodiDatabaseViewer.Forms;
using Xunit;
using static LORLALIN.Tests.Members;

namespace LORLALIN.Tests
{
    /// <summary>The copy list (main window, frm_CopyList, CopyMedia) and BinaryCopy's rules.</summary>
    public class CopyTests : IDisposable
    {
        /// <summary>
        /// xUnit builds one instance per test, so each test gets its own folder and never meets
        /// another test's files; Dispose deletes the folder with everything in it.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "CopyTests_" + Guid.NewGuid().ToString("N"));

        public CopyTests()
        {
            Directory.CreateDirectory(dir);
            // CopyMedia's members are static and outlive the test instance, so a test must not see
            // entries, a size total or an open-form flag left behind by another test.
            ResetCopyMedia();
        }

        public void Dispose()
        {
            // ToList copies the matching forms first, since disposing a form removes it from
            // Application.OpenForms and would change the collection while it is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f is frm_CopyList || f is frm_HauptFenster).ToList())
            {
                form.Dispose();
            }
            ResetCopyMedia();
            // Movies.MovieList is also static; only the main-window test sets it.
            Movies.MovieList = null;
            Directory.Delete(dir, true);
        }

        private static void ResetCopyMedia()
        {
            CopyMedia.MediaList = new List<CopyMedia.Media>();
            CopyMedia.SumFileSize = 0;
            CopyMedia.IsFrmOpen = false;
            CopyMedia.CopyTarget = string.Empty;
        }

        /// <summary>
        /// Writes size bytes from a Random seeded with the size, so equal sizes give equal content
        /// and every run gives the same bytes. The name may contain subfolders, which are created
        /// first.
        /// </summary>
        private string MakeFile(string name, int size)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            byte[] data = new byte[size];
            new Random(size).NextBytes(data);
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>
        /// Creates the folder under dir, with no error if it already exists, and returns its full
        /// path.
        /// </summary>
        private string Folder(string name) => Directory.CreateDirectory(Path.Combine(dir, name)).FullName;

        /// <summary>
        /// Invokes an instance method by name, private ones included, so a handler can be run
        /// without raising its control event. An unknown name makes GetMethod return null and ends
        /// in NullReferenceException, an overloaded name throws AmbiguousMatchException, and an
        /// exception inside the method arrives wrapped in TargetInvocationException.
        /// </summary>
        private static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }

        private frm_CopyList OpenCopyList(params string[] files)
        {
            foreach (string file in files)
            {
                // The entries are queued before the form exists, each under its bare file name;
                // the total that a test reads right after opening comes from them.
                CopyMedia.AddCopyMedia(Path.GetFileName(file), file);
            }
            frm_CopyList form = new frm_CopyList();
            form.Show();
            // The worker's events come back to the form's thread (Mono's WindowsFormsSynchronizationContext
            // posts to the first thread that used it).
            SynchronizationContext.SetSynchronizationContext(new FormContext(form));
            return form;
        }

        /// <summary>
        /// Searches depth first, in Controls order, and does not search inside a DataGridView's own
        /// children; the tests use it to reach the grids inside a GridControl and inside
        /// frm_CopyList.
        /// </summary>
        private static IEnumerable<DataGridView> Grids(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => c is DataGridView grid ? new[] { grid } : Grids(c));

        #region frm_HauptFenster

        [Fact]
        public void MainWindow_AddsTheFocusedFilmOrEpisodeAndOpensTheListOnce()
        {
            // dark.mkv is for the episode added further down; the second film's fehlt.mkv is never
            // created.
            MakeFile("inception.mkv", 2048);
            MakeFile("dark.mkv", 1024);
            Movies.MovieList = new List<Movie>
            {
                new Movie { FileID = 1, FilmTitel = "Inception", FilmPlot = "", FilmPath = dir + "/", FilmFileName = "inception.mkv" },
                new Movie { FileID = 2, FilmTitel = "Fehlt", FilmPlot = "", FilmPath = dir + "/", FilmFileName = "fehlt.mkv" },
            };
            frm_HauptFenster main = new frm_HauptFenster();
            TextEdit search = Field<TextEdit>(main, "tb_Suchen");
            KeyEventArgs f1 = new KeyEventArgs(Keys.F1);

            // The boxes shown inside this block are checked by their captions.
            using (MessageBoxWatcher boxes = new MessageBoxWatcher())
            {
                // The search filters the grid and focuses its first row.
                search.Text = "incep";
                // Calls the private key handler with F1 directly instead of sending a key press.
                Call(main, "HauptFenster_KeyDown", main, f1);
                Call(main, "btn_CopyBucket_Click", null, EventArgs.Empty);
                search.Text = "fehlt";
                Call(main, "HauptFenster_KeyDown", main, f1);
                // Three calls give exactly two boxes, in this order. The film without a file is
                // not queued, as the final list of two entries shows.
                Assert.Equal(new[] { "Nicht so gierig ;)", "Fehler" }, boxes.Captions);
            }

            main.ShowList = new List<Shows> { new Shows { IDShow = 1, Title = "Dark" } };
            main.SeasonsList = new List<Season> { new Season { IDShow = 1, SeasonNumber = "1" } };
            main.EpisodeList = new List<Episodes> { new Episodes { IDShow = 1, SeasonNumber = "1", Title = "Geheimnisse", Path = dir + "/", Filename = "dark.mkv" } };
            // Clears the "fehlt" filter, which would otherwise still narrow the film grid.
            search.Text = "";
            // The tab control switches pages once it has its handle, as when shown.
            XtraTabControl tabs = Field<XtraTabControl>(main, "xtraTabControl");
            // Reading Handle creates the handle; the assertion only forces that read.
            Assert.NotEqual(IntPtr.Zero, tabs.Handle);
            // The tab stub selects page 1 only if the page exists and its PageEnabled is true;
            // otherwise the index stays where it is.
            tabs.SelectedTabPageIndex = 1;
            // Every grid but the first gets its first cell focused, so each of the other grids has
            // a current row for F1 to use.
            foreach (DataGridView grid in Grids(Field<GridControl>(main, "gridControl1")).Skip(1))
            {
                grid.CurrentCell = grid[0, 0];
            }
            Call(main, "HauptFenster_KeyDown", main, f1);

            // The queue keeps insertion order: first the film added by the first F1, then the
            // episode.
            Assert.Equal(new[] { "Inception", "Geheimnisse" }, CopyMedia.MediaList.Select(m => m.Name));
            // dir + "/" joined with "dark.mkv" equals Path.Combine(dir, "dark.mkv") only where '/'
            // is the directory separator.
            Assert.Equal(Path.Combine(dir, "dark.mkv"), CopyMedia.MediaList[1].FullPath);
            // Three F1 presses and the bucket click still leave a single list window.
            Assert.Single(Application.OpenForms.OfType<frm_CopyList>());
        }

        #endregion

        #region frm_CopyList

        [Fact]
        public void CopyList_CopiesTheWaitingEntriesOneAfterTheOther()
        {
            string a = MakeFile("a.mkv", 100000), b = MakeFile("b.mkv", 1536);
            string target = Folder("ziel");
            frm_CopyList form = OpenCopyList(a, b);
            // 100000 + 1536 = 101536 bytes, and 101536 / 1024 = 99.16 KB, printed with a decimal
            // comma.
            Assert.Equal("Gesammt: 99,2 KB", Field<Label>(form, "lb_Sum").Text);
            TextEdit tb = Field<TextEdit>(form, "tb_CopyTarget");
            Label rate = Field<Label>(form, "lb_tsRate");
            List<string> seen = new List<string>();
            // Multicast handlers run in subscription order, so this one runs after any handler the
            // form attached when it was built and reads the labels as those handlers left them.
            Field<BackgroundWorker>(form, "bg_FileCopy").ProgressChanged += (s, e) => seen.Add(CopyMedia.MediaList[0].Progress + " | " + rate.Text);

            using (MessageBoxWatcher boxes = new MessageBoxWatcher())
            {
                // A target folder that does not exist stops the start with a single "Fehler" box
                // before anything is copied.
                tb.Text = Path.Combine(dir, "fehlt");
                Field<SimpleButton>(form, "btn_StartCopy").PerformClick();
                Assert.Equal(new[] { "Fehler" }, boxes.Captions);
            }
            tb.Text = target;
            Field<SimpleButton>(form, "btn_StartCopy").PerformClick();

            // The copy runs on the background worker; the test waits until both entries have
            // reached Finish.
            Assert.True(Ui.Pump(() => CopyMedia.MediaList.All(m => m.State == CopyMedia.State.Finish)));
            Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(Path.Combine(target, "a.mkv")));
            Assert.Equal(File.ReadAllBytes(b), File.ReadAllBytes(Path.Combine(target, "b.mkv")));
            // First report for a.mkv: 32768 bytes is 32 KB of 100000 / 1024 = 97,7 KB, and the
            // percent is 0 because it is taken before the chunk is added. Time and rate vary, so
            // only their shape is matched.
            Assert.Matches(@"^32 KB von 97,7 KB heruntergeladen \(0%\) \[00:00:\d\d\] \| [\d.,]+ Kb/sec$", seen[0]);
            Assert.Equal(new[] { "Fertig (97,7 KB)", "Fertig (1,5 KB)" }, CopyMedia.MediaList.Select(m => m.Progress));
            Assert.Equal("0 Kb/sec", rate.Text);
            // Four steps of a.mkv and one of b.mkv: each step is reported once.
            Assert.Equal(5, seen.Count);
        }

        [Fact]
        public void CopyList_AFailedCopyShowsItsErrorAndGoesBackToWaiting()
        {
            string a = MakeFile("a.mkv", 1000);
            frm_CopyList form = OpenCopyList(a);
            // The entry is queued while the file still exists, so its size is known; the file is
            // then deleted so that the copy fails when it runs.
            File.Delete(a);
            Field<TextEdit>(form, "tb_CopyTarget").Text = Folder("ziel");

            using (MessageBoxWatcher boxes = new MessageBoxWatcher())
            {
                Field<SimpleButton>(form, "btn_StartCopy").PerformClick();
                // The failure shows up asynchronously, so the test waits for the first box before
                // it checks the captions.
                Assert.True(Ui.Pump(() => boxes.Captions.Count > 0));
                Assert.Equal(new[] { "Fehler" }, boxes.Captions);
            }
            // After the failure the entry is waiting again and start is enabled, so the copy can
            // be retried.
            Assert.Equal(CopyMedia.State.Wait, CopyMedia.MediaList[0].State);
            Assert.StartsWith("Wartend", CopyMedia.MediaList[0].Progress);
            Assert.True(Field<SimpleButton>(form, "btn_StartCopy").Enabled);
        }

        [Fact]
        public void CopyList_CancelStopsTheCopyAtTheNextChunkDeletesItAndPutsItBack()
        {
            string a = MakeFile("a.mkv", 100000), b = MakeFile("b.mkv", 1000);
            string target = Folder("ziel");
            frm_CopyList form = OpenCopyList(a, b);
            Field<TextEdit>(form, "tb_CopyTarget").Text = target;
            // The copy waits after its first chunk until "Kopieren abbrechen" is clicked.
            ManualResetEvent started = new ManualResetEvent(false), clicked = new ManualResetEvent(false);
            List<long> steps = new List<long>();
            // Runs on the copying thread, not the test's thread, which is blocked in
            // started.WaitOne. It records each chunk's byte count and then holds the copy until
            // abort is clicked; the 5 s limit keeps a broken test from holding the worker for
            // ever.
            Field<BinaryCopy>(form, "bCopy").BinaryCopyEvent += (s, e) => { steps.Add(e.BytesReceived); started.Set(); clicked.WaitOne(5000); };
            Field<SimpleButton>(form, "btn_StartCopy").PerformClick();
            Assert.True(started.WaitOne(5000));
            // An entry added while the copy runs does not unlock start.
            Label sum = Field<Label>(form, "lb_Sum");
            string before = sum.Text;
            CopyMedia.AddCopyMedia("c.mkv", MakeFile("c.mkv", 2048));
            // The new total appears later than the AddCopyMedia call, so the test waits up to 3 s
            // for the label to change before it checks the button.
            Assert.True(Ui.Pump(() => sum.Text != before, 3000));
            Assert.False(Field<SimpleButton>(form, "btn_StartCopy").Enabled);
            // Abort is clicked while the worker is still held; releasing it afterwards lets the
            // copy reach its next chunk, where the cancel stops it.
            Field<SimpleButton>(form, "btn_CopyAbord").PerformClick();
            clicked.Set();

            Assert.True(Ui.Pump(() => CopyMedia.MediaList[0].State == CopyMedia.State.Wait, 5000));
            // Only the first 32768-byte chunk was reported, so the cancel took effect before the
            // second chunk's event.
            Assert.Equal(new long[] { 32768 }, steps);
            // The partly written a.mkv is deleted, and b.mkv was never started.
            Assert.Empty(Directory.GetFiles(target));
            // a.mkv goes back to waiting and shows its full size, 100000 / 1024 = 97,7 KB.
            Assert.Equal("Wartend (97,7 KB)", CopyMedia.MediaList[0].Progress);
            Assert.Equal(CopyMedia.State.Wait, CopyMedia.MediaList[1].State);
            Assert.True(Field<SimpleButton>(form, "btn_StartCopy").Enabled);
        }

        [Fact]
        public void CopyList_RemovesTheFocusedEntryUnlessBusyAndTheTotalFollows()
        {
            frm_CopyList form = OpenCopyList(MakeFile("a.mkv", 1024), MakeFile("b.mkv", 2048));
            DataGridView grid = Grids(form).Single();
            SimpleButton remove = Field<SimpleButton>(form, "btn_Remove");
            // Row 1 is b.mkv with ID 2. Removing it leaves ID 1 and 1024 bytes, which the label
            // shows as "1 KB" with no decimals.
            grid.CurrentCell = grid[0, 1];
            remove.PerformClick();
            Assert.Equal(new[] { 1 }, CopyMedia.MediaList.Select(m => m.ID));
            Assert.True(Ui.Pump(() => Field<Label>(form, "lb_Sum").Text == "Gesammt: 1 KB", 3000));

            // A Busy entry is refused: focusing it and clicking remove leaves the queue unchanged.
            CopyMedia.MediaList[0].State = CopyMedia.State.Busy;
            grid.CurrentCell = grid[0, 0];
            remove.PerformClick();
            Assert.Single(CopyMedia.MediaList);
        }

        #endregion

        #region BinaryCopy

        [Theory]
        [InlineData(0)]
        [InlineData(1000)]
        [InlineData(32767)]
        [InlineData(32768)]
        [InlineData(32769)]
        [InlineData(100000)]
        public void Copy_CopiesEveryByteInBufferSizedSteps(int size)
        {
            string source = MakeFile("quelle.bin", size), target = Folder("ziel");
            List<BinaryCopyStepEventArgs> steps = new List<BinaryCopyStepEventArgs>();
            BinaryCopy copy = new BinaryCopy();
            copy.BinaryCopyEvent += (s, e) => steps.Add(e);

            copy.Copy(source, target, false);

            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(Path.Combine(target, "quelle.bin")));
            // Chunks of 32768 bytes, rounded up. 0 bytes gives no chunk and no event, yet still an
            // empty copy; 32767 and 32768 give one chunk; 32769 gives two, reporting 32768 and
            // 32769; 100000 gives four, ending at 100000.
            int chunks = (size + 32767) / 32768;
            // For 100000 bytes the expected percents are 0, 32.768, 65.536 and 98.304. For size 0
            // the range is empty, so nothing is divided by zero.
            Assert.Equal(Enumerable.Range(1, chunks).Select(i => Math.Min(i * 32768L, size)), steps.Select(e => e.BytesReceived));
            // Percent is taken before the chunk is added.
            Assert.Equal(Enumerable.Range(0, chunks).Select(i => i * 32768.0 * 100 / size), steps.Select(e => e.Percent));
        }

        [Fact]
        public void Copy_WritesOnlyTheBytesReadWhenTheSourceShrinks()
        {
            string source = MakeFile("quelle.bin", 100000), target = Folder("ziel");
            BinaryCopy copy = new BinaryCopy();
            // After the first chunk the source is cut to 40000 bytes, as by the program writing it.
            copy.BinaryCopyEvent += (s, e) =>
            {
                // Cuts the source only once, after the first 32768 bytes, using the external
                // truncate tool, which needs a Unix-like system.
                if (e.BytesReceived == 32768)
                    Process.Start("truncate", $"-s 40000 \"{source}\"").WaitForExit();
            };

            copy.Copy(source, target, false);

            // The source is read again after the cut, so the target must hold exactly 40000 bytes:
            // 32768 from the first read and 7232 from the second.
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(Path.Combine(target, "quelle.bin")));
        }

        [Fact]
        public void Copy_ClosesBothFilesWhenTheCopyFails()
        {
            string source = MakeFile("quelle.bin", 100000), target = Folder("ziel");
            BinaryCopy copy = new BinaryCopy();
            // Throws on the first chunk, from inside Copy, while both files are open.
            copy.BinaryCopyEvent += (s, e) => throw new OperationCanceledException();

            // Assert.Throws checks the exact type, so the exception must leave Copy unchanged and
            // not wrapped.
            Assert.Throws<OperationCanceledException>(() => copy.Copy(source, target, false));
            // A file still open here refuses to be opened without sharing.
            using (new FileStream(source, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            using (new FileStream(Path.Combine(target, "quelle.bin"), FileMode.Open, FileAccess.ReadWrite, FileShare.None))
            {
            }
        }

        [Fact]
        public void Copy_RefusesToOverwriteUnlessAllowed()
        {
            string source = MakeFile("a.bin", 100), target = Folder("ziel");
            File.WriteAllText(Path.Combine(target, "a.bin"), "alt");
            File.WriteAllText(Path.Combine(target, "b.bin"), "alt");
            BinaryCopy copy = new BinaryCopy();

            // Without overwrite, copying onto the existing a.bin, or onto the given name b.bin,
            // throws IOException and leaves both old files as they were.
            Assert.Throws<IOException>(() => copy.Copy(source, target, false));
            Assert.Throws<IOException>(() => copy.Copy(source, target, "b.bin", false));
            Assert.Equal(new[] { "alt", "alt" }, Directory.GetFiles(target).Select(File.ReadAllText));

            // With overwrite allowed, the existing b.bin is replaced by the source's 100 bytes.
            copy.Copy(source, target, "b.bin", true);
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(Path.Combine(target, "b.bin")));
        }

        [Fact]
        public void Copy_NeedsTheSourceFileAndTheTargetFolder()
        {
            BinaryCopy copy = new BinaryCopy();
            // Each missing path throws IOException with its own message, and the missing target
            // folder is not created.
            Assert.Equal("Die zu kopierende Quelldatei ist nicht vorhanden.", Assert.Throws<IOException>(() => copy.Copy(Path.Combine(dir, "fehlt.bin"), dir, false)).Message);
            Assert.Equal("Das Zielverzeichniss existiert nicht.", Assert.Throws<IOException>(() => copy.Copy(MakeFile("a.bin", 10), Path.Combine(dir, "fehlt"), false)).Message);
            Assert.False(Directory.Exists(Path.Combine(dir, "fehlt")));
        }

        [Theory]
        [InlineData("List")]
        [InlineData("Array")]
        [InlineData("FileInfo")]
        public void CopyOfAList_ReportsThePercentBeforeEachFile(string kind)
        {
            string[] files = { MakeFile("x.bin", 10), MakeFile("y.bin", 20), MakeFile("z.bin", 30) };
            string target = Folder("ziel");
            List<string> events = new List<string>();
            BinaryCopy copy = new BinaryCopy();
            copy.FileListCopyEvent += (s, e) => events.Add(e.Percent + " " + e.Filename + " " + File.Exists(Path.Combine(target, e.Filename)));

            if (kind == "List")
                copy.Copy(files.ToList(), target, false);
            else if (kind == "Array")
                copy.Copy(files, target, false);
            else
                copy.Copy(files.Select(f => new FileInfo(f)).ToArray(), target, false);

            // The percent counts files, not bytes: 1, 2 and 3 of 3 files give 33, 66 and 100,
            // where bytes would give 10 of 60 for the first. Each event comes before its file
            // exists in the target, and Filename is the bare name.
            Assert.Equal(new[] { "33 x.bin False", "66 y.bin False", "100 z.bin False" }, events);
            Assert.All(files, f => Assert.Equal(File.ReadAllBytes(f), File.ReadAllBytes(Path.Combine(target, Path.GetFileName(f)))));
        }

        [Fact]
        public void CopyFolder_RebuildsTheTreeUnderTheFolderName()
        {
            string a = MakeFile(Path.Combine("Filme", "a.mkv"), 500), b = MakeFile(Path.Combine("Filme", "Serie", "b.mkv"), 40000);
            Folder(Path.Combine("Filme", "Leer"));
            string target = Folder("ziel");
            List<string> events = new List<string>();
            BinaryCopy copy = new BinaryCopy();
            copy.FileListCopyEvent += (s, e) => events.Add(e.Percent + " " + e.Filename);

            copy.CopyFolder(Path.Combine(dir, "Filme"), target, false);

            // Two files give 50 and 100. a.mkv at the top comes before b.mkv in Serie, and the
            // names carry no folder.
            Assert.Equal(new[] { "50 a.mkv", "100 b.mkv" }, events);
            Assert.Equal(File.ReadAllBytes(a), File.ReadAllBytes(Path.Combine(target, "Filme", "a.mkv")));
            Assert.Equal(File.ReadAllBytes(b), File.ReadAllBytes(Path.Combine(target, "Filme", "Serie", "b.mkv")));
            Assert.True(Directory.Exists(Path.Combine(target, "Filme", "Leer")));
            // The empty Leer folder is recreated too, and the target holds nothing but the Filme
            // folder.
            Assert.Equal(new[] { Path.Combine(target, "Filme") }, Directory.GetFileSystemEntries(target));
        }

        #endregion

        #region CopyMedia

        [Fact]
        public void CopyMedia_KeepsIdsUniqueAfterRemovalAndTheSumInStep()
        {
            CopyMedia.AddCopyMedia("A", MakeFile("a.mkv", 1536));
            CopyMedia.AddCopyMedia("B", MakeFile("b.mkv", 2048));
            CopyMedia.AddCopyMedia("C", MakeFile("c.mkv", 512));
            // Removes B by its ID, leaving 1536 + 512 = 2048 bytes.
            CopyMedia.RemoveCopyMedia(2);
            Assert.Equal(2048, CopyMedia.SumFileSize);

            CopyMedia.AddCopyMedia("D", MakeFile("d.mkv", 100));
            // D gets ID 4 rather than the freed 2, so IDs stay unique after a removal; the sum
            // grows by 100 to 2148.
            Assert.Equal(new[] { 1, 3, 4 }, CopyMedia.MediaList.Select(m => m.ID));
            Assert.Equal(2148, CopyMedia.SumFileSize);
            // 1536 bytes / 1024 = 1,5 KB, printed with a decimal comma.
            Assert.Equal("Wartend (1,5 KB)", CopyMedia.MediaList[0].Progress);
        }

        #endregion
    }
}

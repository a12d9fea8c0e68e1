using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel.Configuration;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LORLALIN.KodiDatabaseViewer.Forms;
using Microsoft.CSharp;
using UpdateServiceStub;
using Xunit;
using static LORLALIN.Tests.Members;

namespace LORLALIN.Tests
{
    /// <summary>
    /// The update check, the release notes and the updater, against the update server's
    /// stand-in on a free localhost port. Its data offers one newer version of the viewer with
    /// two files: a primary exe that notes its start, and a text file in a subfolder.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        private const string Notes = "Version 9.1.0.0\n- Neue Spalten\n- Fehler behoben";

        private readonly string folder = Path.Combine(Path.GetTempPath(), "UpdateTests-" + Guid.NewGuid().ToString("N"));
        private readonly string url;
        private readonly UpdateServer server;

        public UpdateTests()
        {
            string release = Path.Combine(folder, "Server", "XBMC Database Viewer", "9.1.0.0");
            Directory.CreateDirectory(Path.Combine(release, "daten"));
            File.WriteAllText(Path.Combine(release, "daten", "info.txt"), "Inhalt der zweiten Datei");
            CompilerResults exe = new CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(release, "UpdateStart.exe") },
                "class M { static void Main() { System.IO.File.WriteAllText(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, \"gestartet.txt\"), \"\"); } }");
            Assert.False(exe.Errors.HasErrors);
            string data = Path.Combine(folder, "Server", "updates.xml");
            File.WriteAllText(data,
                "<Updates><Programm Name=\"XBMC Database Viewer\"><Version Number=\"9.1.0.0\" PrimaryExe=\"UpdateStart.exe\">"
                + $"<ReleaseNotes>{Notes}</ReleaseNotes><File Path=\"UpdateStart.exe\" /><File Path=\"daten\\info.txt\" />"
                + "</Version></Programm></Updates>");

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = $"http://localhost:{port}/";
            server = new UpdateServer(port, data);

            // The viewer's classes read their endpoint from the configuration; Mono lets the loaded
            // section change in memory, so it points at this server.
            ClientSection client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            client.Endpoints.Clear();
            client.Endpoints.Add(new ChannelEndpointElement { Address = new Uri(url + "UpdateService.asmx"), Binding = "basicHttpBinding", Contract = "UpdateService.UpdateServiceSoap" });
        }

        public void Dispose()
        {
            server.Dispose();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void UpdateCheck_ShowsTheLabelWhenTheServerHasANewerVersion()
        {
            using (frm_HauptFenster form = new frm_HauptFenster())
            {
                Label label = (Label)Field<object>(form, "lb_UpdateVerfuegbar");
                bool shown = false;
                // The form is not shown, so Visible reads false; the change of the label's own flag
                // counts. UpdateCheck resumes through the form's synchronization context, so only
                // while Pump runs the message loop, after this handler is in place.
                label.VisibleChanged += (s, e) => shown = true;
                Assert.True(Ui.Pump(() => shown));
            }
        }

        [Fact]
        public void Updates_ShowsReleaseNotesVersionAndSizeAndOffersTheUpdate()
        {
            using (Updates form = new Updates())
            {
                form.Show();
                Assert.True(Ui.Pump(() => !((Control)Field<object>(form, "pb_Wait")).Visible));

                Assert.Equal(Notes.Replace("\n", Environment.NewLine), ((Control)Field<object>(form, "tb_ReleaseNotes")).Text);
                Assert.Equal("9.1.0.0", ((Control)Field<object>(form, "lb_ServerVersion")).Text);
                long size = new FileInfo(Path.Combine(folder, "Server", "XBMC Database Viewer", "9.1.0.0", "UpdateStart.exe")).Length + "Inhalt der zweiten Datei".Length;
                Assert.Equal($"{size / 1024.0:0.##} KB", ((Control)Field<object>(form, "lb_DownloadGroesse")).Text);
                Assert.True(((Control)Field<object>(form, "bt_Updaten")).Visible);
            }
        }

        [Fact]
        public void Updater_DownloadsEveryFileIntoTheProgramFolderAndStartsThePrimaryExe()
        {
            // The updater lives in the program folder, as beside the viewer, with the built
            // configuration carrying this server's address. The test's own folder (not the
            // shadow copy) holds the built updater and, through MONO_PATH, its libraries.
            string programm = Directory.CreateDirectory(Path.Combine(folder, "Programm")).FullName;
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(bin, "UpdaterV2.exe"), Path.Combine(programm, "UpdaterV2.exe"));
            File.WriteAllText(Path.Combine(programm, "UpdaterV2.exe.config"), Regex.Replace(File.ReadAllText(Path.Combine(bin, "UpdaterV2.exe.config")), "http://localhost:\\d+/", url));

            ProcessStartInfo start = new ProcessStartInfo("mono", "UpdaterV2.exe /programm \"XBMC Database Viewer\" /version 1.0.0.0")
            {
                WorkingDirectory = programm,
                UseShellExecute = false
            };
            start.EnvironmentVariables["MONO_PATH"] = bin;
            using (Process process = Process.Start(start))
            {
                bool ended = process.WaitForExit(60000);
                if (!ended)
                {
                    process.Kill();
                }
                Assert.True(ended);
                Assert.Equal(0, process.ExitCode);
            }

            string release = Path.Combine(folder, "Server", "XBMC Database Viewer", "9.1.0.0");
            Assert.Equal(File.ReadAllBytes(Path.Combine(release, "UpdateStart.exe")), File.ReadAllBytes(Path.Combine(programm, "UpdateStart.exe")));
            Assert.Equal("Inhalt der zweiten Datei", File.ReadAllText(Path.Combine(programm, "daten", "info.txt")));
            Assert.True(Ui.Pump(() => File.Exists(Path.Combine(programm, "gestartet.txt"))));
        }

        [Theory]
        [InlineData("Datei fehlt auf dem Server")]
        [InlineData("Datei statt Ordner")]
        public void Updater_AFailedStepEndsInItsErrorBoxAndStartsNothing(string fault)
        {
            // The updater runs here as started from the program folder; its download either gets
            // an error from the server or finds a file where its folder belongs.
            string programm = Directory.CreateDirectory(Path.Combine(folder, "Programm")).FullName;
            if (fault == "Datei fehlt auf dem Server")
                File.Delete(Path.Combine(folder, "Server", "XBMC Database Viewer", "9.1.0.0", "daten", "info.txt"));
            else
                File.WriteAllText(Path.Combine(programm, "daten"), "");
            string started = Path.Combine(programm, "gestartet.txt"), current = Environment.CurrentDirectory;
            Environment.CurrentDirectory = programm;
            try
            {
                using (MessageBoxWatcher watcher = new MessageBoxWatcher())
                using (UpdaterV2.Updater updater = new UpdaterV2.Updater())
                {
                    // The update as Form1_Load asks for it; the test host has no entry assembly for
                    // Form1_Load's own check, so the timer's step is started by hand.
                    Type client = typeof(UpdaterV2.Updater).Assembly.GetType("LORLALIN.KodiDatabaseViewer.UpdateService.UpdateServiceSoapClient");
                    object update = client.GetMethod("GetUpdate").Invoke(Activator.CreateInstance(client), new object[] { "XBMC Database Viewer", "1.0.0.0" });
                    typeof(UpdaterV2.Updater).GetField("Update", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(updater, update);
                    Assert.NotEqual(IntPtr.Zero, updater.Handle);
                    System.Threading.SynchronizationContext.SetSynchronizationContext(new FormContext(updater));
                    typeof(UpdaterV2.Updater).GetMethod("Wait_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(updater, new object[] { null, EventArgs.Empty });

                    Assert.True(Ui.Pump(() => watcher.Captions.Count > 0 || File.Exists(started)));
                    Assert.Equal(new[] { "Fehler!" }, watcher.Captions);
                    Assert.True(File.Exists(Path.Combine(programm, "UpdateStart.exe")));
                    Assert.False(Ui.Pump(() => File.Exists(started), 1000));
                }
            }
            finally
            {
                Environment.CurrentDirectory = current;
            }
        }

        [Fact]
        public void Updater_WithoutProgrammAndVersion_ShowsItsErrorBoxAndAsksNothing()
        {
            // The test host's command line has neither /programm nor /version. The watcher closes
            // the modal box from inside its message loop.
            using (MessageBoxWatcher watcher = new MessageBoxWatcher())
            using (UpdaterV2.Updater updater = new UpdaterV2.Updater())
            {
                typeof(UpdaterV2.Updater).GetMethod("Form1_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(updater, new object[] { updater, EventArgs.Empty });

                Assert.Equal(new[] { "Fehler!" }, watcher.Captions);
                Assert.Null(Field<object>(updater, "Update"));
            }
        }

        [Fact]
        public void GetPathInProgramFolder_RefusesAPathOutsideTheProgramFolder()
        {
            // A sibling folder whose name starts with the program folder's name is outside too.
            string programFolder = Path.GetFileName(Path.GetFullPath(Environment.CurrentDirectory).TrimEnd(Path.DirectorySeparatorChar));
            MethodInfo method = typeof(UpdaterV2.Updater).GetMethod("GetPathInProgramFolder", BindingFlags.Static | BindingFlags.NonPublic);

            TargetInvocationException error = Assert.Throws<TargetInvocationException>(() => method.Invoke(null, new object[] { $@"..\{programFolder}x\datei.txt" }));
            Assert.IsType<InvalidOperationException>(error.InnerException);
        }
    }
}

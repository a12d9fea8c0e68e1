// Stand-in for the update server: a SOAP 1.1 endpoint on localhost that answers GetVersion,
// GetReleaseNotes and GetUpdate of the contract UpdateServiceSoap from a data file
// (updates.xml) and serves the update files lying beside it under <Programm>/<Version>/<Path>.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace UpdateServiceStub
{
    public class UpdateServer : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Ns = "http://api.update-service.example";

        readonly HttpListener listener = new HttpListener();
        readonly string dataFile;
        readonly string dataFolder;
        readonly string baseUrl;

        public UpdateServer(int port, string dataFile)
        {
            this.dataFile = Path.GetFullPath(dataFile);
            dataFolder = Path.GetDirectoryName(this.dataFile) + Path.DirectorySeparatorChar;
            baseUrl = $"http://localhost:{port}/";
            listener.Prefixes.Add(baseUrl);
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8093;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updates.xml");
            using (new UpdateServer(port, dataFile))
            {
                Console.WriteLine($"Update-Server (Stand-in) auf http://localhost:{port}/ mit {dataFile}");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) // Dispose stopped the listener
                {
                    return;
                }
                using (HttpListenerResponse response = context.Response)
                {
                    try
                    {
                        if (context.Request.HttpMethod == "POST")
                        {
                            Answer(XDocument.Load(context.Request.InputStream), response);
                        }
                        else
                        {
                            ServeFile(context.Request.Url, response);
                        }
                    }
                    catch (Exception ex)
                    {
                        response.StatusCode = 500;
                        Write(response, new XElement(Soap + "Fault",
                            new XElement("faultcode", "s:Server"),
                            new XElement("faultstring", ex.Message)));
                    }
                }
            }
        }

        /// <summary>
        /// Answers a call with the newest version of the program asked for.
        /// </summary>
        void Answer(XDocument request, HttpListenerResponse response)
        {
            XElement call = request.Root.Element(Soap + "Body").Elements().First();
            string operation = call.Name.LocalName;
            string programm = (string)call.Element(Ns + "Programm");
            XElement newest = XDocument.Load(dataFile).Root.Elements("Programm")
                .Single(p => (string)p.Attribute("Name") == programm)
                .Elements("Version").OrderByDescending(v => new Version((string)v.Attribute("Number"))).First();
            string version = (string)newest.Attribute("Number");
            string[] files = newest.Elements("File").Select(f => (string)f.Attribute("Path")).ToArray();

            object result;
            switch (operation)
            {
                case "GetVersion":
                    result = new XElement(Ns + "Version", version);
                    break;
                case "GetReleaseNotes":
                    long size = files.Sum(f => new FileInfo(LocalPath(programm, version, f)).Length);
                    result = new[]
                    {
                        new XElement(Ns + "ReleaseNotes", (string)newest.Element("ReleaseNotes")),
                        new XElement(Ns + "Version", version),
                        new XElement(Ns + "Size", $"{size / 1024.0:0.##} KB")
                    };
                    break;
                case "GetUpdate":
                    result = new[]
                    {
                        new XElement(Ns + "PrimaryExe", (string)newest.Attribute("PrimaryExe")),
                        new XElement(Ns + "Files", files.Select(f => new XElement(Ns + "File",
                            new XElement(Ns + "Path", f),
                            new XElement(Ns + "URL", baseUrl + string.Join("/", $@"{programm}\{version}\{f}".Split('\\').Select(Uri.EscapeDataString))))))
                    };
                    break;
                default:
                    throw new NotSupportedException(operation);
            }
            Write(response, new XElement(Ns + (operation + "Response"), new XElement(Ns + (operation + "Result"), result)));
        }

        string LocalPath(string programm, string version, string path)
        {
            return Path.Combine(dataFolder, programm, version, path.Replace('\\', Path.DirectorySeparatorChar));
        }

        void ServeFile(Uri url, HttpListenerResponse response)
        {
            string path = Path.GetFullPath(Path.Combine(dataFolder, Uri.UnescapeDataString(url.AbsolutePath.TrimStart('/'))));
            if (!path.StartsWith(dataFolder) || !File.Exists(path))
            {
                response.StatusCode = 404;
                return;
            }
            response.ContentLength64 = new FileInfo(path).Length;
            using (FileStream file = File.OpenRead(path))
            {
                file.CopyTo(response.OutputStream);
            }
        }

        static void Write(HttpListenerResponse response, XElement body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting));
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

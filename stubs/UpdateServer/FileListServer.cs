// Stand-in for the update server of AutoUpgrade.exe (001), which is outside this repo.
// Serves the files of one folder over HTTP on 127.0.0.1 (GET, HEAD); the folder's UpgradeList.xml
// is the file list the updater reads: <UpgradeList Version=".."><UpdateContent>..</UpdateContent>
// <File Name="relative/path" Size=".." MD5=".." /></UpgradeList>. WriteList makes that list from the folder.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Threading;
using System.Xml.Linq;

namespace UpdateServer
{
    public class FileListServer
    {
        public const string ListFileName = "UpgradeList.xml";

        private readonly string _folder;
        private readonly HttpListener _listener = new HttpListener();

        public FileListServer(string folder, int port)
        {
            _folder = Path.GetFullPath(folder);
            _listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
        }

        /// <summary>Writes UpgradeList.xml in the folder: every other file there, with its size and MD5.</summary>
        public static void WriteList(string folder, string version, string updateContent)
        {
            folder = Path.GetFullPath(folder);
            var files = Directory.GetFiles(folder, "*", SearchOption.AllDirectories)
                .Where(f => !string.Equals(Path.GetFileName(f), ListFileName, StringComparison.OrdinalIgnoreCase))
                .OrderBy(f => f, StringComparer.Ordinal)
                .Select(f => new XElement("File",
                    new XAttribute("Name", f.Substring(folder.Length + 1).Replace(Path.DirectorySeparatorChar, '/')),
                    new XAttribute("Size", new FileInfo(f).Length),
                    new XAttribute("MD5", Md5(f))));
            new XDocument(new XElement("UpgradeList", new XAttribute("Version", version),
                new XElement("UpdateContent", updateContent ?? ""), files)).Save(Path.Combine(folder, ListFileName));
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return; // listener closed
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            var response = context.Response;
            try
            {
                string name = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.TrimStart('/'));
                string path = Path.GetFullPath(Path.Combine(_folder, name.Replace('/', Path.DirectorySeparatorChar)));
                bool found = path.StartsWith(_folder + Path.DirectorySeparatorChar) && File.Exists(path);
                Console.WriteLine("{0:HH:mm:ss} {1} /{2} {3}", DateTime.Now, context.Request.HttpMethod, name, found ? 200 : 404);
                if (!found)
                {
                    response.StatusCode = 404;
                    return;
                }
                byte[] data = File.ReadAllBytes(path);
                response.ContentType = "application/octet-stream";
                response.ContentLength64 = data.Length;
                if (context.Request.HttpMethod != "HEAD")
                    response.OutputStream.Write(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                response.StatusCode = 500;
            }
            finally
            {
                response.Close();
            }
        }

        private static string Md5(string file)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(file))
            {
                return string.Concat(md5.ComputeHash(stream).Select(b => b.ToString("x2")));
            }
        }
    }
}

// Stand-in for the update server of AutoUpgrade.exe (001), which is outside this repo.
// Usage: UpdateServer.exe <folder> [port] [version] [update text]
//   folder: the files of the newer version (paths relative to the install folder), plus UpgradeList.xml;
//   port:   default from App.config "Port";
//   version (and update text): when given, UpgradeList.xml is (re)written from the folder's files first.
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace UpdateServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 1 || !Directory.Exists(args[0]))
            {
                Console.WriteLine("Usage: UpdateServer.exe <folder> [port] [version] [update text]");
                return 1;
            }
            int port = args.Length > 1 ? int.Parse(args[1]) : int.Parse(ConfigurationManager.AppSettings["Port"] ?? "8090");
            if (args.Length > 2)
                FileListServer.WriteList(args[0], args[2], args.Length > 3 ? args[3] : "");
            var server = new FileListServer(args[0], port);
            server.Start();
            Console.WriteLine("Update server on http://127.0.0.1:{0}/ serving {1}", port, Path.GetFullPath(args[0]));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}

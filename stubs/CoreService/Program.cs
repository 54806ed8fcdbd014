// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. Starts the host on
// 127.0.0.1 (port: first argument, else Port of CoreService.exe.config, else 8733) with the store of
// data/store.json beside the program, and runs until stopped (Ctrl+C).
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;

namespace CoreService
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            string setting = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Port"];
            int port = string.IsNullOrWhiteSpace(setting) ? 8733 : int.Parse(setting);
            string dataFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "store.json");
            ServiceHost host = CoreServiceHost.Open(port, dataFile);
            Console.WriteLine("核心服务替身：{0}", dataFile);
            foreach (Type contract in host.Description.Endpoints[0].Contract.ContractType.GetInterfaces().OrderBy(p => p.Name))
            {
                Console.WriteLine("  {0}{1}", host.BaseAddresses[0], contract.Name);
            }
            new ManualResetEvent(false).WaitOne();
        }
    }
}

/*
 * Entry point that hands a single ClearDTService instance to the service control manager through
 * ServiceBase.Run, which blocks while the service runs.
 */
using System.ServiceProcess;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new ClearDTService() 
			};
            ServiceBase.Run(ServicesToRun);
        }
    }
}

/*
 * Runs as a Windows service: on start it opens a WCF host for ReImportService, starts a
 * ClearDTServiceThread and logs the host's endpoint addresses; on stop it stops the thread, closes
 * the host and logs that. Each field is null-checked and then cleared, so a stop with nothing
 * started, or a second stop, only logs.
 */
using System.Linq;
using System.ServiceModel;
using System.ServiceProcess;
using BraleVo.LogManager;
using ZenreFen.FISP.Interface.Clear.ReImport;
using ZenreFen.FISP.ServiceMonitor;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    /// <summary>
    /// 清算状态回填服务 ClearDTBackFill: runs ClearDTServiceThread on its schedule and hosts the WCF
    /// ReImportService at the endpoint of the config file (system.serviceModel/services).
    /// </summary>
    public class ClearDTService : ServiceBase
    {
        private ClearDTServiceThread _thread;

        private ServiceHost _host;

        public ClearDTService()
        {
            ServiceName = "ClearDTBackFill";
        }

        protected override void OnStart(string[] args)
        {
            log4net.Config.XmlConfigurator.Configure();
            // The host takes its endpoints from the config file; if Open throws, the thread is
            // never started and the exception makes the service fail to start.
            _host = new ServiceHost(typeof(ReImportService));
            _host.Open();
            _thread = new ClearDTServiceThread();
            _thread.Start();
            SimpleLogger.Log(MonitorConstValues._pathName, ClearDTServiceThread._folderName_Check_Info, "#清算回填服务启动, ReImportService: "
                + string.Join(", ", _host.Description.Endpoints.Select(p => p.Address.ToString())));
        }

        protected override void OnStop()
        {
            if (_thread != null)
            {
                _thread.Stop();
                _thread = null;
            }
            if (_host != null)
            {
                _host.Close();
                _host = null;
            }
            SimpleLogger.Log(MonitorConstValues._pathName, ClearDTServiceThread._folderName_Check_Info, "#清算回填服务停止");
        }
    }
}

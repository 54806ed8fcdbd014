using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Threading;
using BraleVo.LogManager;

namespace ZenreFen.FISP.ServiceMonitor
{
    /// <summary>
    /// The worker thread of a monitored service: from Start to Stop it runs Process() at each time
    /// of day listed in the setting "schedule" (HH:mm, comma separated; 13:00 and 16:30 when unset).
    /// </summary>
    public abstract class ThreadBase
    {
        private const string _folderName = "Info_Service_Thread";

        private readonly int _serviceId;

        private readonly ManualResetEvent _stopEvent = new ManualResetEvent(false);

        private Thread _thread;

        protected ThreadBase(int serviceId)
        {
            _serviceId = serviceId;
        }

        /// <summary>
        /// One scheduled run; returns whether it succeeded.
        /// </summary>
        protected abstract bool Process();

        /// <summary>
        /// Starts the thread that waits for each scheduled time.
        /// </summary>
        public void Start()
        {
            _stopEvent.Reset();
            _thread = new Thread(Run);
            _thread.Name = "Service" + _serviceId;
            _thread.IsBackground = true;
            _thread.Start();
        }

        /// <summary>
        /// Stops the thread; a run in progress is finished first.
        /// </summary>
        public void Stop()
        {
            _stopEvent.Set();
            if (_thread != null)
            {
                _thread.Join();
                _thread = null;
            }
        }

        /// <summary>
        /// The times of day of the setting "schedule".
        /// </summary>
        private static List<TimeSpan> ReadSchedule()
        {
            string schedule = ConfigurationManager.AppSettings["schedule"];
            if (string.IsNullOrWhiteSpace(schedule))
            {
                schedule = "13:00,16:30";
            }
            return schedule.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(p => TimeSpan.ParseExact(p.Trim(), @"h\:mm", CultureInfo.InvariantCulture))
                .OrderBy(p => p).ToList();
        }

        /// <summary>
        /// The first scheduled time after the given moment.
        /// </summary>
        private static DateTime NextRunTime(DateTime now, List<TimeSpan> times)
        {
            foreach (TimeSpan time in times)
            {
                if (now.Date + time > now) return now.Date + time;
            }
            return now.Date.AddDays(1) + times[0];
        }

        private void Run()
        {
            List<TimeSpan> times = ReadSchedule();
            SimpleLogger.Log(MonitorConstValues._pathName, _folderName, "服务" + _serviceId + "启动, 执行时间: "
                + string.Join(",", times.Select(p => p.ToString(@"hh\:mm"))));
            while (true)
            {
                DateTime next = NextRunTime(DateTime.Now, times);
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName, "下次执行: " + next.ToString("yyyy-MM-dd HH:mm"));
                // Waits in steps of at most a minute, so a change of the clock is noticed.
                while (DateTime.Now < next)
                {
                    TimeSpan wait = next - DateTime.Now;
                    if (wait > TimeSpan.FromMinutes(1)) wait = TimeSpan.FromMinutes(1);
                    if (wait < TimeSpan.Zero) wait = TimeSpan.Zero;
                    if (_stopEvent.WaitOne(wait))
                    {
                        SimpleLogger.Log(MonitorConstValues._pathName, _folderName, "服务" + _serviceId + "停止");
                        return;
                    }
                }
                try
                {
                    bool success = Process();
                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName, "执行" + (success ? "成功" : "失败"));
                }
                catch (Exception ex)
                {
                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName, "执行异常: " + ex.Message + ex.StackTrace);
                }
            }
        }
    }
}

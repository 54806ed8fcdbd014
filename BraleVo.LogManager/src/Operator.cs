/*
 * Wraps two log4net loggers behind a lazily created singleton: "functionlog" for info and error
 * entries, and "winformlog" for WinForms errors. Info entries depend on the IsOpenInfoLog app
 * setting, which is read once when the singleton is built. Error entries are written regardless of
 * that setting. Instance uses double-checked locking on a volatile field.
 */
using System;
using log4net;
using System.Configuration;

namespace BraleVo.LogManager
{
    public class Operator
    {
        private static readonly ILog _log = log4net.LogManager.GetLogger("functionlog");
        
        private static readonly ILog _logwinform = log4net.LogManager.GetLogger("winformlog");
        private static volatile Operator instance;
        private static object locker = new object();
        private bool _isOpenInfoLog = true;
        private Operator() {
            // The setting is read once, so later configuration changes have no effect on this
            // instance.
            _isOpenInfoLog = IsOpenInfoLog();
        }

        public static Operator Instance
        {
            get
            {
                // The unlocked check skips the lock once the instance exists. The second check
                // inside the lock stops two racing threads from both constructing it.
                if (instance == null)
                {
                    lock (locker)
                    {
                        if (instance == null)
                        {
                            instance = new Operator();
                        }
                    }
                }
                return instance;
            }
        }

        public void WriteInfoLog(string infoMessage)
        {
            try
            {
                if (_isOpenInfoLog)
                {
                    _log.Info(infoMessage);
                }
                
            }
            catch { }
            
        }
        public void WriteErorrLog(string errorMessage)
        {
            try
            {
                _log.Error(errorMessage);
            }
            catch { }
        }

        /// <summary>
        /// 是否打开普通日志 
        /// </summary>
        /// <returns></returns>
        private bool IsOpenInfoLog()
        {
            try
            {
                string v = ConfigurationManager.AppSettings.Get("IsOpenInfoLog");
                if (!string.IsNullOrEmpty(v))
                {
                    // "false" in any letter case disables info logging. An unparseable value such
                    // as "yes" throws, and the catch returns true.
                    return Convert.ToBoolean(v);
                }
            }
            catch {

                return true;
            }
            // A missing or empty setting leaves info logging on.
            return true;
        }

        public void WriteWinformErorrLog(string errorMessage)
        {
            try
            {
                _logwinform.Error(errorMessage);
            }
            catch { }
        }
    }
}

/*
 * Appends timestamped lines to one file per day under a base folder. The static constructor sets
 * that folder from the message_log_path app setting, or from the application base directory when
 * the setting is empty. For example, Log("Orders", "sync", "x") appends to
 * <base>\Orders\sync\sync_yyyyMMdd.log. Failures are swallowed.
 */
using System;
using System.Configuration;
using System.IO;

namespace BraleVo.LogManager
{
    public class SimpleLogger
    {
        private static string _path = AppDomain.CurrentDomain.BaseDirectory;
        public static void Log(string folderName, string fileName, string msg)
        {
            String path = "";
            try
            {
                // fileName is used both as a subfolder name and as the prefix of the file name.
                path = Path.Combine(_path, string.Format(folderName + "\\" + fileName));
                //日志保存路径不存在，自动创建
                if (!(Directory.Exists(path)))
                {
                    Directory.CreateDirectory(path);
                }

                // The date part comes from the local clock, so a new file starts each local day.
                String textpath = Path.Combine(path, string.Format("{0}_{1}.log", fileName, DateTime.Now.ToString("yyyyMMdd")));
                msg = string.Format("{0}   {1}{2}", DateTime.Now, msg, Environment.NewLine);
                File.AppendAllText(textpath, msg);
            }
            catch
            { }
        }

        static SimpleLogger()
        {
            Init();
        }

        private static void Init()
        {
            try
            {
                string logpath = ConfigurationManager.AppSettings.Get("message_log_path");
                if (string.IsNullOrEmpty(logpath))
                {
                    logpath = AppDomain.CurrentDomain.BaseDirectory;
                }
                // If reading the configuration throws, _path keeps the base directory set by the
                // field initializer.
                _path = logpath;
            }
            catch (Exception)
            {
            }
        }
    }
}

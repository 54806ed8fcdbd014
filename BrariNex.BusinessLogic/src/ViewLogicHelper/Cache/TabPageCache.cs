/*
 * Keeps a process-wide list of recently opened pages, saved as TabPageModel.json in the
 * application base directory. The static constructor loads the file once, keeping only entries
 * whose Text matches a caption in the current user's menu. It then starts two background threads.
 * One trims the list to the five newest by CreateTime every five seconds. The other writes the
 * list to the file at start and then every ten minutes. Add records a page, or refreshes the time
 * of one with the same Text.
 */
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BraleVo.LogManager;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace BrariNex.BusinessLogic.ViewLogicHelper.Cache
{
    public class TabPageCache
    {
        private const int PAGE_MAX = 5;
        private static string _filePath = null;
        private static List<TabPageModel> _lstTabPage = null;
        private static JsonSerializerSettings _defaultSettings = null;

        /// <summary>
        /// Runs on first use of the class. Read needs TransferHelper.CurrentUserMenu, so with no
        /// menu available nothing is loaded. An exception here is rethrown, and the class then
        /// fails to initialize.
        /// </summary>
        static TabPageCache()
        {
            _filePath = string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, "TabPageModel.json");
            _lstTabPage = new List<TabPageModel>();
            _defaultSettings = CreateDefault();
            try {
                Read();
                InitRefeshJobThread();
                InitWriteJobThread();
            } catch (Exception) {
                throw;
            }
        }

        public static string FilePath
        {
            get { return _filePath; }
        }

        /// <summary>
        /// Returns the live list. A trim assigns a new list to the field, so a reference taken
        /// earlier no longer follows later changes.
        /// </summary>
        public static List<TabPageModel> GetList()
        {
            return _lstTabPage;
        }

        static void Read()
        {
            try {
                if (File.Exists(_filePath)) {
                    List<TabPageModel> lstTab = new List<TabPageModel>();
                    using (StreamReader tmpReader = File.OpenText(_filePath)) {
                        string json = tmpReader.ReadToEnd();
                        // An empty or blank file leaves the list empty.
                        if (string.IsNullOrWhiteSpace(json)) {
                            return;
                        }
                        lstTab = JsonConvert.DeserializeObject<List<TabPageModel>>(json, _defaultSettings);
                        tmpReader.Close();
                    }

                    if (null != lstTab && lstTab.Count > 0) {
                        foreach (TabPageModel item in lstTab) {
                            // An entry is kept only if some menu item's Caption equals its Text
                            // exactly.
                            if (null != TransferHelper.CurrentUserMenu && null != TransferHelper.CurrentUserMenu.FirstOrDefault(p => {
                                return p.Caption == item.Text;
                            })) {
                                _lstTabPage.Add(item);
                            }
                        }
                    }

                }
            } catch (Exception ex) {
                LogTrigger.WriteWinformErorrLog(ex, "【TabPageCache.Read】");
            }
        }

        public static void Write()
        {
            try {
                if (File.Exists(_filePath)) {
                    // The old file is deleted first, so when the list is null no file remains.
                    File.Delete(_filePath);
                }
                if (null == _lstTabPage) {
                    return;
                }

                // Dates are written in the \/Date(...)\/ form and null properties are omitted, the
                // same settings used for reading.
                var json = JsonConvert.SerializeObject(_lstTabPage, CreateDefault());

                using (StreamWriter writer = File.CreateText(_filePath)) {
                    writer.Write(json);
                    writer.Flush();
                    writer.Close();
                }
            } catch (Exception ex) {
                LogTrigger.WriteWinformErorrLog(ex, "【TabPageCache.Write】");
            }
        }

        public static void Add(TabPageModel pageModel)
        {
            // Only the incoming Text is trimmed, and stored Texts are compared as they are. A
            // match keeps its other fields and only gets CreateTime set to now.
            TabPageModel m_tabPage = _lstTabPage.FirstOrDefault(o => o.Text == pageModel.Text.Trim());
            if (null != m_tabPage) {
                m_tabPage.CreateTime = DateTime.Now;
                return;
            }
            _lstTabPage.Add(pageModel);
        }

        private static void Refesh()
        {
            try {
                while (true) {
                    if (null != _lstTabPage && _lstTabPage.Count > PAGE_MAX) {
                        // Example: seven entries become the five with the latest CreateTime,
                        // ordered newest first.
                        _lstTabPage = _lstTabPage.OrderByDescending(o => o.CreateTime).Take(PAGE_MAX).ToList();
                    }
                    Thread.Sleep(5000);
                }
            } catch (Exception ex) {
                LogTrigger.WriteWinformErorrLog(ex, "【TabPageCache.Refesh】");
            }
        }

        private static void InitRefeshJobThread()
        {
            // Background threads do not keep the process alive when the application exits.
            Thread _thread = new Thread(Refesh) {
                IsBackground = true
            };
            _thread.Start();
        }

        private static void InitWriteJobThread()
        {
            Thread _thread = new Thread(WriteJob) {
                IsBackground = true
            };
            _thread.Start();
        }

        private static void WriteJob()
        {
            while (true) {
                // The first save happens as soon as the thread starts, right after Read.
                Write();
                //10分钟执行一次
                Thread.Sleep(600 * 1000);
            }
        }

        private static JsonSerializerSettings CreateDefault()
        {
            return new JsonSerializerSettings {
               DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
               NullValueHandling = NullValueHandling.Ignore,
            };
        }

    }


    /// <summary>
    /// 最近使用的窗体信息
    /// </summary>
    public class TabPageModel
    {
        /// <summary>
        /// 窗体标题
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 视图标识
        /// </summary>
        public string ViewName { get; set; }
        /// <summary>
        /// 视图类型
        /// </summary>
        public OpenViewType ShowType { get; set; }
        /// <summary>
        /// 外部进程文件名称
        /// </summary>
        public string ExternalFileName { get; set; }
        /// <summary>
        /// 外部进程参数
        /// </summary>
        public string Arguments { get; set; }
    }
}

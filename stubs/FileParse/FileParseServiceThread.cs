// STAND-IN for the clearing-file parser (ZenreFen.FISP.FileParse.WinService), another program of
// the system that is not in this repository. Only the member that ReImportService calls is here.
// It is compiled into the clearing service (030) and uses its data layer and config.
//
// It loads today's confirmation records from plain text files into TB_BUSINCFM / TB_ACCOUNTCFM and
// records the import flow (LastServiceId) per TA, which is what the backfill then picks up:
//   <clear_file_path>/<yyyyMMdd>/<TA>_BUSINCFM.txt     trade confirmations of one TA
//   <clear_file_path>/<yyyyMMdd>/<TA>_ACCOUNTCFM.txt   account confirmations of one TA
// The first line names the columns (entity property names, e.g. InvestAppSheetNo|BusinessCode|
// ReturnCode|...), each further line holds one record; fields are separated by '|', an empty
// field is left unset. A TA's rows of the day are replaced by its file's records.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using BraleVo.LogManager;
using ObvaRia.Business.Ado;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;
using ZenreFen.FISP.ServiceMonitor;

namespace ZenreFen.FISP.FileParse.WinService
{
    public class FileParseServiceThread
    {
        private const string _folderName = "Info_FileParse";

        /// <summary>
        /// Imports today's clearing confirmation files. The stand-in has no remote site to fetch
        /// files from, so it reads the local folder whatever isDownload says.
        /// </summary>
        /// <param name="isDownload"></param>
        public void Execute_Clear_File_RemoteMode(bool isDownload)
        {
            DateTime today = DateTime.Today;
            string workdate = today.ToString("yyyyMMdd");
            string root = ConfigurationManager.AppSettings["clear_file_path"];
            if (string.IsNullOrWhiteSpace(root)) root = "ClearFiles";
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, root, workdate);
            if (!Directory.Exists(folder))
            {
                throw new DirectoryNotFoundException("清算文件目录不存在: " + folder);
            }
            string flowId = ConfigurationManager.AppSettings["LastServiceId"];

            var files = Directory.GetFiles(folder, "*.txt")
                .Select(p => new { Path = p, Name = Path.GetFileNameWithoutExtension(p) })
                .Where(p => p.Name.EndsWith("_BUSINCFM", StringComparison.OrdinalIgnoreCase)
                         || p.Name.EndsWith("_ACCOUNTCFM", StringComparison.OrdinalIgnoreCase))
                .GroupBy(p => p.Name.Substring(0, p.Name.LastIndexOf('_')))
                .OrderBy(p => p.Key).ToList();
            if (files.Count == 0)
            {
                throw new FileNotFoundException("没有清算文件: " + folder);
            }

            foreach (var ta in files)
            {
                DatabaseConnection conn = DbManager.CreateEMFISPDBConnection();
                try
                {
                    conn.BeginTrasaction();
                    int count = 0;
                    foreach (var file in ta)
                    {
                        if (file.Name.EndsWith("_BUSINCFM", StringComparison.OrdinalIgnoreCase))
                        {
                            count += Load<BusinCfm>(conn, "TB_BUSINCFM", file.Path, ta.Key, workdate);
                        }
                        else
                        {
                            count += Load<AccountCfm>(conn, "TB_ACCOUNTCFM", file.Path, ta.Key, workdate);
                        }
                    }
                    RecordFlow(conn, flowId, ta.Key, today);
                    conn.Commit();
                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName, "TA " + ta.Key + " 导入确认记录 " + count + " 条");
                }
                catch
                {
                    conn.RollBack();
                    throw;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Replaces the TA's rows of the day in the table by the file's records.
        /// </summary>
        private static int Load<T>(DatabaseConnection conn, string table, string path, string ta, string workdate) where T : class, new()
        {
            string[] lines = File.ReadAllLines(path, Encoding.UTF8).Where(p => p.Trim().Length > 0).ToArray();
            if (lines.Length == 0) throw new InvalidDataException("清算文件为空: " + path);

            PropertyInfo[] columns = lines[0].Split('|').Select(p =>
            {
                PropertyInfo property = typeof(T).GetProperty(p.Trim(), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null) throw new InvalidDataException("清算文件 " + Path.GetFileName(path) + " 有未知字段: " + p);
                return property;
            }).ToArray();

            Database db = conn.GetDatabase();
            DbCommand cmd = db.GetSqlStringCommand("delete from OBVARIA." + table + " where TRANSACTIONCFMDATE=:TRANSACTIONCFMDATE and REGISTRARCODE2=:REGISTRARCODE2");
            db.AddInParameter(cmd, ":TRANSACTIONCFMDATE", DbType.AnsiString, workdate);
            db.AddInParameter(cmd, ":REGISTRARCODE2", DbType.AnsiString, ta);
            db.ExecuteNonQuery(cmd);

            for (int i = 1; i < lines.Length; i++)
            {
                string[] fields = lines[i].Split('|');
                if (fields.Length != columns.Length)
                {
                    throw new InvalidDataException("清算文件 " + Path.GetFileName(path) + " 第" + (i + 1) + "行字段数不符");
                }
                T record = new T();
                // Defaults of a parsed record: the TA of the file, the day of the import, enabled.
                Set(record, "RegistrarCode2", ta);
                Set(record, "TransactionCfmDate", workdate);
                Set(record, "IsEnabled", 1);
                Set(record, "CreateTime", DateTime.Now);
                Set(record, "UpdateTime", DateTime.Now);
                for (int j = 0; j < columns.Length; j++)
                {
                    if (fields[j].Length == 0) continue;
                    Type type = Nullable.GetUnderlyingType(columns[j].PropertyType) ?? columns[j].PropertyType;
                    object value = type == typeof(DateTime)
                        ? DateTime.ParseExact(fields[j], new[] { "yyyyMMdd", "yyyyMMddHHmmss", "yyyy-MM-dd HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None)
                        : Convert.ChangeType(fields[j], type, CultureInfo.InvariantCulture);
                    columns[j].SetValue(record, value, null);
                }
                CoreBizAdo<T>.Instance.Insert(conn, record);
            }
            return lines.Length - 1;
        }

        /// <summary>
        /// Marks the import of the TA done today (flow row with REMARK = TA, STATUS 1).
        /// </summary>
        private static void RecordFlow(DatabaseConnection conn, string flowId, string ta, DateTime today)
        {
            Database db = conn.GetDatabase();
            DbCommand cmd = db.GetSqlStringCommand("update OBVARIA.TB_DATABACKFILL set STATUS='1' where EXECUTEDATE=:EXECUTEDATE and FLOWID=:FLOWID and REMARK=:REMARK");
            db.AddInParameter(cmd, ":EXECUTEDATE", DbType.Date, today);
            db.AddInParameter(cmd, ":FLOWID", DbType.AnsiString, flowId);
            db.AddInParameter(cmd, ":REMARK", DbType.AnsiString, ta);
            if (db.ExecuteNonQuery(cmd) == 0)
            {
                ServiceFlowAdo.Insert(conn, new ServiceFlow { ExecuteDate = today, FlowId = flowId, FlowName = "清算文件导入", Status = "1", Remark = ta });
            }
        }

        private static void Set(object record, string name, object value)
        {
            PropertyInfo property = record.GetType().GetProperty(name);
            if (property != null) property.SetValue(record, value, null);
        }
    }
}

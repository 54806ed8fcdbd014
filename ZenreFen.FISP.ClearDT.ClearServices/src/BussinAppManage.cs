/*
 * Reads and updates business application rows in TB_BUSINAPP, always keyed by the investor
 * application sheet number. GetListApp has two overloads. One opens and closes its own connection;
 * the other runs on a connection the caller owns and leaves it open, so it can take part in the
 * caller's unit of work. The two update methods also take the caller's connection. One writes the
 * return code, error detail and deal status; the other writes only the return code and error
 * detail and leaves DEALSTATUS untouched. Every method logs failures to the error folder and
 * rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Ado;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    public class BussinAppManage
    {
        /// <summary>
        /// 根据投资人申请单编号查询业务申请
        /// </summary>
        /// <param name="investappsheetno"></param>
        /// <returns></returns>
        public static List<BusinApp> GetListApp(string investappsheetno)
        {
            DatabaseConnection conn = null;
            // The initial empty list is always replaced before the return, because any failure
            // rethrows instead of falling through.
            List<BusinApp> listApp = new List<BusinApp>();
            try
            {
                conn = DbManager.CreateEMFISPDBConnection();
                string strCmd = string.Format("select * from obvaria.TB_BUSINAPP a where a.INVESTAPPSHEETNO=? ");
                listApp = BusinAppAdo.FetchQueryList(conn, strCmd, new object[] { investappsheetno });
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "获得BusinApp表数据出错" + ex.Message + ex.StackTrace + "");
                throw;
            }
            finally { if (conn != null) { conn.Close(); } }
            return listApp;
        }

        /// <summary>
        /// Runs the same query as the overload above, but on a connection the caller opened. There
        /// is no finally block here, so the caller must close the connection.
        /// </summary>
        public static List<BusinApp> GetListApp(DatabaseConnection conn, string investappsheetno)
        {
            List<BusinApp> listApp = new List<BusinApp>();
            try
            {
                string strCmd = string.Format("select * from obvaria.TB_BUSINAPP a where a.INVESTAPPSHEETNO=? ");
                listApp = BusinAppAdo.FetchQueryList(conn, strCmd, new object[] { investappsheetno });
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "获得BusinApp表数据出错" + ex.Message + ex.StackTrace + "");
                throw;
            }
            return listApp;
        }
        /// <summary>
        /// 交易确认回填交易状态
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="investappsheetno">投资人申请单编号</param>
        /// <returns></returns>
        public static bool BackfillBusinAppState(DatabaseConnection conn, string investappsheetno, string returnCode, string errorDetail, string dealStatus)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                // Sets RETURNCODE, ERRORDETAIL and DEALSTATUS in one statement and stamps
                // UPDATETIME with sysdate. The bindings below follow the same order as the
                // placeholders in the statement.
                sb.Append("Update OBVARIA.TB_BUSINAPP set RETURNCODE=:RETURNCODE,UPDATETIME=sysdate,ERRORDETAIL=:ERRORDETAIL,DEALSTATUS=:DEALSTATUS ");
                sb.Append("where INVESTAPPSHEETNO=:INVESTAPPSHEETNO  ");

                Database db = conn.GetDatabase();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                db.AddInParameter(cmd, ":RETURNCODE", System.Data.DbType.AnsiString, returnCode);
                db.AddInParameter(cmd, ":ERRORDETAIL", System.Data.DbType.AnsiString, errorDetail);
                db.AddInParameter(cmd, ":DEALSTATUS", System.Data.DbType.AnsiString, dealStatus);
                db.AddInParameter(cmd, ":INVESTAPPSHEETNO", System.Data.DbType.AnsiString, investappsheetno);
                int effectRow = db.ExecuteNonQuery(cmd);
                // False when no TB_BUSINAPP row has this sheet number.
                return effectRow > 0 ? true : false;
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, " 交易确认回填BusinApp表出错" + ex.Message + ex.StackTrace + "");
                throw;
            }
        }

        /// <summary>
        /// 恢复解冻数据
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="investappsheetno"></param>
        /// <param name="returnCode"></param>
        /// <param name="errorDetail"></param>
        /// <returns></returns>
        public static bool RestoreBusinAppState(DatabaseConnection conn, string investappsheetno, string returnCode, string errorDetail)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                // Unlike BackfillBusinAppState, DEALSTATUS is not in the SET list. A restore
                // therefore keeps the deal status the row already has and replaces only the return
                // code and error detail.
                sb.Append("Update OBVARIA.TB_BUSINAPP set RETURNCODE=:RETURNCODE,UPDATETIME=sysdate,ERRORDETAIL=:ERRORDETAIL ");
                sb.Append("where INVESTAPPSHEETNO=:INVESTAPPSHEETNO  ");

                Database db = conn.GetDatabase();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                db.AddInParameter(cmd, ":RETURNCODE", System.Data.DbType.AnsiString, returnCode);
                db.AddInParameter(cmd, ":ERRORDETAIL", System.Data.DbType.AnsiString, errorDetail);
                db.AddInParameter(cmd, ":INVESTAPPSHEETNO", System.Data.DbType.AnsiString, investappsheetno);
                int effectRow = db.ExecuteNonQuery(cmd);
                // True when any row with the sheet number changed.
                return effectRow > 0 ? true : false;
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, " 恢复回填交易状态BusinApp表出错" + ex.Message + ex.StackTrace + "");
                throw;
            }

        }

    }
}

/*
 * Writes and reads account application rows in TB_BUSINACCOUNTAPP, keyed by the investor
 * application sheet number. The backfill method runs on a connection the caller supplies. It can
 * therefore share that caller's connection and any transaction on it, and it leaves closing to the
 * caller. The lookup method opens and closes its own connection. Both log failures to the error
 * folder and rethrow.
 */
using System;
using System.Linq;
using System.Text;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Ado;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    public class BusinAccountAppManage
    {

        /// <summary>
        /// 账户确认回填TB_BUSINACCOUNTAPP表
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="investappsheetno"></param>
        /// <param name="returnCode"></param>
        /// <param name="dealstatus"></param>
        /// <param name="errorDetail"></param>
        /// <returns></returns>
        public static bool BackfillBusinAccountAppState(DatabaseConnection conn, string investappsheetno, string returnCode, string dealstatus, string errorDetail)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                // The three values are bound as named ANSI-string parameters below. UPDATETIME
                // takes the database clock through sysdate, not a parameter.
                sb.Append("Update OBVARIA.TB_BUSINACCOUNTAPP set RETURNCODE=:RETURNCODE,DEALSTATUS=:DEALSTATUS,UPDATETIME=sysdate,ERRORDETAIL=:ERRORDETAIL ");
                sb.Append("where INVESTAPPSHEETNO=:INVESTAPPSHEETNO  ");

                Database db = conn.GetDatabase();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                db.AddInParameter(cmd, ":RETURNCODE", System.Data.DbType.AnsiString, returnCode);
                db.AddInParameter(cmd, ":DEALSTATUS", System.Data.DbType.AnsiString, dealstatus);
                db.AddInParameter(cmd, ":ERRORDETAIL", System.Data.DbType.AnsiString, errorDetail);
                // Every row with this sheet number is updated; nothing in the statement limits it
                // to one row.
                db.AddInParameter(cmd, ":INVESTAPPSHEETNO", System.Data.DbType.AnsiString, investappsheetno);
                int effectRow = db.ExecuteNonQuery(cmd);
                // True when at least one row changed. An unknown sheet number updates nothing and
                // returns false rather than throwing.
                return effectRow > 0 ? true : false;
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "账户确认回填TB_BUSINACCOUNTAPP表出错 " + ex.Message + ex.StackTrace + "");
                throw;
            }

        }

        /// <summary>
        /// 查询TB_BUSINACCOUNTAPP数据
        /// </summary>
        /// <param name="investappsheetno"></param>
        /// <returns></returns>
        public static BusinAccountApp GetBusinAccountApp(string investappsheetno)
        {
            DatabaseConnection conn = null;
            BusinAccountApp businAccountApp = new BusinAccountApp();
            try
            {
                conn = DbManager.CreateEMFISPDBConnection();
                string strCmd = string.Format("SELECT * FROM  OBVARIA.TB_BUSINACCOUNTAPP where INVESTAPPSHEETNO=? ");
                // This query uses a positional placeholder, unlike the named parameters of the
                // update. Whatever FetchQuery returns replaces the empty instance created above,
                // and any failure rethrows before the return.
                businAccountApp = BusinAccountAppAdo.FetchQuery(conn, strCmd, new object[] { investappsheetno });
            }
            catch (Exception ex)
            {

                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "获得TB_BUSINACCOUNTAPP表数据出错 " + ex.Message + ex.StackTrace + "");
                throw;
            }
            finally { if (conn != null) { conn.Close(); } }
            return businAccountApp;
        }
    }
}

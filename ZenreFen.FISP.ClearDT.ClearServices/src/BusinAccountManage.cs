/*
 * Backfills the TA account and transaction account identifiers onto TB_BUSINACCOUNT rows after
 * account confirmation, matching on the investor application sheet number. It runs on the caller's
 * connection and never closes it. It logs any error to the error folder and rethrows.
 */
using System;
using System.Linq;
using System.Text;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Ado;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    public class BusinAccountManage
    {
        /// <summary>
        /// 账户确认回填TB_BUSINACCOUNT表
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="investappsheetno"></param>
        ///  <param name="taaccountid"></param>
        ///   <param name="transactionaccountid"></param>
        /// <returns></returns>
        public static bool BackfillBusinAccountInfo(DatabaseConnection conn, string investappsheetno, string taaccountid, string transactionaccountid)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                // UPDATETIME comes from the database's sysdate, and the two account identifiers
                // are bound as ANSI strings below.
                sb.Append("Update OBVARIA.TB_BUSINACCOUNT set TAACCOUNTID=:TAACCOUNTID,TRANSACTIONACCOUNTID=:TRANSACTIONACCOUNTID,UPDATETIME=sysdate ");
                sb.Append("where INVESTAPPSHEETNO=:INVESTAPPSHEETNO  ");

                Database db = conn.GetDatabase();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sb.ToString());

                db.AddInParameter(cmd, ":TAACCOUNTID", System.Data.DbType.AnsiString, taaccountid);
                db.AddInParameter(cmd, ":TRANSACTIONACCOUNTID", System.Data.DbType.AnsiString, transactionaccountid);
                db.AddInParameter(cmd, ":INVESTAPPSHEETNO", System.Data.DbType.AnsiString, investappsheetno);

                int effectRow = db.ExecuteNonQuery(cmd);
                // Returns false when no row carries the sheet number. A missed match is thereby
                // told apart from a database error, which throws instead.
                return effectRow > 0 ? true : false;
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "账户确认回填TB_BUSINACCOUNT表出错 " + ex.Message + ex.StackTrace + "");
                throw;
            }
        }


    }
}

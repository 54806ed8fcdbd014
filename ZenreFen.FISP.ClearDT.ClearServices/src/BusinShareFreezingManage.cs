/*
 * Toggles the ISENABLED flag on TB_BUSINSHAREFREEZING rows for one investor application sheet
 * number. The unfreeze method sets the flag to 0 and the restore method sets it to 1. Apart from
 * that value the two statements are identical, so the restore undoes an unfreeze for rows that
 * held 1 before. Both run on the caller's connection, stamp UPDATETIME with sysdate, log errors to
 * the error folder and rethrow.
 */
using System;
using System.Linq;
using System.Text;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Ado;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    public class BusinShareFreezingManage
    {

        /// <summary>
        /// 赎回解冻时，解冻份额(更改状态为解冻)
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="investappsheetno"></param>
        /// <returns></returns>
        public static bool UnFreezingBusinShare(DatabaseConnection conn, string investappsheetno)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                sb.Append("Update OBVARIA.TB_BUSINSHAREFREEZING set ISENABLED=:ISENABLED,UPDATETIME=sysdate ");
                sb.Append("where INVESTAPPSHEETNO=:INVESTAPPSHEETNO  ");

                Database db = conn.GetDatabase();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                // Writing 0 is the release; RestoreUnFreezingBusinShare writes 1 to undo it. The
                // value is bound as Int16.
                db.AddInParameter(cmd, ":ISENABLED", System.Data.DbType.Int16, 0);
                db.AddInParameter(cmd, ":INVESTAPPSHEETNO", System.Data.DbType.AnsiString, investappsheetno);
                int effectRow = db.ExecuteNonQuery(cmd);
                // False when no freezing row exists for the sheet number; that case is not treated
                // as an error.
                return effectRow > 0 ? true : false;
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, " 解冻份额TB_BUSINSHAREFREEZING表出错 " + ex.Message + ex.StackTrace + "");
                throw;
            }

        }

        /// <summary>
        ///  交易回滚恢复解冻数据
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="investappsheetno"></param>
        /// <returns></returns>
        public static bool RestoreUnFreezingBusinShare(DatabaseConnection conn, string investappsheetno)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                sb.Append("Update OBVARIA.TB_BUSINSHAREFREEZING set ISENABLED=:ISENABLED,UPDATETIME=sysdate ");
                sb.Append("where INVESTAPPSHEETNO=:INVESTAPPSHEETNO  ");

                Database db = conn.GetDatabase();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                // Writes 1, the value that UnFreezingBusinShare replaces with 0, to every row with
                // this sheet number.
                db.AddInParameter(cmd, ":ISENABLED", System.Data.DbType.Int16, 1);
                db.AddInParameter(cmd, ":INVESTAPPSHEETNO", System.Data.DbType.AnsiString, investappsheetno);
                int effectRow = db.ExecuteNonQuery(cmd);
                return effectRow > 0 ? true : false;
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "恢复解冻份额TB_BUSINSHAREFREEZING表出错 " + ex.Message + ex.StackTrace + "");
                throw;
            }

        }







    }
}

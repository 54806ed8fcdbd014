/*
 * Checks for and inserts fund account relationship rows in TB_FUNDACCOUNT. Rows are matched on six
 * codes: investment product, investment manager, custodian, distributor, transaction account and
 * TA account. IsExist and BackfillFundAccountInfo both take the caller's connection, so a check
 * and an insert can run on the same connection. Errors are logged to the error folder and
 * rethrown.
 */
using System;
using System.Linq;
using System.Text;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Ado;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    public class FundAccountManage
    {

        /// <summary>
        /// Returns true when no row matches all six codes and false when at least one does, so true
        /// means the relationship is not yet recorded.
        /// </summary>
        public static bool IsExist(DatabaseConnection conn, FundAccount fa)
        {
            bool bl = true;
            StringBuilder sb = new StringBuilder();
            try
            {
                string strCmd = string.Format("SELECT * FROM OBVARIA.TB_FUNDACCOUNT WHERE INVESTPRODUCTCODE=? AND INVESTMANAGERCODE=? AND CUSTODIALCODE=? AND DISTRIBUTORCODE=? AND TRANSACTIONACCOUNTID=? AND TAACCOUNTID=?");
                // The six codes are passed in the same order as the placeholders in the WHERE
                // clause.
                int i = FundAccountAdo.FetchQueryCount(conn, strCmd, fa.InvestProductCode, fa.InvestManagerCode, fa.CustodialCode, fa.DistributorCode, fa.TransactionAccountID, fa.TAAccountID);
                if (i > 0)
                {
                    bl = false;
                }
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "TB_FUNDACCOUNT表查询出错" + ex.Message + ex.StackTrace + "");
                throw;
            }
            return bl;
        }

        /// <summary>
        /// 回填FUNDACCOUNT表
        /// 当投资人信息完整时，提交账户申请时将基金账户关系信息记录到FundAccount表中
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="fa"></param>
        /// <returns></returns>
        public static bool BackfillFundAccountInfo(DatabaseConnection conn, FundAccount fa)
        {
            StringBuilder sb = new StringBuilder();
            try
            {
                // ISENABLED comes from the FundAccount object rather than being fixed here, and it
                // is bound as Int32.
                sb.Append("INSERT INTO OBVARIA.TB_FUNDACCOUNT(INVESTPRODUCTCODE,INVESTMANAGERCODE,CUSTODIALCODE,DISTRIBUTORCODE,TRANSACTIONACCOUNTID,TAACCOUNTID,ISENABLED)");
                sb.Append(" VALUES(:INVESTPRODUCTCODE,:INVESTMANAGERCODE,:CUSTODIALCODE,:DISTRIBUTORCODE,:TRANSACTIONACCOUNTID,:TAACCOUNTID,:ISENABLED) ");

                Database db = conn.GetDatabase();
                System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sb.ToString());
                db.AddInParameter(cmd, ":INVESTPRODUCTCODE", System.Data.DbType.AnsiString, fa.InvestProductCode);
                db.AddInParameter(cmd, ":INVESTMANAGERCODE", System.Data.DbType.AnsiString, fa.InvestManagerCode);
                db.AddInParameter(cmd, ":CUSTODIALCODE", System.Data.DbType.AnsiString, fa.CustodialCode);
                db.AddInParameter(cmd, ":DISTRIBUTORCODE", System.Data.DbType.AnsiString, fa.DistributorCode);
                db.AddInParameter(cmd, ":TRANSACTIONACCOUNTID", System.Data.DbType.AnsiString, fa.TransactionAccountID);
                db.AddInParameter(cmd, ":TAACCOUNTID", System.Data.DbType.AnsiString, fa.TAAccountID);
                db.AddInParameter(cmd, ":ISENABLED", System.Data.DbType.Int32, fa.IsEnabled);
                int effectRow = db.ExecuteNonQuery(cmd);
                // The insert itself does not look for an existing row; IsExist is the check on the
                // same six codes.
                return effectRow > 0 ? true : false;
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "账户确认插入TB_FUNDACCOUNT表出错" + ex.Message + ex.StackTrace + "");
                throw;
            }
        }

    }
}

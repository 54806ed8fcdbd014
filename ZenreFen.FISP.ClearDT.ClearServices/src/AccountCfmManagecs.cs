/*
 * Reads the enabled rows of TB_ACCOUNTCFM for one confirmation date. One static method opens its
 * own database connection, runs a parameterized query, logs and rethrows any failure, and closes
 * the connection in a finally block.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Ado;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    public class AccountCfmManagecs
    {
        /// <summary>
        /// 查询TB_ACCOUNTCFM数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<AccountCfm> GetAccountCfmList(DateTime dt)
        {
            DatabaseConnection conn = null;
            List<AccountCfm> listAccountCfm = new List<AccountCfm>();
            try
            {
                conn = DbManager.CreateEMFISPDBConnection();
                string strCmd = string.Format("select * from obvaria.TB_ACCOUNTCFM a where a.TRANSACTIONCFMDATE=?  AND a.businesscode='101' and a.isenabled = '1'");
                // The date is bound as an eight-character yyyyMMdd string with zero-padded month
                // and day. Only rows with business code '101' and ISENABLED '1' are returned.
                listAccountCfm = AccountCfmAdo.FetchQueryList(conn, strCmd, new object[] { dt.ToString("yyyyMMdd") });
            }
            catch (Exception ex)
            {

                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "获得TB_ACCOUNTCFM表数据出错 " + ex.Message + ex.StackTrace + "");
                // The error is written to the error folder before the rethrow, so the caller still
                // sees the failure, and the finally block still closes the connection.
                throw;
            }
            finally { if (conn != null) { conn.Close(); } }
            return listAccountCfm;
        }
    }
}

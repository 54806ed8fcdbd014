/*
 * Loads the enabled transaction confirmation rows from TB_BUSINCFM for one confirmation date. It
 * uses a connection it opens and closes itself, and it logs and then rethrows any failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Ado;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    /// <summary>
    /// 交易确认数据处理
    /// </summary>
    public class BussinCfmManage
    {

        /// <summary>
        /// 查询TB_BUSINCFM数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static List<BusinCfm> GetBussinCfmList(DateTime dt)
        {
            DatabaseConnection conn = null;
            List<BusinCfm> listBusinCfm = new List<BusinCfm>();
            try
            {
                conn = DbManager.CreateEMFISPDBConnection();
                // Rows are sorted by BusinessCode, so confirmations with the same business code
                // come back next to each other. The date is matched as a yyyyMMdd string, and only
                // rows with ISENABLED '1' qualify.
                string strCmd = string.Format("select * from obvaria.TB_BUSINCFM a where a.transactioncfmdate=?  and a.isenabled = '1' order by a.BusinessCode");
                listBusinCfm = BusinCfmAdo.FetchQueryList(conn, strCmd, new object[] { dt.ToString("yyyyMMdd") });
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "获得TB_BUSINCFM表数据出错" + ex.Message + ex.StackTrace + "");
                throw;
            }
            finally { if (conn != null) { conn.Close(); } }
            return listBusinCfm;
        }




    }
}

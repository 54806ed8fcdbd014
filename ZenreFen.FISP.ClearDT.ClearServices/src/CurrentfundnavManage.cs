/*
 * Looks up TB_CURRENTFUNDNAV rows either by fund code or by RegistrarCode2. Each method opens its
 * own connection and maps the row through CurrentFundNavAdo.FetchQuery. It then closes the
 * connection in finally, and on failure it logs and rethrows.
 */
using System;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Ado;


namespace ZenreFen.FISP.ClearDT.ClearServices
{
    /// <summary>
    /// 基金信息处理
    /// </summary>
    public class CurrentfundnavManage
    {
        /// <summary>
        /// 查询基金数据
        /// </summary>
        /// <param name="fundcode"></param>
        /// <returns></returns>
        public static CurrentFundNav GetCurrentfundnav(string fundcode)
        {
            DatabaseConnection conn = null;
            CurrentFundNav currentfundnav = new CurrentFundNav();
            try
            {
                conn = DbManager.CreateEMFISPDBConnection();
                string strCmd = string.Format("SELECT * FROM OBVARIA.TB_CURRENTFUNDNAV WHERE FUNDCODE=?");
                // The empty CurrentFundNav created above is replaced by the fetched result. It is
                // never returned as it was created, because errors rethrow before the return.
                currentfundnav = CurrentFundNavAdo.FetchQuery(conn, strCmd, new object[] { fundcode });
            }
            catch (Exception ex)
            {

                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "获得TB_CURRENTFUNDNAV表数据出错" + ex.Message + ex.StackTrace + "");
                throw;
            }
            finally { if (conn != null) { conn.Close(); } }
            return currentfundnav;
        }   

        /// <summary>
        /// 根据登记人代码获取登记人名称
        /// </summary>
        /// <param name="registrarcode"></param>
        /// <returns></returns>
        public static CurrentFundNav GetCurrentfundnavRegistrarName(string registrarcode)
        {
            DatabaseConnection conn = null;
            CurrentFundNav currentfundnav = new CurrentFundNav();
            try
            {
                conn = DbManager.CreateEMFISPDBConnection();
                // ROWNUM=1 keeps only the first matching row, since one RegistrarCode2 can appear
                // on more than one fund row and one row is enough to read the registrar's name. No
                // ORDER BY is given, so which of several matching rows is returned is not fixed.
                string strCmd = string.Format("SELECT * FROM OBVARIA.TB_CURRENTFUNDNAV WHERE RegistrarCode2=? AND ROWNUM=1");
                currentfundnav = CurrentFundNavAdo.FetchQuery(conn, strCmd, new object[] { registrarcode });
            }
            catch (Exception ex)
            {

                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "获得TB_CURRENTFUNDNAV表数据出错" + ex.Message + ex.StackTrace + "");
                throw;
            }
            finally { if (conn != null) { conn.Close(); } }
            // The caller gets whatever single row FetchQuery mapped; only the registrar fields of
            // it are relevant to this lookup.
            return currentfundnav;
        }   




    }
}

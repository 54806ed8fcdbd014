/*
 * Reads a product row from TB_PRODUCT by one of two keys: the investor application sheet number or
 * the investment product code. Each method opens a fresh connection and fetches through
 * ProductAdo.FetchQuery. It closes the connection in finally, and it logs and rethrows any error.
 */
using System;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Ado;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    /// <summary>
    /// 产品处理
    /// </summary>
    public class ProductManage
    {
        /// <summary>
        /// 根据投资人申请单号查询给产品数据
        /// </summary>
        /// <param name="investappsheetno"></param>
        /// <returns></returns>
        public static Product GetProduct(string investappsheetno)
        {
            DatabaseConnection conn = null;
            Product product = new Product();
            try
            {
                conn = DbManager.CreateEMFISPDBConnection();
                string strCmd = string.Format("SELECT * FROM OBVARIA.TB_PRODUCT WHERE INVESTAPPSHEETNO=?");
                // The initial empty Product is replaced by the fetch result before the return.
                // Failures never reach the return because they rethrow.
                product = ProductAdo.FetchQuery(conn, strCmd, new object[] { investappsheetno });
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "获得TB_PRODUCT表数据出错" + ex.Message + ex.StackTrace + "");
                throw;
            }
            finally { if (conn != null) { conn.Close(); } }
            return product;
        }


        /// <summary>
        /// 根据投资产品代码查询产品数据
        /// </summary>
        /// <param name="investProductCode"></param>
        /// <returns></returns>
        public static Product GetProductByInvestProductCode(string investProductCode)
        {
            DatabaseConnection conn = null;
            Product product = new Product();
            try
            {
                conn = DbManager.CreateEMFISPDBConnection();
                // Uses the same table, fetch and error handling as GetProduct; only the WHERE
                // column differs, here investproductcode.
                string strCmd = string.Format("SELECT * FROM OBVARIA.TB_PRODUCT WHERE investproductcode=?");
                product = ProductAdo.FetchQuery(conn, strCmd, new object[] { investProductCode });
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "获得TB_PRODUCT表数据出错" + ex.Message + ex.StackTrace + "");
                throw;
            }
            finally { if (conn != null) { conn.Close(); } }
            return product;
        }



    }
}

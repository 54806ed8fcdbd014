using System.Collections.Generic;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;

namespace ObvaRia.Business.Ado
{
    /// <summary>
    /// 交易申请 TB_BUSINAPP
    /// </summary>
    public static class BusinAppAdo
    {
        /// <summary>
        /// All rows of the query, with "?" parameters bound in order.
        /// </summary>
        public static List<BusinApp> FetchQueryList(DatabaseConnection conn, string sql, params object[] args)
        {
            return CoreBizAdo<BusinApp>.Instance.FetchQueryList(conn, sql, args);
        }
    }
}

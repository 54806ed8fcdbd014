using System.Collections.Generic;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;

namespace ObvaRia.Business.Ado
{
    /// <summary>
    /// 交易确认 TB_BUSINCFM
    /// </summary>
    public static class BusinCfmAdo
    {
        /// <summary>
        /// All rows of the query, with "?" parameters bound in order.
        /// </summary>
        public static List<BusinCfm> FetchQueryList(DatabaseConnection conn, string sql, params object[] args)
        {
            return CoreBizAdo<BusinCfm>.Instance.FetchQueryList(conn, sql, args);
        }
    }
}

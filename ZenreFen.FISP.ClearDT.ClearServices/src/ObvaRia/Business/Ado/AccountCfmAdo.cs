using System.Collections.Generic;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;

namespace ObvaRia.Business.Ado
{
    /// <summary>
    /// 账户确认 TB_ACCOUNTCFM
    /// </summary>
    public static class AccountCfmAdo
    {
        /// <summary>
        /// All rows of the query, with "?" parameters bound in order.
        /// </summary>
        public static List<AccountCfm> FetchQueryList(DatabaseConnection conn, string sql, params object[] args)
        {
            return CoreBizAdo<AccountCfm>.Instance.FetchQueryList(conn, sql, args);
        }
    }
}

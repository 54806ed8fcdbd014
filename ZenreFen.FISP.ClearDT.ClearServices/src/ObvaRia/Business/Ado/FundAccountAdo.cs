using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;

namespace ObvaRia.Business.Ado
{
    /// <summary>
    /// 基金账户 TB_FUNDACCOUNT
    /// </summary>
    public static class FundAccountAdo
    {
        /// <summary>
        /// The number of rows the query returns, with "?" parameters bound in order.
        /// </summary>
        public static int FetchQueryCount(DatabaseConnection conn, string sql, params object[] args)
        {
            return CoreBizAdo<FundAccount>.Instance.FetchQueryList(conn, sql, args).Count;
        }
    }
}

using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;

namespace ObvaRia.Business.Ado
{
    /// <summary>
    /// 基金净值 TB_CURRENTFUNDNAV
    /// </summary>
    public static class CurrentFundNavAdo
    {
        /// <summary>
        /// The first row of the query, or null, with "?" parameters bound in order.
        /// </summary>
        public static CurrentFundNav FetchQuery(DatabaseConnection conn, string sql, params object[] args)
        {
            return CoreBizAdo<CurrentFundNav>.Instance.FetchQuery(conn, sql, args);
        }
    }
}

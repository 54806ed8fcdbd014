using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;

namespace ObvaRia.Business.Ado
{
    /// <summary>
    /// 账户申请 TB_BUSINACCOUNTAPP
    /// </summary>
    public static class BusinAccountAppAdo
    {
        /// <summary>
        /// The first row of the query, or null, with "?" parameters bound in order.
        /// </summary>
        public static BusinAccountApp FetchQuery(DatabaseConnection conn, string sql, params object[] args)
        {
            return CoreBizAdo<BusinAccountApp>.Instance.FetchQuery(conn, sql, args);
        }
    }
}

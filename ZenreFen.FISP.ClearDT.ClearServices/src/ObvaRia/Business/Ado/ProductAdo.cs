using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;

namespace ObvaRia.Business.Ado
{
    /// <summary>
    /// 产品 TB_PRODUCT
    /// </summary>
    public static class ProductAdo
    {
        /// <summary>
        /// The first row of the query, or null, with "?" parameters bound in order.
        /// </summary>
        public static Product FetchQuery(DatabaseConnection conn, string sql, params object[] args)
        {
            return CoreBizAdo<Product>.Instance.FetchQuery(conn, sql, args);
        }
    }
}

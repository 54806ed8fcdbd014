using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;

namespace ObvaRia.Business.Ado
{
    /// <summary>
    /// 销售商 TB_PARTICIPANT
    /// </summary>
    public static class ParticipantAdo
    {
        /// <summary>
        /// The first row of the query, or null, with "?" parameters bound in order.
        /// </summary>
        public static Participant FetchQuery(DatabaseConnection conn, string sql, params object[] args)
        {
            return CoreBizAdo<Participant>.Instance.FetchQuery(conn, sql, args);
        }
    }
}

/*
 * Response for a confirmation list query, returning the header, the HSO32Busin_Cfm records and the
 * paging state for the page returned.
 */
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.O3Info
{
    public class GetBusinCfmListRes
    {
        public ResponseHeader Header { get; set; }

        /// <summary>
        /// 交易记录
        /// </summary>
        public List<HSO32Busin_Cfm> Data { get; set; }

        /// <summary>
        /// 分页对象
        /// </summary>
        public PagingEntity Paging { get; set; }
    }
}

using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.O3Info
{
    /// <summary>
    /// One page of share holdings.
    /// </summary>
    public class GetHoldShareListRes
    {
        /// <summary>
        /// 响应报文头
        /// </summary>
        public ResponseHeader Header { get; set; }

        /// <summary>
        /// 份额结果集
        /// </summary>
        public List<HSO32Share_Hold> Data { get; set; }

        /// <summary>
        /// 分页信息
        /// </summary>
        public PagingEntity Paging { get; set; }
    }
}

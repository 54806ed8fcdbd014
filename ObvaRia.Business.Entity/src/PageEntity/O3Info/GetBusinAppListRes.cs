/*
 * Response body for a request for a list of orders: the response header plus the returned BusinApp
 * records.
 */
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.O3Info
{
    public class GetBusinAppListRes
    {
        /// <summary>
        /// 报文头
        /// </summary>
        public ResponseHeader Header { get; set; }

        /// <summary>
        /// 返回的数据
        /// </summary>
        public List<BusinApp> Data { get; set; }
    }
}

/*
 * Response for a dividend list query: the response header and the DividendApp records returned for
 * the request.
 */
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.O3Info
{
    public class GetDividendAppListRes
    {
        /// <summary>
        /// 报文头
        /// </summary>
        public ResponseHeader Header { get; set; }

        /// <summary>
        /// 返回的数据
        /// </summary>
        public List<Dividend.DividendApp> Data { get; set; }
    }
}

using System;

namespace ObvaRia.Business.Entity.PageEntity.O3Info
{
    /// <summary>
    /// o3报文头
    /// </summary>
    public class RequestHeader
    {
        /// <summary>
        /// API版本号
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 交易码
        /// </summary>
        public string ProcessCode { get; set; }

        /// <summary>
        /// 流水号
        /// </summary>
        public string MsgSerialno { get; set; }

        /// <summary>
        /// PageIndex
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// rowsize
        /// </summary>
        public int RowSize { get; set; }

        /// <summary>
        /// 请求时间
        /// </summary>
        public string SendTime { get; set; }

        /// <summary>
        /// 加签字符串
        /// </summary>
        public string SingText { get; set; }
    }
}

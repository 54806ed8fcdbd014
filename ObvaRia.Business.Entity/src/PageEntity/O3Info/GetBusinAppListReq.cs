namespace ObvaRia.Business.Entity.PageEntity.O3Info
{
    /// <summary>
    /// Order-list query for the external system. Every field except Header is a string filter, and
    /// dates stay strings in that system's format.
    /// </summary>
    public class GetBusinAppListReq
    {
        /// <summary>
        /// 报文头
        /// </summary>
        public RequestHeader Header { get; set; }

        /// <summary>
        /// 基金交易账户
        /// </summary>
        public string TransactionAccountID { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        public string Transtate { get; set; }
    }
}

namespace ObvaRia.Business.Entity.PageEntity.O3Info
{
    /// <summary>
    /// Share holdings query with paging.
    /// </summary>
    public class GetHoldShareListReq
    {
        /// <summary>
        /// 报文头
        /// </summary>
        public RequestHeader Header { get; set; }

        /// <summary>
        /// 交易账户
        /// </summary>
        public string TransactionAccountID { get; set; }

        /// <summary>
        /// 基金账户
        /// </summary>
        public string TAAccountID { get; set; }

        /// <summary>
        /// 基金code
        /// </summary>
        public string Fundcode { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public string Fdate { get; set; }

        /// <summary>
        /// 分页对象
        /// </summary>
        public PagingEntity Paging { get; set; }
    }
}

namespace ObvaRia.Business.Entity.PageEntity.O3Info
{
    /// <summary>
    /// Confirmation-list query; paging is carried in Paging rather than in the header fields.
    /// </summary>
    public class GetBusinCfmListReq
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
        /// 基金代码
        /// </summary>
        public string FundCode { get; set; }

        /// <summary>
        /// 原业务流水号
        /// </summary>
        public string Oserialno { get; set; }

        /// <summary>
        /// 原交易业务代码
        /// </summary>
        public string Appserialno { get; set; }

        /// <summary>
        /// 交易日期
        /// </summary>
        public string Fdate { get; set; }

        /// <summary>
        /// 分页对象
        /// </summary>
        public PagingEntity Paging { get; set; }
    }
}

namespace ObvaRia.Business.Entity.PageEntity.O3Info
{
    /// <summary>
    /// Fetches one order by its serial number in the external system or by the original application
    /// number.
    /// </summary>
    public class GetBusinAppReq
    {
        /// <summary>
        /// 报文头
        /// </summary>
        public RequestHeader Header { get; set; }

        /// <summary>
        /// O3系统流水号
        /// </summary>
        public string Oserialno { get; set; }

        /// <summary>
        /// O系统原始委托单号
        /// </summary>
        public string Appserialno { get; set; }
    }
}

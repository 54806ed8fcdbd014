namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// ACCOUNTNAME and ACCOUNTAGENCY keep upper-case names; serializers and mappers match them
    /// exactly as written.
    /// </summary>
    public class InvestCustomerSample
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerNo { get; set; }

        /// <summary>
        /// 账户名
        /// </summary>
        public string ACCOUNTNAME { get; set; }
        /// <summary>
        /// 代销机构
        /// </summary>
        public string ACCOUNTAGENCY { get; set; }
    }
}

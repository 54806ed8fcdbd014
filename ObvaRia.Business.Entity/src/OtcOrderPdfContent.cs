namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Has no DataContract or Serializable attribute, so it only carries values in-process to fill
    /// an order PDF.
    /// </summary>
    public class OtcOrderPdfContent
    {
        /// <summary>
        /// 申请类别;购买申购赎回
        /// </summary>
        public string AppName
        {
            get;
            set;
        }
        /// <summary>
        /// 证件类型
        /// </summary>
        public string CertificateType
        {
            get;
            set;
        }
        /// <summary>
        /// 证件号码
        /// 投资人有效证件号码
        /// </summary>
        public string CertificateNo
        {
            get;
            set;
        }
        /// <summary>
        /// 账户TA登记的账户ID
        /// TA帐号加销售商代码组成
        /// </summary>
        public string TaAccountId
        {
            // Per its comment, this value is the TA account joined with the seller code, not the
            // bare TA account.
            get;
            set;
        }
        /// <summary>
        /// 交易申请ID
        /// </summary>
        public string TransationAccountId
        {
            get;
            set;
        }
        /// <summary>
        /// 销售机构名称
        /// </summary>
        public string SellerName
        {
            get;
            set;
        }
        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode
        {
            get;
            set;
        }
        /// <summary>
        /// 基金名称
        /// </summary>
        public string FundName
        {
            get;
            set;
        }
        /// <summary>
        /// 交易金额
        /// </summary>
        public decimal OrderMoney
        {
            // decimal keeps the amount exact; an unset amount prints as 0.
            get;
            set;
        }
    }
}

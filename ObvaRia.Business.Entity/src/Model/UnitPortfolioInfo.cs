using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 运营单元份额
    /// </summary>
    public class UnitPortfolioInfo
    {
        /// <summary>
        /// 管理人代码
        /// </summary>
         [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
         [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 基金运营单元Id
        /// </summary>
         [DataMember]
        public int UnitId { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
         [DataMember]
        public string UnitCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
         [DataMember]
        public string UnitName { get; set; }

        /// <summary>
        /// 份额Id
        /// </summary>
         [DataMember]
        public int PortfolioId { get; set; }

        /// <summary>
        /// 账户客户号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        /// <summary>
        /// 账户客户密码
        /// </summary>
        [DataMember]
        public string CustomerPWD { get; set; }

        /// <summary>
        /// 客户交易账户
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }

        /// <summary>
        /// 客户交易子账户
        /// </summary>
        [DataMember]
        public string VirtualAccountNo { get; set; }

        /// <summary>
        /// 帐户编号
        /// </summary>
         [DataMember]
        public string AccountNo { get; set; }

        /// <summary>
        /// 帐户名称
        /// </summary>
         [DataMember]
        public string AccountName { get; set; }

        /// <summary>
        /// 份额代码
        /// </summary>
         [DataMember]
        public string PortfolioCode { get; set; }

        /// <summary>
        /// 份额名称
        /// </summary>
         [DataMember]
        public string PortfolioName { get; set; }
    }
}

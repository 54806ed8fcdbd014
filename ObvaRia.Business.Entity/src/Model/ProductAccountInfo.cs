using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 交易账户信息
    /// </summary>
    [Serializable, DataContract]
    public class ProductAccountInfo
    {
        /// <summary>
        /// 公司id
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 投资者账号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
        /// <summary>
        /// 交易账户编码
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }
        /// <summary>
        /// 外部组合编码
        /// </summary>
        [DataMember]
        public string ExtPortfolioId { get; set; }
        /// <summary>
        /// 外部产品编码
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 投资者名称
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
        /// <summary>
        /// 组合代码
        /// </summary>
        [DataMember]
        public string PortfolioCode { get; set; }
        /// <summary>
        /// 组合名称
        /// </summary>
        [DataMember]
        public string PortfolioName { get; set; }

        /// <summary>
        /// 成长级别组合编码
        /// </summary>
        [DataMember]
        public string UnitCode { get; set; }
        /// <summary>
        /// 成长级别组合编码名称
        /// </summary>
        [DataMember]
        public string UnitName { get; set; }
        /// <summary>
        /// 开户时间
        /// </summary>
        [DataMember]
        public DateTime OpenTime { get; set; }
        
    }

}

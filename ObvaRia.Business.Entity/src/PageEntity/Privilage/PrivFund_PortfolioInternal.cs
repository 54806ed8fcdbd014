using System;

namespace ObvaRia.Business.Entity.PageEntity.Privilage
{
    /// <summary>
    /// 基金 - 账户类型
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class PrivFund_PortfolioInternal
    {
        /// <summary>
        /// 普通产品编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 机构产品编码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ExtProductCode { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string InvestorName { get; set; }

        /// <summary>
        /// 投资方式
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int UnitId { get; set; }

        /// <summary>
        /// 份额代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string UnitCode { get; set; }

        /// <summary>
        /// 份额名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string UnitName { get; set; }

        /// <summary>
        /// 账户类型
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int PortfolioId { get; set; }

        /// <summary>
        /// 账户类型代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PortfolioCode { get; set; }

        /// <summary>
        /// 账户类型名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string PortfolioName { get; set; }
    }
}

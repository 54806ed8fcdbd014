using Dt.Base;
using System;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// A customer's dividend choice for one fund and trading account under one sales company, with
    /// the unit and portfolio it belongs to.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = DataConstant.DataNamespace)]
    public class DividendMethod
    {
        /// <summary>
        /// 交易账户
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { get; set; }

        /// <summary>
        /// 客户分红方式
        /// </summary>
        [DataMember]
        public string CustDividendMethod { get; set; }

        /// <summary>
        /// 销售人代码
        /// </summary>
        [DataMember]
        public string CompanyID { get; set; }

        /// <summary>
        /// 1可用0不可用
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// Row audit timestamps. A default DateTime is serialized if they are not set.
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 投资管理人代码
        /// </summary>
        [DataMember]
        public string InvestManagerCode { get; set; }

        /// <summary>
        /// 第二销售人代码
        /// </summary>
        [DataMember]
        public string DistributorCode2 { get; set; }

        /// <summary>
        /// 销售人名称
        /// </summary>
        [DataMember]
        public string DistributorName { get; set; }

        /// <summary>
        /// 单元代码
        /// </summary>
        [DataMember]
        public int UnitID { get; set; }

        /// <summary>
        /// 账户组(组合)代码
        /// </summary>
        [DataMember]
        public int PortfolioID { get; set; }

        /// <summary>
        /// 单元代码
        /// </summary>
        [DataMember]
        public string UnitCode { get; set; }

        /// <summary>
        /// 账户组(组合)代码
        /// </summary>
        [DataMember]
        public string PortfolioCode { get; set; }

        /// <summary>
        /// 单元名称
        /// </summary>
        [DataMember]
        public string UnitName { get; set; }

        /// <summary>
        /// 账户组(组合)名称
        /// </summary>
        [DataMember]
        public string PortfolioName { get; set; }
    }
}

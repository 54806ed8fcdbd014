using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 开户业务请求简单信息
    /// </summary>
    [Serializable, DataContract]
    public class BusinAppOpenAccount
    {
        /// <summary>
        ///投资申请单号
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo { set; get; }
        /// <summary>
        ///投资产品代码
        /// </summary>
        [DataMember]
        public string InvestProductCode { set; get; }
        /// <summary>
        ///产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { set; get; }
        /// <summary>
        ///产品名称
        /// </summary>
        [DataMember]
        public string ProductName { set; get; }
        /// <summary>
        ///销售商代码
        /// </summary>
        [DataMember]
        public string DistributorCode { set; get; }
        /// <summary>
        ///销售商名称
        /// </summary>
        [DataMember]
        public string DistributorName { set; get; }
        /// <summary>
        ///登记机构代码
        /// </summary>
        [DataMember]
        public string TAInstCode { set; get; }
        /// <summary>
        ///登记机构名称
        /// </summary>
        [DataMember]
        public string TAInstName { set; get; }
        /// <summary>
        ///投资单元Id
        /// </summary>
        [DataMember]
        public int UnitId { set; get; }
        /// <summary>
        ///投资单元名称含代码
        /// </summary>
        [DataMember]
        public string UnitNameWithCode { set; get; }
        /// <summary>
        ///组合Id
        /// </summary>
        [DataMember]
        public int PortfolioId { set; get; }
        /// <summary>
        ///组合名称含代码
        /// </summary>
        [DataMember]
        public string PortfolioNameWithCode { set; get; }
        /// <summary>
        ///状态
        /// </summary>
        [DataMember]
        public string StatueText { set; get; }
    }
}

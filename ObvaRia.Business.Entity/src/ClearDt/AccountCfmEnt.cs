using System;
using System.Runtime.Serialization;

using System.ComponentModel.DataAnnotations;
namespace ObvaRia.Business.Entity.ClearDt
{
    /// <summary>
    /// 投资客户
    /// </summary>
    [Serializable]
    [DataContract]
    public class FispCustomer
    {
        /// <summary>
        /// 客户编码
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        /// <summary>
        /// 投资产品代码,如果为组合，组合代码
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 客户名称 投资型为组合客户背后的真实经济投资客户
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }

        /// <summary>
        /// 代销机构是渠道类型用户,显示客户背后的渠道客户编号 CustomerNo
        /// </summary>
        [DataMember]
        public string InvestManagerCode { get; set; }
    }
    /// <summary>
    /// Extends FispCustomer with certificate and depository fields. Base members are inherited, so
    /// they appear in the data contract ahead of these.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FispCustomerDetail : FispCustomer
    {
        /// <summary>
        /// 证件类型
        /// </summary>
        [DataMember]
        public string BELVOMEXCerticateType { get; set; }

        /// <summary>
        /// 证件号码
        /// </summary>
        [DataMember]
        public string BELVOMEXCerticateNo { get; set; }

        /// <summary>
        /// 投资者账号(中登账户)
        /// </summary>
        [DataMember]
        public string DepositAccountNo { get; set; }

    }
    /// <summary>
    /// 投资者
    /// </summary>
    [Serializable]
    [DataContract]
    public class FispInvestor
    {
        /// <summary>
        /// 投资经理
        /// 基金经理Id
        /// </summary>
        [DataMember]
        public string InvestManagerCode { get; set; }

        /// <summary>
        /// 投资经理名称
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
    }
}

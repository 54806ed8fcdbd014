using System.Runtime.Serialization;
using System;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Short summary of a product, used where the full application record is not needed. Its field
    /// names match those in ProductApp_Sync_bk, such as InvestProductCode, InvestManagerCode,
    /// AccountAbbr, IsObdevan and ExtProductCode, so values can be copied across by name.
    /// ExtInvestorId and ExtProductCode are marked as filled by PIP, so they may be null until that
    /// happens. IsObdevan is an int flag that defaults to 0.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ProductSimpleInfo
    {
        /// <summary>
        /// 投资产品代码
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// 客户Id（PIP填写）
        /// </summary>
        [DataMember]
        public string ExtInvestorId { get; set; }

        /// <summary>
        /// 场外基金代码（PIP填写）
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }

        /// <summary>
        /// 是否工行渠道
        /// </summary>
        [DataMember]
        public int IsObdevan { get; set; }

        /// <summary>
        /// 投资者编码
        /// </summary>
        [DataMember]
        public string InvestManagerCode { get; set; }

        /// <summary>
        /// （进入工行）账户简称
        /// </summary>
        [DataMember]
        public string AccountAbbr { get; set; }
    }
}

using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.PublicInfo
{
    /// <summary>
    /// 基金信息
    /// </summary>
    [DataContract]
    [Serializable]
    public class PublicFundInfo
    {
        /// <summary>
        /// 销售机构
        /// </summary>
        [DataMember]
        public string TACode { get; set; }

        /// <summary>
        /// 销售机构名称
        /// </summary>
        [DataMember]
        public string TAName { get; set; }

        /// <summary>
        /// 基金公司代码
        /// </summary>
        [DataMember]
        public string SaleCompanyCode { get; set; }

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
        /// 基金类型
        /// </summary>
        [DataMember]
        public string FundType { get; set; }

        /// <summary>
        /// 基金类型描述
        /// </summary>
        [DataMember]
        public string FundTypeName { get; set; }

        /// <summary>
        /// 基金公司简称
        /// </summary>
        [DataMember]
        public string FundCompanyName { get; set; }

        /// <summary>
        /// 上批净值
        /// </summary>
        [DataMember]
        public decimal Nav { get; set; }

        /// <summary>
        /// 上批净值日期
        /// </summary>
        [DataMember]
        public string UpdateDate { get; set; }

        /// <summary>
        /// 基金状态
        /// </summary>
        [DataMember]
        public string FundState { get; set; }

        /// <summary>
        /// 基金状态描述
        /// </summary>
        [DataMember]
        public string FundStateName { get; set; }

        /// <summary>
        /// 个人投资者单日交易累计购买申请上限
        /// </summary>
        [DataMember]
        public decimal IndiDayMaxSumBuy { get; set; }

        /// <summary>
        /// 最低追加金额
        /// </summary>
        [DataMember]
        public decimal BuyStartAmount { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        [DataMember]
        public string BatchNo { get; set; }

        /// <summary>
        /// 是否基金赎回
        /// </summary>
        [DataMember]
        public string IsRedeemAll { get; set; }
    }
}

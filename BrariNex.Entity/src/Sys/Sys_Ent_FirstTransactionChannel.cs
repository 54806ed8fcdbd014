using System;
namespace BrariNex.Entity.Sys
{
    /// <summary>
    /// A first-trade channel setting for each distributor and fund. It has the same shape as the
    /// block trade channel, with its own three minimum amounts.
    /// </summary>
    public class Sys_Ent_FirstTransactionChannel
    {
        /// <summary>
        /// 创建时间
        /// </summary>
        public System.DateTime CreateTime { get; set; }

        /// <summary>
        /// 销售机构代码 
        /// </summary>
        public string DistributorCode2 { get; set; }

        /// <summary>
        /// 销售机构名称
        /// </summary>
        public string DistributorCode2Text { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        public string FundCodeText { get; set; }

        /// <summary>
        /// The record key is kept as a string.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 是否开放交易
        /// </summary>
        public int IsEnabled { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public System.DateTime UpdateTime { get; set; }

        /// <summary>
        /// 首次交易平台最低申请金额
        /// </summary>
        public decimal Value1 { get; set; }

        /// <summary>
        /// 首次交易平台最低显示金额
        /// </summary>
        public decimal Value2 { get; set; }

        /// <summary>
        /// 首次交易平台单笔最低申请限额
        /// </summary>
        public decimal Value3 { get; set; }
    }
}

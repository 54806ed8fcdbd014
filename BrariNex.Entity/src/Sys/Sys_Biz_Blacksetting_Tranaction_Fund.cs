using System;

namespace BrariNex.Entity.Sys
{
    /// <summary>
    /// 交易基金黑数据设置
    /// </summary>
    public class Sys_Biz_Blacksetting_Tranaction_Fund
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        public string FundName { get; set; }

        /// <summary>
        /// 基金公司名称
        /// </summary>
        public string FundCompanyName { get; set; }

        /// <summary>
        /// 基金公司代码
        /// </summary>
        public string FundCompanyCode { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }
}

using System.Collections.Generic;

namespace BrariNex.Entity.Public
{
    /// <summary>
    /// A sales organization with its trading dates and fee discounts. MarketDate and MarketDateList
    /// both describe trading days, and nothing here keeps them in step.
    /// </summary>
    public class Public_Ent_SalesOrg
    {
        /// <summary>
        /// 销售机构代码
        /// </summary>
        public string ParticipantCode { get; set; }
        /// <summary>
        /// 销售机构简称
        /// </summary>
        public string ParticipantName { get; set; }
        /// <summary>
        /// 销售机构全称
        /// </summary>
        public string ParticipantFullName { get; set; }
        /// <summary>
        /// 销售机构类型
        /// </summary>
        public string ParticipantType { get; set; }
        /// <summary>
        /// 销售机构自然交易日（判断是否在交易时间）
        /// </summary>
        public string MarketDate { get; set; }
        /// <summary>
        /// 销售机构自然交易日（判断是否在交易时间）
        /// </summary>
        public List<string> MarketDateList { get; set; }
        /// <summary>
        /// 申购费率手续费
        /// </summary>
        public decimal CustomDiscount_1 { get; set; }
        /// <summary>
        /// 赎回费率手续费
        /// </summary>
        public decimal CustomDiscount_2 { get; set; }
        /// <summary>
        /// 转换费率手续费
        /// </summary>
        public decimal CustomDiscount_3 { get; set; }
    }
}

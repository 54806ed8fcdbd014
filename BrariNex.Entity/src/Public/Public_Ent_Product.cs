namespace BrariNex.Entity.Public
{
    /// <summary>
    /// A fund product listing. NAV, start amount and daily maximum are strings for display, and
    /// IsRedeemAll holds Y or N.
    /// </summary>
    public class Public_Ent_Product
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
        /// 基金类型名称
        /// </summary>
        public string FundTypeName { get; set; }

        /// <summary>
        /// 基金公司名称
        /// </summary>
        public string FundCompanyName { get; set; }

        /// <summary>
        /// 单位净值
        /// </summary>
        public string Nav { get; set; }

        /// <summary>
        /// 单位净值更新时间
        /// </summary>
        public string UpdateDate { get; set; }

        /// <summary>
        /// 基金交易状态
        /// </summary>
        public string FundStateName { get; set; }

        /// <summary>
        /// 申购起点金额
        /// </summary>
        public string BuyStartAmount { get; set; }
        /// <summary>
        /// 申购日最大累计确认金额
        /// </summary>
        public string IndiDayMaxSumBuy { get; set; }
        /// <summary>
        /// 上限控制方式标志 全赎回Y N
        /// </summary>
        public string IsRedeemAll { get; set; }
    }
}

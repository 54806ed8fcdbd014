/*
 * Holds one fund product as display-ready strings, which Public_Biz_Product fills after formatting
 * the net value, the amounts and the redeem flag.
 */
namespace BrariNex.BusinessLogic.FundManager.Entity
{
    /// <summary>
    /// 产品信息实体
    /// </summary>
    public class Public_Ent_Product
    {
        public string FundCode { get; set; }
        public string FundName { get; set; }
        public string FundTypeName { get; set; }
        public string FundCompanyName { get; set; }
        public string Nav { get; set; }
        public string UpdateDate { get; set; }
        public string FundStateName { get; set; }
        public string BuyStartAmount { get; set; }
        public string IndiDayMaxSumBuy { get; set; }
        /// <summary>
        /// Holds "是" only when the source flag was "1", and "否" otherwise.
        /// </summary>
        public string IsRedeemAll { get; set; }
    }
}

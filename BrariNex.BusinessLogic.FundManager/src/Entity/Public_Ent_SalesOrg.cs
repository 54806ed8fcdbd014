/*
 * Holds one sales organisation's code, names and type as strings, together with a single market
 * date, a list of market dates and three decimal discount values.
 */
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.FundManager.Entity
{
    /// <summary>
    /// 销售机构信息 
    /// </summary>
    public class Public_Ent_SalesOrg
    {
        public string ParticipantCode { get; set; }
        public string ParticipantName { get; set; }
        public string ParticipantFullName { get; set; }
        public string ParticipantType { get; set; }
        public string MarketDate { get; set; }
        /// <summary>
        /// It has no initializer, so it stays null until assigned.
        /// </summary>
        public List<string> MarketDateList { get; set; }
        public decimal CustomDiscount_1 { get; set; }
        public decimal CustomDiscount_2 { get; set; }
        public decimal CustomDiscount_3 { get; set; } 
    }
}

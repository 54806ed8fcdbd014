/*
 * Holds basic fund data for a sales organisation view: code, names, type, NAV values, state, share
 * way, currency, manager and register names, minimum and maximum amounts and volumes, collection
 * dates, convert status and the redeem-all setting.
 */
namespace BrariNex.Entity.Public
{
    public class Public_Ent_SalesOrg_Basic
    {
        public string FundCode { get; set; }
        public string FundName { get; set; }
        public string FundFullName { get; set; }
        public string FundType { get; set; }
        public string FundTypeName { get; set; }
        public string Nav { get; set; }
        public string TotalNav { get; set; }
        public string FundState { get; set; }
        public string ShareWay { get; set; }
        public string Currency { get; set; }
        public string ManagerName { get; set; }
        public string RegisterName { get; set; }
        /// <summary>
        /// Every amount, date and flag here is a string, so callers must parse a value before
        /// comparing or computing with it; a null or empty value passes through unchanged.
        /// </summary>
        public string FirstSGMinAmount { get; set; }
        public string AddSGMinAmount { get; set; }
        public string TotalSGMaxAmount { get; set; }
        public string MinRedempVol { get; set; }
        public string MinHaveVol { get; set; }
        public string FirstRGMinAmount { get; set; }
        public string AddRGMinAmount { get; set; }
        public string FundCollectStartDate { get; set; }
        public string FundCollectEndDate { get; set; }
        public string ConvertStatus { get; set; }
        public string IsRedeemAll { get; set; }
    }
}

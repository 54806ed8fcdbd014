/*
 * Text-only row for one confirmation detail: work day, product, business type, confirmed state,
 * NAV, amount, volume and fee, plus the return code and the target fund's code, NAV and confirmed
 * volume.
 */
namespace BrariNex.Entity.Trade
{
    public class Trade_Ent_CfmDetail
    {
        public string WorkDay { get; set; }
        public string ProductName { get; set; }
        public string BusinType { get; set; }
        public string CfmState { get; set; }
        public string CfmNav { get; set; }
        public string CfmAmount { get; set; }
        public string CfmVol { get; set; }
        public string Fee { get; set; }
        public string ReturnCode { get; set; }
        public string CodeOfTargetFund { get; set; }
        public string TargetNAV { get; set; }
        public string CfmVolOfTargetFund { get; set; }
    }
}

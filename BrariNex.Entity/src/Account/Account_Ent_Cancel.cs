/*
 * Carries the fields of an account cancel request: TA and transaction account IDs, distributor and
 * registrar codes, and the investment product and manager the account belongs to.
 */
namespace BrariNex.Entity.Account
{
    public class Account_Ent_Cancel
    {
        public string TAAccountID { get; set; }
        public string DistributorCode2 { get; set; }
        public string RegistrarCode2 { get; set; }
        public string TransactionAccountID { get; set; }
        public string InvestProductCode { get; set; }
        public string InvestProductName { get; set; }
        public string InvestManagerCode { get; set; }
    }
}

/*
 * Holds one row of a batch account-opening list: the application sheet, the product, the
 * distributor and TA institution codes with their names, ready-made name-with-code labels, and an
 * error text for the row.
 */
namespace BrariNex.Entity.Account
{
    public class Account_Ent_BatchOpenAccount
    {
        public string InvestAppSheetNo { get; set; }
        public string InvestProductCode { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string DistributorCode { get; set; }
        public string DistributorName { get; set; }
        public string TAInstCode { get; set; }
        public string TAInstName { get; set; }
        /// <summary>
        /// The three name-with-code labels are stored as given; nothing in this class builds them
        /// from the separate code and name fields.
        /// </summary>
        public string TANameWithCode { get; set; }
        public string UnitNameWithCode { get; set; }
        public string PortfolioNameWithCode { get; set; }
        public string Error { get; set; }
    }
}

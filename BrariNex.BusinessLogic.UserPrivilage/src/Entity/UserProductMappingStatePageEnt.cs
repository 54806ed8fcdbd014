/*
 * Holds one user-product mapping row as plain settable strings and flags: product, unit and
 * portfolio identifiers, with each group having its own IsMapping flag that tells whether that
 * level is mapped.
 */
namespace BrariNex.BusinessLogic.UserPrivilage.Entity
{
    public class UserProductMappingStatePageEnt
    {
        public string UUCode { get; set; }

        public string ProductCode { get; set; }

        public string ExtProductCode { get; set; }

        public string InvestProductCode { get; set; }

        public string ProductName { get; set; }

        public bool ProductIsMapping { get; set; }

        public string UnitName { get; set; }

        public string UnitId { get; set; }

        public string UnitCode { get; set; }

        public bool UnitIsMapping { get; set; }

        public string PortfolioCode { get; set; }

        public string PortfolioId { get; set; }

        public string PortfolioName { get; set; }

        public bool PortfolioIsMapping { get; set; }

    }
}

/*
 * Holds one dividend method row: a fund code with its dividend method text, plus the names and
 * identifiers of the product, unit, portfolio and company it sits under. It has no behavior.
 */
using System;

namespace ObvaRia.Business.Entity.PageEntity.Dividend
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class DividendMethodData
    {
        public string FundCode { get; set; }

        public string FundName { get; set; }
        public string DividendMethod { get; set; }

        public string ProductName { get; set; }

        public string UnitName { get; set; }

        public string PortfolioName { get; set; }

        public string CompanyName { get; set; }

        public string CompanyId { get; set; }

        public string ExtProductCode { get; set; }
    }
}

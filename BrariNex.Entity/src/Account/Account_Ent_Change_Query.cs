/*
 * Holds a list of account-change search rows for display. Each row keeps raw unit and portfolio
 * IDs, codes and names, and builds its own display labels from them through read-only properties.
 */
using System.Collections.Generic;

namespace BrariNex.Entity.Account
{
    public class Account_Ent_Change_Query
    {
        public List<Account_Ent_Change_Query_SearchData> SearchDataList { get; set; }
    }

    public class Account_Ent_Change_Query_SearchData
    {
        public string UpdateTime { get; set; }
        public string InvestorName { get; set; }
        public string BusinessDisplay { get; set; }
        public string AuditStateDisplay { get; set; }
        public string InvestAppSheetNo { get; set; }
        public int UnitId { get; set; }
        public int PortfolioId { get; set; }
        public string UnitCode { get; set; }
        public string PortfolioCode { get; set; }
        public string UnitName { get; set; }
        public string PortfolioName { get; set; }
        /// <summary>
        /// Returns the bare name when UnitId is 100, even if that name is null. Otherwise, if
        /// either the code or the name is non-empty, it returns "Name(Code)"; for example, UnitName
        /// "A" with UnitCode "" gives "A()". When both are null or empty it returns an empty
        /// string.
        /// </summary>
        public string UnitDisp
        {
            get
            {
                if (UnitId == 100)
                {
                    return UnitName;
                }
                else if (!string.IsNullOrEmpty(UnitCode) || !string.IsNullOrEmpty(UnitName))
                {
                    return string.Format("{0}({1})", UnitName, UnitCode);
                }
                return string.Empty;
            }
        }
        /// <summary>
        /// Follows the same rule as UnitDisp on the portfolio fields: PortfolioId 100 gives the
        /// bare name, which may be null, and otherwise the result is "Name(Code)" or empty.
        /// </summary>
        public string PortfolioDisp
        {
            get
            {
                if (PortfolioId == 100)
                {
                    return PortfolioName;
                }
                else if (!string.IsNullOrEmpty(PortfolioCode) || !string.IsNullOrEmpty(PortfolioName))
                {
                    return string.Format("{0}({1})", PortfolioName, PortfolioCode);
                }
                return string.Empty;
            }
        }
    }
}

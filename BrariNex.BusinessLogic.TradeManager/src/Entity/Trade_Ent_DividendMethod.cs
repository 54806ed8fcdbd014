/*
 * Holds a dividend-method row with product, fund, method, bonus volume and cash bonus as text. It
 * also holds unit and portfolio ids, codes and names, from which UnitDisp and PortfolioDisp build
 * display text each time they are read.
 */
namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_DividendMethod
    {
        /// <summary>
        /// 到账日
        /// </summary>
        public string WorkDay { get; set; }

        /// <summary>
        /// 产品名称(一对多逗号拼接)
        /// </summary>
        public string ProductName { get; set; }

        public string FundName { get; set; }

        public string FundCode { get; set; }

        /// <summary>
        /// 分红方式--0 二次确认 1 现金红利 2 红利再投
        /// </summary>
        public string DividenMethod { get; set; }

        /// <summary>
        /// 分红份数
        /// </summary>
        public string BonusVol { get; set; }

        /// <summary>
        /// 现金红利
        /// </summary>
        public string CashBonusAmount { get; set; }

        public string DistributorName { get; set; }
        /// <summary>
        /// 组合单元Id
        /// </summary>
        public int UnitId { get; set; }
        /// <summary>
        /// 组合Id
        /// </summary>
        public int PortfolioId { get; set; }
        /// <summary>
        /// 组合单元代码
        /// </summary>
        public string UnitCode { get; set; }
        /// <summary>
        /// 组合代码
        /// </summary>
        public string PortfolioCode { get; set; }

        /// <summary>
        /// 组合单元名称
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// 组合名称
        /// </summary>
        public string PortfolioName { get; set; }

        /// <summary>
        /// 用于展示需求
        /// </summary>
        public string UnitDisp
        {
            get
            {
                // An id of 100 returns the bare name without checking it, so the result can be
                // null or empty.
                if (UnitId == 100)
                {
                    return UnitName;
                }

                // If either part is present, the result is "Name(Code)", with a null part shown as
                // empty. UnitName "A" with UnitCode "" gives "A()", and a null name with code "X"
                // gives "(X)".
                if (!string.IsNullOrEmpty(UnitCode) || !string.IsNullOrEmpty(UnitName))
                {
                    return string.Format("{0}({1})", UnitName, UnitCode);
                }

                // Both parts are empty, so the result is an empty string, not null.
                return string.Empty;
            }
        }

        /// <summary>
        /// 用于展示需求
        /// </summary>
        public string PortfolioDisp
        {
            get
            {
                // Same rules as UnitDisp, applied to the portfolio id, name and code.
                if (PortfolioId == 100)
                {
                    return PortfolioName;
                }

                if (!string.IsNullOrEmpty(PortfolioCode) || !string.IsNullOrEmpty(PortfolioName))
                {
                    return string.Format("{0}({1})", PortfolioName, PortfolioCode);
                }

                return string.Empty;
            }
        }
    }
}

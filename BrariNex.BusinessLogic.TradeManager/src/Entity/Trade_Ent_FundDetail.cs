/*
 * Describes one fund holding in a distributor account: the fund and its NAV, volumes as text, and
 * market value, cash and in-transit amounts each as a decimal plus a text form. It also holds the
 * investor's product, unit and portfolio identifiers. InvUnitInfo and InvPortfolioInfo are
 * computed on each read from the unit and portfolio fields. The ids are strings here, so the
 * special id 100 is matched as text.
 */
using System;

namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_FundDetail
    {
        public string DistributorCode { get; set; }
        
        public string FundType { get; set; }

        public string DistributorName { get; set; }

        public string DistributorNameFirstLetter { get; set; }

        public string FundCode { get; set; }

        public string FundName { get; set; }

        /// <summary>
        /// Nav is a decimal, but FundIncome and NavFundIncome beside it are strings.
        /// </summary>
        public decimal Nav { get; set; }
        
        public string FundIncome { get; set; }

        public string NavFundIncome { get; set; }
        
        /// <summary>
        /// The NAV date is kept both as text here and as a DateTime in OriNavDate. Nothing here
        /// keeps the two in step.
        /// </summary>
        public string NavDate { get; set; }

        public DateTime OriNavDate { get; set; }
        
        /// <summary>
        /// Volumes are strings, so sums or comparisons must parse them first.
        /// </summary>
        public string TotalVolOfDistributorInTA { get; set; }

        public string AvailableVol { get; set; }

        public string FrozenVol { get; set; }

        /// <summary>
        /// MarketValue and MarketValueText are set independently. The text is not derived from the
        /// number.
        /// </summary>
        public decimal MarketValue { get; set; }

        /// <summary>
        /// 交易账户资产
        /// </summary>
        public string MarketValueText { get; set; }

        /// <summary>
        /// 交易账户百分比
        /// </summary>
        public decimal Percentage { get; set; }

        /// <summary>
        /// A separate text form of Percentage, with no derivation from it here.
        /// </summary>
        public string PercentageText { get; set; }

        /// <summary>
        /// 持仓基金图标
        /// </summary>
        public string WarningHintImg { get; set; }

        /// <summary>
        /// 现金资产
        /// </summary>
        public decimal Cash { get; set; }
        public string CashText { get; set; }

        /// <summary>
        /// 在途资产
        /// </summary>
        public decimal OnWayAmount { get; set; }
        public string OnWayAmountText { get; set; }

        /// <summary>
        /// 基金份额状态文件中的份额登记日期
        /// </summary>
        public string ShareRegisterDate { get; set; }

        public string InvestProductCode { get; set; }
        
        public string InvestorName { get; set; }

        /// <summary>
        ///  产品代码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 外部产品代码
        /// </summary>
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 组合单元ID
        /// </summary>
        public string UnitId { get; set; }
        /// <summary>
        /// 组合单元代码
        /// </summary>
        public string UnitCode { get; set; }
        /// <summary>
        /// 组合单元名称
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// 组合ID
        /// </summary>
        public string PortfolioId { get; set; }
        /// <summary>
        /// 组合代码
        /// </summary>
        public string PortfolioCode { get; set; }
        /// <summary>
        /// 组合名称
        /// </summary>
        public string PortfolioName { get; set; }

        /// <summary>
        /// 用于展示需求
        /// </summary>
        public string InvUnitInfo
        {
            get
            {
                // This is a string comparison with "100", so "0100" or " 100" fall through to the
                // Name(Code) form. A null UnitId also falls through.
                if (UnitId == "100")
                {
                    return UnitName;
                }

                // UnitName "U1" with UnitCode "C1" gives "U1(C1)". A null part is shown as empty.
                if (!string.IsNullOrEmpty(UnitCode) || !string.IsNullOrEmpty(UnitName))
                {
                    return string.Format("{0}({1})", UnitName, UnitCode);
                }

                // Neither code nor name is set, so the result is an empty string rather than null.
                return string.Empty;
            }
        }
        /// <summary>
        /// 用于展示需求
        /// </summary>
        public string InvPortfolioInfo
        {
            get
            {
                // Same rules as InvUnitInfo, applied to PortfolioId as a string.
                if (PortfolioId == "100")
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

        /// <summary>
        /// Left unset, this is DateTime.MinValue.
        /// </summary>
        public DateTime UpdateTime { get; set; }

        public decimal UnPaid { get; set; }
        /// <summary>
        /// 客户的默认分红方式
        /// </summary>
        public string DefDividendMethod { get; set; }

        /// <summary>
        /// 持仓收益
        /// </summary>
        public string PositionIncome { get; set; }
    }
}

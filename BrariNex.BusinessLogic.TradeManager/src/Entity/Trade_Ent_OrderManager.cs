/*
 * Describes one order row with mostly camelCase names: a selection flag, id, time and number,
 * business code, amounts as strings, distributor choices and states, product and fund codes, the
 * target fund of a conversion, and unit and portfolio ids, codes and names. UnitDisp and
 * PortfolioDisp are computed from these on each read.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_OrderManager
    {
        /// <summary>
        /// 下单选项
        /// </summary>
        public bool choosed { get; set; }

        public string _id { get; set; }

        public string appTime { get; set; }

        public string orderNo { get; set; }

        /// <summary>
        /// 申请类型
        /// </summary>
        public string BusinessCode { get; set; }

        public string appBus { get; set; }

        /// <summary>
        /// Amount and share are strings and must be parsed before any arithmetic.
        /// </summary>
        public string appAmount { get; set; }

        public string appShare { get; set; }

        /// <summary>
        /// The selectable distributors. saleCompanyId and saleCompanyName below are separate fields
        /// that nothing here ties to this list.
        /// </summary>
        public List<SaleCompany> saleCompanys { get; set; }

        public string saleCompanyId { get; set; }

        public string saleCompanyName { get; set; }

        public string runState { get; set; }

        public string chkState { get; set; }

        public string tradeState { get; set; }

        public string code { get; set; }

        public string type { get; set; }

        public string op { get; set; }

        public bool disabled { get; set; }

        public bool distributorEnabled { get; set; }

        public string LageredemptionFlag { get; set; }

        public string ProductName { get; set; }

        public string ProductCode { get; set; }

        public string ExtProductCode { get; set; }

        /// <summary>
        /// 内扣基金代码，对到交易账户下保存的代码
        /// </summary>
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 基金代码(销售代码)
        /// </summary>
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        public string FundName { get; set; }

        /// <summary>
        /// 转换定投：转入基金代码
        /// </summary>
        public string CodeOfTargetFund { get; set; }

        /// <summary>
        /// 转换定投：转入基金名称
        /// </summary>
        public string CodeOfTargetFundName { get; set; }

        /// <summary>
        /// 申请编号
        /// </summary>
        public string InvestAppSheetNo { get; set; }
        /// <summary>
        /// 组合单元ID
        /// </summary>
        public int UnitId { get; set; }
        /// <summary>
        /// 组合ID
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
                // An id of 100 returns UnitName as it is, so this is the only path that can return
                // null.
                if (UnitId == 100)
                {
                    return UnitName;
                }

                // If either part is present, the result is "Name(Code)". UnitName "Main" with an
                // empty code gives "Main()".
                if (!string.IsNullOrEmpty(UnitCode) || !string.IsNullOrEmpty(UnitName))
                {
                    return string.Format("{0}({1})", UnitName, UnitCode);
                }

                // Both parts are empty, so the result is an empty string.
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
                // Same rules as UnitDisp, applied to the portfolio fields.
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

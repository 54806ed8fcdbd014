/*
 * Carries one application row for a grid: a selection flag, date and order code, amount and share
 * as strings, distributor choices, state strings, product and fund codes, unit and portfolio
 * display text, and a conversion target fund. SaleCompany pairs an id with a name. Trade_Ent_Cfm
 * and Trade_Ent_OrderManager use it for their distributor lists too.
 */
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_Apply
    {
        /// <summary>
        /// Grid 选项
        /// </summary>
        public bool IsSelected { get; set; }

        public string TransactionDate { get; set; }

        public string OrderCode { get; set; }

        public string AppBusinTypeFriendlyName { get; set; }

        /// <summary>
        /// Amount and share are strings, so any arithmetic must parse them first.
        /// </summary>
        public string AppAmount { get; set; }

        public string AppShare { get; set; }

        /// <summary>
        /// Each entry is one selectable distributor, given as id and name.
        /// </summary>
        public List<SaleCompany> SaleCompanys { get; set; }

        public string DistributorCode2 { get; set; }

        public string DistributorName { get; set; }

        public string RunState { get; set; }

        public string ChkState { get; set; }

        public string TradeState { get; set; }


        public string Code { get; set; }

        public string type { get; set; }

        public string Op { get; set; }

        public bool Disabled { get; set; }

        public bool DistributorEnabled { get; set; }

        public string LageredemptionFlag { get; set; }

        public string ProductName { get; set; }

        public string ProductCode { get; set; }

        public string ExtProductCode { get; set; }

        public string FundCode { get; set; }

        public string FundName { get; set; }

        public string InvestAppSheetNo { get; set; }

        /// <summary>
        /// 操作类型
        /// </summary>
        public string BusinessCode { get; set; }

        /// <summary>
        /// 组合单元展示
        /// </summary>
        public string InvUnitInfo { get; set; }

        /// <summary>
        /// 组合展示
        /// </summary>
        public string InvPortfolioInfo { get; set; }

        /// <summary>
        /// 组合转换转出基金代码
        /// </summary>
        public string TargetFundCode { get; set; }

        /// <summary>
        /// 组合转换转出基金名称
        /// </summary>
        public string TargetFundName { get; set; }

        /// <summary>
        /// 失败代码
        /// </summary>
        public string ReturnCode { get; set; }
    }

    /// <summary>
    /// Shared by the row types in this namespace that list distributors.
    /// </summary>
    public class SaleCompany
    {
        public string SaleCompanyId { get; set; }

        public string SaleCompanyName { get; set; }
    }
}

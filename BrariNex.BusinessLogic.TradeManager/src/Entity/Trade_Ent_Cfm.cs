/*
 * Carries one confirmation row. It has the selection, order, distributor, state, product and fund
 * fields of an application row. It adds a confirmation date, registrar code, serial number,
 * redemption arrival date, confirmed price and charge as decimals, and the code, name, volume and
 * amount of a conversion's target fund.
 */
using System.Collections.Generic;

namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_Cfm
    {
        /// <summary>
        /// Grid selection state. It is a plain flag with no logic.
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// The name is camelCase, unlike TransactionDate on Trade_Ent_Apply, so mapping between the
        /// two by name will not match.
        /// </summary>
        public string appTime { get; set; }

        public string OrderCode { get; set; }

        public string AppBusinTypeFriendlyName { get; set; }

        /// <summary>
        /// These are strings, while Nav and Charge further down are decimals, so combining them
        /// needs parsing.
        /// </summary>
        public string AppAmount { get; set; }

        public string AppShare { get; set; }

        /// <summary>
        /// Its name differs only in case from Trade_Ent_Apply.SaleCompanys. Case-sensitive binding
        /// or serialization treats the two as different keys.
        /// </summary>
        public List<SaleCompany> saleCompanys { get; set; }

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

        /// <summary>
        /// 申请编号
        /// </summary>
        public string InvestAppSheetNo { get; set; }

        /// <summary>
        /// 组合单元展示
        /// </summary>
        public string InvUnitInfo { get; set; }

        /// <summary>
        /// 组合展示
        /// </summary>
        public string InvPortfolioInfo { get; set; }

        /// <summary>
        /// 确认日期
        /// </summary>
        public string TransactionCfmDate { get; set; }

        /// <summary>
        /// ta账号
        /// </summary>
        public string RegistrarCode2 { get; set; }

        /// <summary>
        /// 交易流水号
        /// </summary>
        public string TASerialNO { get; set; }

        /// <summary>
        /// 赎回到账日
        /// </summary>
        public string RedemptionArrivalDate { get; set; }

        /// <summary>
        /// 确认价 
        /// </summary>
        public decimal Nav { get; set; }

        /// <summary>
        /// 费用
        /// </summary>
        public decimal Charge { get; set; }

        /// <summary>
        /// 目标基金代码
        /// </summary>
        public string TargetFundCode { get; set; }

        /// <summary>
        /// 目标基金名称
        /// </summary>
        public string TargetFundName { get; set; }

        /// <summary>
        /// 目标份额 
        /// </summary>
        public string CfmVolOfTargetFund { get; set; }

        /// <summary>
        /// 目标金额
        /// </summary>
        public string CfmAmountOfTargetFund { get; set; }
    }
}

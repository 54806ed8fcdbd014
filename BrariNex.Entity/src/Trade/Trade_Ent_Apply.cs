/*
 * Defines the trade-application row, a set of text and flag properties for one order. It also
 * defines SaleCompany, an id-and-name pair that Trade_Ent_Apply, Trade_Ent_Cfm and
 * Trade_Ent_OrderManager all use for their saleCompanys lists. No property computes anything.
 */
using System.Collections.Generic;

namespace BrariNex.Entity.Trade
{
    public class Trade_Ent_Apply
    {
        public string _id { get; set; }
        public string appTime { get; set; }
        public string orderNo { get; set; } //交易申请单号
        public string appBus { get; set; }
        public string appAmount { get; set; }
        public string appShare { get; set; }
        /// <summary>
        /// The list of SaleCompany entries and the single saleCompanyId and saleCompanyName below
        /// are set separately, and nothing checks that the id appears in the list.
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
        /// <summary>
        /// These are plain settable flags with no logic behind them, unlike O32Detail.Disabled,
        /// which is derived from IsImport.
        /// </summary>
        public bool disabled { get; set; }
        public bool distributorEnabled { get; set; }
        public string LageredemptionFlag { get; set; } //是否巨额赎回标志
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public string ExtProductCode { get; set; }
        public string FundCode { get; set; }   //最好可取到
        public string FundName { get; set; } //最好可取到
        public string InvestAppSheetNo { get; set; }       //投资交易明细对账单  查询和确认接口  需要把投资交易明细对账单的交易申请编号一起入库  这个现在在提交交易申请的时候也没有

    }

    public class SaleCompany
    {
        public string saleCompanyId { get; set; }
        public string saleCompanyName { get; set; }
    }
}

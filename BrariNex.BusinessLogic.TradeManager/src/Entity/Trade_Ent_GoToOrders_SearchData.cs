/*
 * Carries the fund code, fund name and apply amount passed in from a page to start an order.
 * Trade_Ent_GoToOrders has no members.
 */
namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    /// <summary>
    /// 交易管理查询：去下单实体
    /// 页面传入值
    /// </summary>
    public class Trade_Ent_GoToOrders_SearchData
    {
        public string FundCode { get; set; }
        public string FundName { get; set; }
        public decimal ApplyAmount { get; set; }
    }

    /// <summary>
    /// 交易管理查询：去下单实体
    /// 存储在cookie中值
    /// </summary>
    internal class Trade_Ent_GoToOrders
    {
    }
}

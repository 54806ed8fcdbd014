using System;

namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    /// <summary>
    /// 份额汇总 & 份额明细 共用实体
    /// </summary>
    public class Trade_Ent_FundSplitShare
    {
        /// <summary>
        /// 行号
        /// </summary>
        public int RowNum { get; set; }

        /// <summary>
        /// Shared by the share summary and the share detail. Balance is filled only by the detail
        /// query.
        /// </summary>
        public string FundSplitShareId { get; set; }

        /// <summary>
        /// 组合产品代码
        /// </summary>
        public string ProductCode { get; set; }

        public string InvestProductCode { get; set; }

        /// <summary>
        /// 投资人名称
        /// </summary>
        public string InvestName { get; set; }

        /// <summary>
        /// 销售机构代码
        /// </summary>
        public string DistributorCode2 { get; set; }

        /// <summary>
        /// 销售机构名称
        /// </summary>
        public string DistributorName { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        public string FundName { get; set; }

        /// <summary>
        /// 份额登记日期
        /// </summary>
        public DateTime ShareRegisterDate { get; set; }

        /// <summary>
        /// 总份额汇总
        /// </summary>
        public decimal TotalVol { get; set; }

        /// <summary>
        /// 可用份额汇总
        /// </summary>
        public decimal ResidualVol { get; set; }

        /// <summary>
        /// 冻结份额汇总
        /// </summary>
        public decimal HoldTotal { get; set; }

        /// <summary>
        /// 外部产品代码
        /// </summary>
        public string ExtProductCode { get; set; }

        /// <summary>
        /// 投资人账号
        /// </summary>
        public string TransactionAccountID { get; set; }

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
        /// 组合单元展示名称
        /// </summary>
        public string UnitNameDisp { get; set; }

        /// <summary>
        /// 组合展示名称
        /// </summary>
        public string PortfolioNameDisp { get; set; }

        /// <summary>
        /// 用于份额明细查询: 剩余小数金额
        /// </summary>
        public decimal Balance { get; set; }
    }
}

using Dt.Base;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Export row for trades. Dates stay as text, and Charge may be null when no fee applies.
    /// </summary>
    public class DealDataExport
    {
        /// <summary>
        /// 交易账号
        /// </summary>
        public string AccountNo { get; set; }
        /// <summary>
        /// 基金代码
        /// </summary>
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        public string FundCode { get; set; }
        /// <summary>
        /// 产品市场代码
        /// </summary>
        public string DealMarket { get; set; }
        /// <summary>
        /// 确认日期
        /// </summary>
        public string ConfirmDate { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinType { get; set; }
        /// <summary>
        /// 确认份额
        /// </summary>
        public decimal ConFirmedVol { get; set; }
        /// <summary>
        /// 确认金额
        /// </summary>
        public decimal ConFirmedAmount { get; set; }
        /// <summary>
        /// 手续费
        /// </summary>
        public decimal? Charge { get; set; }
        /// <summary>
        /// 佣金
        /// </summary>
        public string Commission { get; set; }
        /// <summary>
        /// 交易委托号
        /// </summary>
        public string DealDefend { get; set; }
        /// <summary>
        /// 银行账户
        /// </summary>
        public string BankAccount { get; set; }
        /// <summary>
        /// 赎回到账日期
        /// </summary>
        public string RedemptionDate { get; set; }
        /// <summary>
        /// 交易账户
        /// </summary>
        public string ShareHolderAccount { get; set; }
        /// <summary>
        /// 交易席位
        /// </summary>
        public string SeatNo { get; set; }
    }
}

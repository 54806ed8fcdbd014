using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// Confirmation voucher for one trade. No property carries [DataMember], so
    /// DataContractSerializer writes none of them; only [Serializable] binary serialization carries
    /// the backing fields.
    /// </summary>
    [DataContract]
    [Serializable]
    public class TransactionVoucher
    {

        /// <summary>
        /// 基金公司名称
        /// </summary>
        public string FundCompanyName { get; set; }

        /// <summary>
        /// 交易业务类型
        /// </summary>
        public string BillName { get; set; }

        /// <summary>
        /// sheetno
        /// </summary>
        public string InvestAppSheetNo { get; set; }

        /// <summary>
        /// 交易类型
        /// </summary>
        public string BusinCodeName { get; set; }

        /// <summary>
        /// 交易账户
        /// </summary>
        public string FundAccount { get; set; }

        /// <summary>
        /// Plain string with no format rule; copied as received.
        /// </summary>
        public string AssetName { get; set; }

        /// <summary>
        /// 申请日期
        /// </summary>
        public string AppDate { get; set; }

        /// <summary>
        /// 确认日期
        /// </summary>
        public string CfmDate { get; set; }

        /// <summary>
        ///  确认号
        /// </summary>
        public string CfmAppSheetNo { get; set; }

        /// <summary>
        /// Kept as a string so leading zeros in fund codes survive.
        /// </summary>
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        public string FundName { get; set; }

        /// <summary>
        /// 分级类别
        /// </summary>
        public string ShareClass { get; set; }

        /// <summary>
        /// 申请金额
        /// </summary>
        public decimal AppAmount { get; set; }

        /// <summary>
        /// Applied shares, next to AppAmount; which one is filled depends on the business type of
        /// the trade.
        /// </summary>
        public decimal AppVol { get; set; }
        /// <summary>
        /// 确认金额
        /// </summary>
        public decimal CfmAmount { get; set; }

        /// <summary>
        /// Confirmed shares, next to CfmAmount, as reported at confirmation.
        /// </summary>
        public decimal CfmVol { get; set; }

        /// <summary>
        /// 成功失败
        /// </summary>
        public string CfmState { get; set; }
        /// <summary>
        /// 成交净值
        /// </summary>
        public decimal Nav { get; set; }

        /// <summary>
        /// 手续费
        /// </summary>
        public decimal Charge { get; set; }

    }

}

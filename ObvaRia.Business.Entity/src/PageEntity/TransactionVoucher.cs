using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// Confirmation voucher for one trade. Every property carries [DataMember], so
    /// DataContractSerializer writes all of them; [Serializable] binary serialization carries
    /// the backing fields.
    /// </summary>
    [DataContract]
    [Serializable]
    public class TransactionVoucher
    {

        /// <summary>
        /// 基金公司名称
        /// </summary>
        [DataMember]
        public string FundCompanyName { get; set; }

        /// <summary>
        /// 交易业务类型
        /// </summary>
        [DataMember]
        public string BillName { get; set; }

        /// <summary>
        /// sheetno
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo { get; set; }

        /// <summary>
        /// 交易类型
        /// </summary>
        [DataMember]
        public string BusinCodeName { get; set; }

        /// <summary>
        /// 交易账户
        /// </summary>
        [DataMember]
        public string FundAccount { get; set; }

        /// <summary>
        /// Plain string with no format rule; copied as received.
        /// </summary>
        [DataMember]
        public string AssetName { get; set; }

        /// <summary>
        /// 申请日期
        /// </summary>
        [DataMember]
        public string AppDate { get; set; }

        /// <summary>
        /// 确认日期
        /// </summary>
        [DataMember]
        public string CfmDate { get; set; }

        /// <summary>
        ///  确认号
        /// </summary>
        [DataMember]
        public string CfmAppSheetNo { get; set; }

        /// <summary>
        /// Kept as a string so leading zeros in fund codes survive.
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { get; set; }

        /// <summary>
        /// 分级类别
        /// </summary>
        [DataMember]
        public string ShareClass { get; set; }

        /// <summary>
        /// 申请金额
        /// </summary>
        [DataMember]
        public decimal AppAmount { get; set; }

        /// <summary>
        /// Applied shares, next to AppAmount; which one is filled depends on the business type of
        /// the trade.
        /// </summary>
        [DataMember]
        public decimal AppVol { get; set; }
        /// <summary>
        /// 确认金额
        /// </summary>
        [DataMember]
        public decimal CfmAmount { get; set; }

        /// <summary>
        /// Confirmed shares, next to CfmAmount, as reported at confirmation.
        /// </summary>
        [DataMember]
        public decimal CfmVol { get; set; }

        /// <summary>
        /// 成功失败
        /// </summary>
        [DataMember]
        public string CfmState { get; set; }
        /// <summary>
        /// 成交净值
        /// </summary>
        [DataMember]
        public decimal Nav { get; set; }

        /// <summary>
        /// 手续费
        /// </summary>
        [DataMember]
        public decimal Charge { get; set; }

    }

}

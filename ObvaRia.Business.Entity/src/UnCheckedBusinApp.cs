using System;
using System.Runtime.Serialization;


namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 待审核业务申请
    /// </summary>
    [DataContract]
    public class UnCheckedBusinApp
    {
        /// <summary>
        /// CompanyId
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// CompanyName
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// 申请日期
        /// </summary>
        [DataMember]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// 申请时间
        /// </summary>
        [DataMember]
        public DateTime DealTime { get; set; }

        /// <summary>
        /// 业务代码
        /// </summary>
        [DataMember]
        public string BusinessCode { get; set; }

        /// <summary>
        /// 投资类产品名称
        /// </summary>
        [DataMember]
        public string InvestProductCodeName { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { get; set; }

        /// <summary>
        /// 转换产品代碼
        /// </summary>
        [DataMember]
        public string CodeOfTargetFund { get; set; }

        /// <summary>
        /// 申请份额
        /// </summary>
        [DataMember]
        public decimal ApplicationVol { get; set; }

        /// <summary>
        /// 申请金额
        /// </summary>
        [DataMember]
        public decimal ApplicationAmount { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        [DataMember]
        public string AuditState { get; set; }

        /// <summary>
        /// InvestAppSheetNo
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo { get; set; }

        /// <summary>
        /// ReviewModeType
        /// </summary>
        [DataMember]
        public string ReviewModeType { get; set; }
    }
}

/*
 * Two entities. BusinAppAllotResult is a serializable row describing a fund's subscribable amount:
 * fund and company identifiers, product codes, a NAV date, several decimal figures and the IsA
 * flag. BusinAppErrorContent carries a company, business code, error detail and order sheet
 * number. BusinAppErrorContent has no DataContract, so DataContractSerializer treats it as a plain
 * type and writes all its public read-write properties.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// O32后台可申购金额信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class BusinAppAllotResult
    {
        [DataMember]
        public string FundCode { get; set; }
        [DataMember]
        public string FundName { get; set; }
        /// <summary>
        /// ApplicationAmount is a decimal, so amounts stay exact in base 10 without binary
        /// floating-point rounding.
        /// </summary>
        [DataMember]
        public decimal ApplicationAmount { get; set; }

        [DataMember]
        public string DistributorCode2 { get; set; }
        [DataMember]
        public string BusinessCode { get; set; }
        [DataMember]
        public string InvestManagerCode { get; set; }
        [DataMember]
        public string InvestProductCode { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// NavDate is a non-nullable DateTime. A row without a NAV date reads DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime NavDate { get; set; }
        [DataMember]
        public decimal Wfsy { get; set; }
        [DataMember]
        public decimal QrNhSyl { get; set; }
        [DataMember]
        public decimal SsrNhSyl { get; set; }
        [DataMember]
        public decimal EbrNhSyl { get; set; }
        [DataMember]
        public decimal JyyNhSyl { get; set; }
        [DataMember]
        public decimal JsyNhSyl { get; set; }
        [DataMember]
        public decimal DayLimit { get; set; }
        [DataMember]
        public decimal DrawDay { get; set; }
        [DataMember]
        public decimal FundScale { get; set; }
        [DataMember]
        public string FundCompanyName { get; set; }
        [DataMember]
        public string FundCompanyId { get; set; }
        /// <summary>
        /// IsA is an int, so it is 0 unless it is set.
        /// </summary>
        [DataMember]
        public int IsA { get; set; }
    }

    /// <summary>
    /// O32后台交易错误消息内容实体
    /// </summary>
    public class BusinAppErrorContent
    {
        public string CompanyId
        {
            get;
            set;
        }
        public string BusinessCode
        {
            get;
            set;
        }
        public string ErrorMsgDetail
        {
            get;
            set;
        }
        public string InvestAppSheetNo
        {
            get;
            set;
        }
    }
}

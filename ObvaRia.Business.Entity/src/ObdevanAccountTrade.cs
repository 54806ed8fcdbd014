/*
 * Holds one trade record for an escrow account tied to an investment application sheet: escrow and
 * counterpart accounts, operation type, amount and volume, source and target fund codes, the
 * investor's identity and contact fields, and company and product codes. It also carries
 * processing state in an enabled flag, a send flag, a failure count, an error detail string and a
 * token. TransactionDate and TransactionTime are separate DateTime members, and every member is a
 * data member.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    [Serializable]
    public class ObdevanAccountTrade
    {
        [DataMember]
        public string Id { set; get; }
        [DataMember]
        public string InvestAppSheetNo { set; get; }
        [DataMember]
        public string EscrowAcntNo { set; get; }
        [DataMember]
        public string EscrowAcntName { set; get; }
        [DataMember]
        public string OperationType { set; get; }
        /// <summary>
        /// ApplicationAmount and ApplicationVol are decimal, so amounts and volumes keep exact
        /// base-10 fractions.
        /// </summary>
        [DataMember]
        public decimal ApplicationAmount { set; get; }
        [DataMember]
        public decimal ApplicationVol { set; get; }
        [DataMember]
        public string OppAcntNo { set; get; }
        [DataMember]
        public string OppAcntName { set; get; }
        [DataMember]
        public DateTime TransactionDate { set; get; }
        [DataMember]
        public DateTime TransactionTime { set; get; }
        [DataMember]
        public string FundCode { set; get; }
        [DataMember]
        public string FundName { set; get; }
        [DataMember]
        public string CodeOfTargetFund { set; get; }
        [DataMember]
        public string UserName { set; get; }
        [DataMember]
        public string CertType { set; get; }
        [DataMember]
        public string CertId { set; get; }
        [DataMember]
        public string MobilePhone { set; get; }
        [DataMember]
        public string CompanyId { set; get; }
        [DataMember]
        public string ProductCode { set; get; }
        [DataMember]
        public int IsEnabled { set; get; }
        [DataMember]
        public int IsSend { set; get; }
        [DataMember]
        public string ResourceType { set; get; }
        [DataMember]
        public DateTime CreateTime { set; get; }
        [DataMember]
        public DateTime UpdateTime { set; get; }
        [DataMember]
        public string ErrorDetail { set; get; }
        /// <summary>
        /// Token is the access token sent with this trade. It matches ObdevanToken.Token.
        /// </summary>
        [DataMember]
        public string Token { set; get; }
        [DataMember]
        public int FailCount { set; get; }
        [DataMember]
        public string TransactionAccountID { set; get; }
    }
}

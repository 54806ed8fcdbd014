/*
 * Holds a summary of sent and unsent file records. SendFileRecordSummary carries grand totals for
 * all records, sent and unsent, plus a list of SendFileRecordItem rows. Each row covers one
 * company name and transaction date, with its own totals and a sent/unsent pair for each record
 * kind: account opening and its confirmation, application and its confirmation, dividend, bill,
 * daily net value, T0 refund remittance and other. Both classes are plain data contracts, and all
 * counts default to 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 记录汇总
    /// </summary>
    [Serializable]
    [DataContract]
    public class SendFileRecordSummary
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        [DataMember]
        public int TotalCnt
        {
            // Nothing here sums the items or checks that TotalCnt equals TotalSendCnt plus
            // TotalNoSendCnt. For example, if the code filling this sets TotalSendCnt=5 and
            // TotalNoSendCnt=2, it must set TotalCnt=7 itself if the figures are to agree.
            get;
            set;
        }
        /// <summary>
        /// 总已发送记录数
        /// </summary>
        [DataMember]
        public int TotalSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 总未发送记录数
        /// </summary>
        [DataMember]
        public int TotalNoSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// No constructor creates this list, so it is null until assigned. Readers must check for
        /// null before iterating, and a summary with no rows may arrive as null or as an empty list
        /// depending on the producer.
        /// </summary>
        [DataMember]
        public List<SendFileRecordItem> Items
        {
            get;
            set;
        }
    }
    /// <summary>
    /// Each counter is an int with no bound, and no check that the total equals the sum of the
    /// category pairs. Any such relationship has to be kept by the code that fills the item.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SendFileRecordItem
    {
        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember]
        public string CompanyName
        {
            get;
            set;
        }
        /// <summary>
        /// 交易日期
        /// </summary>
        [DataMember]
        public DateTime TransactionDate
        {
            // A DateTime that is not nullable, so a row built without a date reads as
            // DateTime.MinValue.
            get;
            set;
        }
        /// <summary>
        /// 总记录数
        /// </summary>
        [DataMember]
        public int TotalCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 总发送记录数
        /// </summary>
        [DataMember]
        public int TotalSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 总未发送记录数
        /// </summary>
        [DataMember]
        public int TotalNoSendCnt
        {
            get;
            set;
        }

        /// <summary>
        /// 开户发送记录数
        /// </summary>
        [DataMember]
        public int AccSendCnt
        {
            // The counters come in matching pairs, one sent and one not sent per record kind. For
            // example, AccSendCnt=3 with AccNoSendCnt=1 means four account-opening records for
            // this company and date, but only if the producer fills both sides consistently.
            get;
            set;
        }
        /// <summary>
        /// 开户未发送记录数
        /// </summary>
        [DataMember]
        public int AccNoSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 开户确认发送记录数
        /// </summary>
        [DataMember]
        public int AccCfmSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 开户确认未发送记录数
        /// </summary>
        [DataMember]
        public int AccCfmNoSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 申请发送的记录数
        /// </summary>
        [DataMember]
        public int AppSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 申请未发送的记录数
        /// </summary>
        [DataMember]
        public int AppNoSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 申请确认发送的记录数
        /// </summary>
        [DataMember]
        public int AppCfmSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 申请确认未发送的记录数
        /// </summary>
        [DataMember]
        public int AppCfmNoSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 分红发送数
        /// </summary>
        [DataMember]
        public int DivSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 分红未发送数
        /// </summary>
        [DataMember]
        public int DivNoSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 对账已发送数
        /// </summary>
        [DataMember]
        public int BillSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 对账未发送数
        /// </summary>
        [DataMember]
        public int BillNoSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 产品净值发送数
        /// </summary>
        [DataMember]
        public int DailySendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 产品净值未发送数
        /// </summary>
        [DataMember]
        public int DailyNoSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// T0退款汇款已发送数
        /// </summary>
        [DataMember]
        public int T0RefundRemittanceSendCnt
        {
            // The last pairs cover T0 refund remittances and a catch-all bucket for any kind not
            // listed above.
            get;
            set;
        }
        /// <summary>
        /// T0退款汇款未发送数
        /// </summary>
        [DataMember]
        public int T0RefundRemittanceNoSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 其他已发送数
        /// </summary>
        [DataMember]
        public int OtherSendCnt
        {
            get;
            set;
        }
        /// <summary>
        /// 其他未发送数
        /// </summary>
        [DataMember]
        public int OtherNoSendCnt
        {
            get;
            set;
        }
    }
}

/*
 * Holds one OTC pre-order entry: customer and card details, amount, fund, and the application's
 * numbers and states. It is marked both Serializable and DataContract, so binary and data-contract
 * serialisers can each handle it.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// OTC预下单流水返回
    /// </summary>
    [Serializable]
    [DataContract]
    public class OtcPreBusinAppResp
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string BankCardNo { get; set; }

        /// <summary>
        /// Amount is the only numeric member; every other member is a string.
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }

        /// <summary>
        /// Workday is a string, not a DateTime, so its format is whatever the producer writes.
        /// </summary>
        [DataMember]
        public string Workday { get; set; }
        [DataMember]
        public string FundCode { get; set; }

        [DataMember]
        public string AppState { get; set; }

        [DataMember]
        public string AppNo { get; set; }

        [DataMember]
        public string ParentNo { get; set; }

        [DataMember]
        public string TraceNo { get; set; }

        [DataMember]
        public string BillState { get; set; }
    }
}

/*
 * Carries a customer number and a transaction date as the two lookup keys of a request.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class OtcPreBusinAppReq
    {
        [DataMember]
        public string CustomerNo { get; set; }

        [DataMember]
        public DateTime TransactionDate { get; set; }

    }
}

/*
 * Bundles a Norvirel file header, its content rows, a trade account and a transaction date into
 * one reply. The constructor creates the header, row list and account, so a new reply has none of
 * them null. DealStatus is computed from the header on each read instead of being kept as its own
 * value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ObvaRia.Business.Entity.PageEntity.O32Info;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class NorvirelContentResponse
    {

        public NorvirelContentResponse()
        {
            this.NorvirelFileInfo = new NorvirelFileInfo();
            NorvirelContents = new List<NorvirelContentInfo>();
            OpenBusinAccount = new TradeOpenBusinAccount();
        }
        [DataMember]
        public DateTime TransactionDate { get; set; }
        [DataMember]
        public NorvirelFileInfo NorvirelFileInfo { get; set; }
        [DataMember]
        public List<NorvirelContentInfo> NorvirelContents { get; set; }

        [DataMember]
        public TradeOpenBusinAccount OpenBusinAccount { get; set; }

        [DataMember]
        public decimal DealStatus
        {
            get
            {
                // If NorvirelFileInfo was set to null after construction, the result is -1.
                // Otherwise the header's own status comes through unchanged, so a header status of
                // 3 reads as 3.
                if (this.NorvirelFileInfo != null)
                {
                    return this.NorvirelFileInfo.DealStatus;
                }
                else
                {
                    return -1;
                }
            }
            // Incoming values are ignored; the value always comes from NorvirelFileInfo.
            private set { }
        }

    }
}

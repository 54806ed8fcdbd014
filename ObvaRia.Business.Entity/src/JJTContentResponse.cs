/*
 * Bundles a JJT file header, its content rows, a trade account and a transaction date into one
 * reply. DealStatus is not stored; it is read from the header each time.
 */
using ObvaRia.Business.Entity.PageEntity.O32Info;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]

    public class JJTContentResponse
    {
     
        /// <summary>
        /// Creates the header, row list and account, so a new reply has none of them null.
        /// </summary>
        public JJTContentResponse()
        {
            this.JJTFileInfo = new JJTFileInfo();
            JJTContents = new List<JJTContentInfo>();
            OpenBusinAccount = new TradeOpenBusinAccount();
        }
        [DataMember]

        public DateTime TransactionDate { get; set; }
         [DataMember]

        public JJTFileInfo JJTFileInfo { get; set; }
         [DataMember]

        public List<JJTContentInfo> JJTContents { get; set; }

        [DataMember]
        public TradeOpenBusinAccount OpenBusinAccount { get; set; }

        [DataMember]
        public decimal DealStatus
        {
            get
            {
                // Returns -1 only if JJTFileInfo was later set to null. For example, a header with
                // DealStatus 2 yields 2.
                if (this.JJTFileInfo != null)
                {
                    return this.JJTFileInfo.DealStatus;
                }
                else
                {
                    return -1;
                }
            }
            // The setter discards its value, so a deserialised DealStatus is dropped and the
            // getter still derives it from JJTFileInfo.
            private set { }
        }
    }
}

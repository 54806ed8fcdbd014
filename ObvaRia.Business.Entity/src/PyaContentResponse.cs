/*
 * Bundles a Pya file header, its content rows, a trade account and a transaction date into one
 * reply. The constructor creates the header, row list and account, so a new reply has none of them
 * null. DealStatus is derived from the header on each read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ObvaRia.Business.Entity.PageEntity.O32Info;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class PyaContentResponse
    {
     
        public PyaContentResponse()
        {
            this.PyaFileInfo = new PyaFileInfo();
            PyaContents = new List<PyaContentInfo>();
            OpenBusinAccount = new TradeOpenBusinAccount();
        }
        [DataMember]
        public DateTime TransactionDate { get; set; }
         [DataMember]
        public PyaFileInfo PyaFileInfo { get; set; }
         [DataMember]
         public List<PyaContentInfo> PyaContents { get; set; }

        [DataMember]
        public TradeOpenBusinAccount OpenBusinAccount { get; set; }

        [DataMember]
        public decimal DealStatus
        {
            get
            {
                // The result is -1 only if PyaFileInfo was set to null. Otherwise the header's
                // status passes through, so 1 stays 1.
                if (this.PyaFileInfo != null)
                {
                    return this.PyaFileInfo.DealStatus;
                }
                else
                {
                    return -1;
                }
            }
            // The setter discards its value, so an assigned or deserialised DealStatus never
            // replaces the derived one.
            private set { }
        }
    }
}

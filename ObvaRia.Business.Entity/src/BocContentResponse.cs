/*
 * Packs one serializable response: a transaction date, file details, a list of content entries and
 * account-opening trade data. The deal status is not stored; it is read through from the file
 * details on each get.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ObvaRia.Business.Entity.PageEntity.O32Info;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class BocContentResponse
    {
        [DataMember]
        public DateTime TransactionDate { set; get; }

        [DataMember]
        public BocFileInfo BocFileInfo { set; get; }

        [DataMember]
        public List<BocContentInfo> BocContents { set; get; }

        [DataMember]
        public TradeOpenBusinAccount OpenBusinAccount { set; get; }

        [DataMember] public decimal DealStatus
        {
            get
            {
                // Falls back to -1 when BocFileInfo is null. That can happen after
                // deserialization, because DataContractSerializer does not run this constructor,
                // or when a caller assigns null.
                return BocFileInfo != null ? BocFileInfo.DealStatus : decimal.MinusOne;
            }
            // The incoming value is ignored; the property is always derived from BocFileInfo.
            private set { }
        }

        /// <summary>
        /// Starts every reference member non-null, so code that builds a response directly can add
        /// to BocContents without checking first.
        /// </summary>
        public BocContentResponse()
        {
            BocFileInfo = new BocFileInfo();
            BocContents = new List<BocContentInfo>();
            OpenBusinAccount=new TradeOpenBusinAccount();
        }
    }
}

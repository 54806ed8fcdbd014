/*
 * Holds one customer's file-sending settings as a data contract, with no logic or validation of
 * its own. It carries a target address, send and file types, account and product keys, and, for
 * several file kinds, an int flag next to an address string. The flags are plain ints, so any
 * value round-trips unchanged. Every property carries DataMember, so the whole object serializes
 * through DataContractSerializer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// With DataContract, only DataMember properties are written, so a new property left without
    /// that attribute is silently dropped on the wire.
    /// </summary>
    [Serializable, DataContract]
    public class OrderSendFile
    {
        [DataMember]
        public string CustomerNo { get; set; }

        [DataMember]
        public string ToAddress { get; set; }

        [DataMember]
        public int SendType { get; set; }

        [DataMember]
        public string FileType { get; set; }

        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// DateTime is a value type, so an unset UpdateTime or CreateTime arrives as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public string TransactionAccountID { get; set; }

        [DataMember]
        public int AccountFlag { get; set; }

        [DataMember]
        public string ProcessUser { get; set; }

        [DataMember]
        public int FileNameFlag { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string OrganCode { get; set; }

        /// <summary>
        /// Nothing here links an Is...Voc flag to a particular ...Address string or checks that an
        /// address is present when a flag is set.
        /// </summary>
        [DataMember]
        public int IsAccountVoc { get; set; }

        [DataMember]
        public int IsAccountCfmVoc { get; set; }

        [DataMember]
        public int IsTradeAppVoc { get; set; }

        [DataMember]
        public int IsTradeCfmVoc { get; set; }

        [DataMember]
        public int IsbOnuCfmVoc { get; set; }

        [DataMember]
        public int IsWeekBoaVoc { get; set; }

        [DataMember]
        public int IsMonthBoaVoc { get; set; }

        [DataMember]
        public string AccountAppAddress { get; set; }

        [DataMember]
        public string TradeAppAddress { get; set; }

        [DataMember]
        public string AccountCfmAddress { get; set; }

        [DataMember]
        public string TradeCfmAddress { get; set; }

        [DataMember]
        public string BOnuCfmAddress { get; set; }

        [DataMember]
        public string WeekBoaAddress { get; set; }

        [DataMember]
        public string MonthBoaAddress { get; set; }

        [DataMember]
        public int IsDayBoaVoc { get; set; }

        [DataMember]
        public string DayBoaAddress { get; set; }

        /// <summary>
        /// The Tot flags exist for five kinds only and are separate ints, independent of the plain
        /// flags above as far as this class is concerned.
        /// </summary>
        [DataMember]
        public int IsAccountAppVocTot { get; set; }

        [DataMember]
        public int IsAccountCfmVocTot { get; set; }

        [DataMember]
        public int IsTradeAppVocTot { get; set; }

        [DataMember]
        public int IsTradeCfmVocTot { get; set; }

        [DataMember]
        public int IsbOnuCfmVocTot { get; set; }
                                        
        [DataMember]
        public int IscjzhlbVoc { get; set; }

        [DataMember]
        public string CjzhlbAddress { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// Id is an int that stays 0 until it is assigned.
        /// </summary>
        [DataMember]
        public int Id { get; set; }
    }
}

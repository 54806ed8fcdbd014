/*
 * Full detail view of one trade application: the application itself, its O32 audits, investment
 * audits, confirmations, its O32 file record, its child applications and a debit order.
 */
using ObvaRia.Business.Entity.PageEntity.O32Info;
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.TradeInfo
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]

    public class TradeDetailEntity
    {
        [System.Runtime.Serialization.DataMember]
        public BusinApp App { get; set; }

        [System.Runtime.Serialization.DataMember]
        public List<O32AuditApp> O32AuditApps { get; set; }

        [System.Runtime.Serialization.DataMember]
        public List<InvestAppaudit> InvestAppAudits { get; set; }

        [System.Runtime.Serialization.DataMember]
        public List<BusinCfm> Cfms { get; set; }

        [System.Runtime.Serialization.DataMember]
        public O32FileInfo O32File { get; set; }

        /// <summary>
        /// The name is spelled ChildBuinApps, and with no Name on DataMember that spelling is the
        /// serialized member name. None of the lists in this type is initialized, so each starts
        /// null.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<BusinApp> ChildBuinApps { get; set; }

        [System.Runtime.Serialization.DataMember]
        public Entity.Ysstech.DebitOrder debitOrder { get; set; }
    }
}

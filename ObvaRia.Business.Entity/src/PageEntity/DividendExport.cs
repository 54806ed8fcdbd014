/*
 * Adds confirmed volume, amount and NAV, share class, state and three dates to the fields
 * inherited from BusinExportBase.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// Unlike its sibling entities, the class itself has no [Serializable] or [DataContract]
    /// attribute.
    /// </summary>
    public class DividendExport : BusinExportBase
    {
        [DataMember]
        public decimal CfmVol { get; set; }
        [DataMember]
        public decimal CfmAmount { get; set; }
        [DataMember]
        public decimal CfmNav { get; set; }
        [DataMember]
        public string ShareClass { get; set; }
        [DataMember]
        public String CfmState { get; set; }
        [DataMember]
        public DateTime RegisterDate { get; set; }
        [DataMember]
        public DateTime XRDate { get; set; }
        /// <summary>
        /// The three dates are non-nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime DividentDate { get; set; }
        /// <summary>
        /// 分红方式
        /// </summary>
        public String DividenMethod { get; set; }
    }
}

/*
 * Holds one net-value reading. NavDate, Nav and Rate are nullable and can be absent, while
 * TotalRate defaults to 0 when unset.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class Pfl_Nav
    {
        /// <summary>
        /// 默认构造函数，初始化Pfl_Nav
        /// </summary>
        public Pfl_Nav() { }

          [DataMember]
        public DateTime? NavDate { get; set; }
          [DataMember]
        public Decimal? Nav { get; set; }

          [DataMember]
          public Decimal? Rate { get; set; }

          [DataMember]
          public Decimal TotalRate { get; set; }
    }
}

/*
 * Holds one dated chart point, pairing an index NAV with an account NAV alongside trade and profit
 * figures. The constructor creates both Pfl_Nav members, so a new point never has them null.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class Pfl_Graph
    {
        /// <summary>
        /// 默认构造函数，初始化Pfl_Graph
        /// </summary>
        public Pfl_Graph() { 
          this.IndexNav = new Pfl_Nav();
          this.AccountNav = new Pfl_Nav();
        }

    
         [DataMember]
        public DateTime NavDate { get; set; }
         [DataMember]
          public Pfl_Nav IndexNav { get; set; }
         [DataMember]
          public Pfl_Nav AccountNav { get; set; }

          [DataMember]
          public int IsTrade { get; set; }

          [DataMember]
          public int HoldTotalChange { get; set; }
          /// <summary>
          /// Profit and TotalProfit are nullable, so a point can carry no profit value.
          /// </summary>
          [DataMember]
          public decimal? Profit { get; set; }
          [DataMember]
          public decimal? TotalProfit { get; set; }
    }
}

/*
 * Wraps a list of FundLiteSimple groups with an update-time string and exposes a computed validity
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    [Serializable]
    [DataContract]
    public class FundLiteModel
    {
         /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public List<FundLiteSimple> FundLites { get; set; }

         /// <summary>
        /// 更新日期
        /// </summary>
        [DataMember]
        public string UpdateTime { get; set; }

        /// <summary>
        /// IsValid is true only when FundLites is non-null, has at least one entry, and every
        /// entry's FundList is non-null. The empty setter accepts and discards any value written
        /// back, so the flag always reflects the current list.
        /// </summary>
        [DataMember]
        public bool IsValid
        {
            get
            {
                return FundLites != null && FundLites.Count > 0 && FundLites.All(o=>o.FundList!=null);
            }
            set
            {
                
            }
        }

        /// <summary>
        /// A new model starts with an empty list, so IsValid reads false until an entry is added.
        /// </summary>
        public FundLiteModel()
        {
            FundLites = new List<FundLiteSimple>();
        }
    }
}

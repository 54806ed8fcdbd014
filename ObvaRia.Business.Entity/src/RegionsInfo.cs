/*
 * Holds one region row with an int Id and ParentId, names, codes, flags and a Sort value. It is
 * serializable both through [Serializable] and through the data contract, and no logic runs on it.
 */
using System;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class RegionsInfo
    {
        [System.Runtime.Serialization.DataMember]
        public int Id { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string AreaCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string AreaName { get; set; }
        /// <summary>
        /// ParentId is a plain int that defaults to 0. Nothing here checks that it matches another
        /// row's Id or rules out cycles.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int ParentId { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Area { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string AreaFlag { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string PostCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string Remake { get; set; }
        [System.Runtime.Serialization.DataMember]
        public int IsEnabled { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime CreateTime { get; set; }
        [System.Runtime.Serialization.DataMember]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// Sort is an int with no range, and ordering by it is left to callers.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int Sort { get; set; }
    }
}

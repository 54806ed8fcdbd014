/*
 * One row of an export summary listing. Every column is a string, the date included, so no parsing
 * or formatting happens in this type.
 */
using System;

namespace ObvaRia.Business.Entity.PageEntity.Summary
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    /*描述：汇总显示列
     */
    public class ExportSummaryResult
    {
        [System.Runtime.Serialization.DataMember]
        public string Date { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string ExportSummaryType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string BusinessCode { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string BusinessType { get; set; }
        [System.Runtime.Serialization.DataMember]
        public string SerialNo { get; set; }
        /// <summary>
        /// State is free text here; no set of allowed values is defined in this type.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string State { get; set; }
    }
}

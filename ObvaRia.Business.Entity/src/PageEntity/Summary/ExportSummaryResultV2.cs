/*
 * Extended export summary row. It has the same six string columns as ExportSummaryResult, plus a
 * report type, an order sheet number, a resource code, a fund code and a TA code.
 */
using ObvaRia.Business.Entity.PageEntity.O32Info;
using System;

namespace ObvaRia.Business.Entity.PageEntity.Summary
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    /*描述：汇总显示列
     */
    public class ExportSummaryResultV2
    {
        /// <summary>
        /// With no Order set on DataMember, DataContractSerializer writes members in alphabetical
        /// order. Placing RptType first in source therefore does not put it first on the wire.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string RptType { get; set; }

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
        [System.Runtime.Serialization.DataMember]
        public string State { get; set; }
        /// <summary>
        /// 申请单标识ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string InvestAppSheetNo { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string ResourceCode { get; set; }

        /// <summary>
        /// FundCode and TaCode are separate strings. Neither is checked against InvestAppSheetNo or
        /// ResourceCode in this type.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// Ta账号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string TaCode { get; set; }
    }
}

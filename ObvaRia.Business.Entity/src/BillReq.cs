/*
 * Request data contract made only of string auto-properties: a report type and a report date plus
 * identifiers for the application sheet, TA serial number, business, channel, fund and TA. Nothing
 * is parsed, validated or defaulted, so every property starts as null and is serialized exactly as
 * the caller assigned it.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public class BillReq
    {
        //History C
        //Open MMdd
        /// <summary>
        /// Open MMdd
        /// </summary>
        [DataMember]
        public string RptType
        {
            get;
            set;
        }
        //<!--yyyy-MM-dd-->
        [DataMember]
        public string RptDate
        {
            // The date is kept as text rather than as a DateTime, so its format is not checked
            // here, and a malformed date passes through unchanged.
            get;
            set;
        }
        //<!--产品代码-->
        [DataMember]
        public string InvestAppSheetNo
        {
            get;
            set;
        }
        [DataMember]
        public string TASerialNO
        {
            get;
            set;
        }
        // 业务代码
        [DataMember]
        public string BusinessCode
        {
            get;
            set;
        }
        // 渠道代码
        [DataMember]
        public string ResourceCode
        {
            get;
            set;
        }
        [DataMember]
        public string FundCode
        {
            get;
            set;
        }
        [DataMember]
        public string TaCode
        {
            get;
            set;
        }
    }
}

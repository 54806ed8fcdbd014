/*
 * Holds one product-customisation record for the audit page. [Serializable] and [DataContract] let
 * it pass through both binary and data-contract serialization, and every property carries
 * [DataMember], so none is dropped in transfer.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 新增定制产品信息(审核页面)
    /// </summary>
    [Serializable]
    [DataContract]
    public class AuditProductInfo
    {
        [DataMember]
        public string CompanyId { get; set; }
        [DataMember]
        public string CompanyName { get; set; }
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string ExtProductCode { get; set; }
        [DataMember]
        public string InvestorName { get; set; }
        /// <summary>
        /// UpdateTime is a non-nullable DateTime, so a record that never sets it carries
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// The five check flags are plain ints with no range enforced here; any flag left unset
        /// reads as 0.
        /// </summary>
        [DataMember]
        public int IsCheckCfmInfo1 { get; set; }
        [DataMember]
        public int IsCheckCfmInfo2 { get; set; }
        [DataMember]
        public int IsCheckCfmInfo3 { get; set; }
        [DataMember]
        public int IsCheckCfmInfo4 { get; set; }
        [DataMember]
        public int IsCheckCfmInfo5 { get; set; }
        [DataMember]
        public string UserNo { get; set; }
        [DataMember]
        public string ManagerName { get; set; }
        [DataMember]
        public string ManagerPhoneNo { get; set; }
        [DataMember]
        public string ClearStatus { get; set; }
        [DataMember]
        public string Remark { get; set; }
    }
}

using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// Every property carries DataMember, so DataContractSerializer includes PKID, SourceType,
    /// ApplyType, IsPass and RejectReason.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AuditUserInfoParam
    {
        [DataMember]
        public String PKID { get; set; }
        [DataMember]
        public int SourceType { get; set; }
        /// <summary>
        /// 申请操作的类型(1-新增，2-修改)
        /// </summary>
        [DataMember]
        public int ApplyType { get; set; }
        /// <summary>
        /// 是否审核通过
        /// </summary>
        [DataMember]
        public bool IsPass { get; set; }
        /// <summary>
        /// 驳回原因
        /// </summary>
        [DataMember]
        public String RejectReason { get; set; }
    }
}

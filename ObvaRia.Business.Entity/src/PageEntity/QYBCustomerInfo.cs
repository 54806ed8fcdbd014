using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// CreateTime has no DataMember, so it does not cross a data contract boundary and reads
    /// DateTime.MinValue on the receiving side. IsCommitAudit is a string, not a bool.
    /// </summary>
    [Serializable]
    [DataContract]
    public class QYBCustomerInfo
    {
        /// <summary>
        /// 企业名称
        /// </summary>
        [DataMember]
        public String CompanyName { get; set; }
        /// <summary>
        /// 企业营业执照
        /// </summary>
        [DataMember]
        public String CompanyBusinessLicense
        {
            set;
            get;
        }
        /// <summary>
        /// 理财师名称
        /// </summary>
        [DataMember]
        public String PEName { get; set; }
        /// <summary>
        /// 理财师代码
        /// </summary>
        [DataMember]
        public String PECode { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public String CustomerNo { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        [DataMember]
        public String AuditSate { get; set; }

        [DataMember]
        public String EnterpriseId { get; set; }

        /// <summary>
        /// 是否提交审核
        /// </summary>
        [DataMember]
        public string IsCommitAudit { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 操作消息
        /// </summary>
        [DataMember]
        public string Message { get; set; }
    }
}

/*
 * Holds one OTC user application record as a flat serializable contract: identity, company,
 * applicant certificate and mobile number, plus apply and audit status with their operators. It
 * matches Otc_User member for member, except that ApplyTime and AuditTime are strings here. Values
 * therefore pass between the two types only through formatting or parsing of those two members.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public class OtcUserInfo
    {
        /// <summary>
        /// pkid
        /// </summary>
        [DataMember]
        public string PkId { set; get; }
        /// <summary>
        /// Userid
        /// </summary>
        [DataMember]
        public string UserId { set; get; }
        [DataMember]
        public string CompanyId { set; get; }
        /// <summary>
        /// SourceType and ApplyType are ints, so an instance built or deserialized without them
        /// reads 0 rather than null.
        /// </summary>
        [DataMember]
        public int SourceType { set; get; }
        [DataMember]
        public int ApplyType { set; get; }
        /// <summary>
        /// username
        /// </summary>
        [DataMember]
        public string UserName { set; get; }
        [DataMember]
        public string CertificateType { set; get; }
        [DataMember]
        public string CertificateNo { set; get; }
        [DataMember]
        public string MobileTel { set; get; }
        /// <summary>
        /// applystate
        /// </summary>
        [DataMember]
        public string ApplyState { set; get; }
        /// <summary>
        /// remark
        /// </summary>
        [DataMember]
        public string Remark { set; get; }
        /// <summary>
        /// applyuser
        /// </summary>
        [DataMember]
        public string ApplyUser { set; get; }
        /// <summary>
        /// applytime
        /// </summary>
        [DataMember]
        public string ApplyTime { set; get; }
        /// <summary>
        /// audituser
        /// </summary>
        [DataMember]
        public string AuditUser { set; get; }
        /// <summary>
        /// audittime
        /// </summary>
        [DataMember]
        public string AuditTime { set; get; }
    }
}

/*
 * Holds one OTC user application record with the same members as OtcUserInfo, except that
 * ApplyTime and AuditTime are DateTime rather than string. Moving data between the two types needs
 * parsing and formatting of those two members. An unset time here reads DateTime.MinValue instead
 * of null, so a record that has not been audited has to be recognised by that value.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public class Otc_User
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
        /// SourceType and ApplyType default to 0 when not set, so 0 cannot be told apart from a
        /// missing value.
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
        public DateTime ApplyTime { set; get; }
        /// <summary>
        /// audituser
        /// </summary>
        [DataMember]
        public string AuditUser { set; get; }
        /// <summary>
        /// audittime
        /// </summary>
        [DataMember]
        public DateTime AuditTime { set; get; }

    }



}

/*
 * Identifies a user reset by company id, user id and source type.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    [Serializable]
    [DataContract]
    public class ResetUserInfoCondition
    {
        [DataMember]      
        public String CompanyId { get; set; }
        [DataMember]
        public String UserId
        {
            get;
            set;
        }
        /// <summary>
        /// ApplyType, below, has no [DataMember], so DataContractSerializer drops it;
        /// AuditUserInfoParam does serialize its field of the same name.
        /// </summary>
        [DataMember]
        public int SourceType { get; set;}
        /// <summary>
        /// 申请操作的类型(1-新增，2-修改)
        /// </summary>
        public int ApplyType { get; set; }
    }
}

/*
 * Holds a date range, an apply-state string and paging for listing user records that await audit.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    [Serializable]
    [DataContract]
    public class QueryNeedAuditUserInfoCondition
    {
        /// <summary>
        /// Non-nullable, so unset dates read as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime beginDate
        {
            get;
            set;
        }
        [DataMember]
        public DateTime endDate
        {
            get;
            set;
        }
        [DataMember]
        public String ApplyState
        {
            get;
            set;
        }
        /// <summary>
        /// With no constructor, Paging stays null unless a caller or the payload sets it.
        /// </summary>
        [DataMember]
        public PagingEntity Paging
        {
            get;
            set;
        }
    }
}

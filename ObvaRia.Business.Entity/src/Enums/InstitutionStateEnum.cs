using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 机构状态
    /// </summary>
    [DataContract]
    [Serializable]
    public class InstitutionStateEnum
    {
        /// <summary>
        /// 草稿
        /// </summary>
        [DataMember]
        public const string Draft = "00"; 

        /// <summary>
        /// 待审核
        /// </summary>
        [DataMember]
        public const string WaitingAudit = "01";

        /// <summary>
        /// 审核通过
        /// </summary>
        [DataMember]
        public const string PassAudit = "11";

        /// <summary>
        /// 审核不通过
        /// </summary>
        [DataMember]
        public const string FailAudit = "12";
    }
}

using System;


using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// One execution log entry for a service interface run on ExecuteDate, identified by FlowId.
    /// Status and IsZL are free strings with no values fixed in this code. Remark and Remark1 are
    /// both free-text notes.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public class ServiceFlow
    {
        /// <summary>
        ///执行日期
        /// </summary>
        [DataMemberAttribute]
        public DateTime ExecuteDate { get; set; }


        /// <summary>
        ///接口编码
        /// </summary>
        [DataMemberAttribute]
        public String FlowId { get; set; }


        /// <summary>
        ///接口名称
        /// </summary>
        [DataMemberAttribute]
        public String FlowName { get; set; }


        /// <summary>
        ///状态
        /// </summary>
        [DataMemberAttribute]
        public String Status { get; set; }


        /// <summary>
        ///备注
        /// </summary>
        [DataMemberAttribute]
        public String Remark { get; set; }


        /// <summary>
        ///备注
        /// </summary>
        [DataMemberAttribute]
        public String Remark1 { get; set; }


        /// <summary>
        ///是否为自查流水
        /// </summary>
        [DataMemberAttribute]
        public String IsZL { get; set; }
    }
}

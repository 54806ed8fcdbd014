/*
 * Holds one log entry: the acting user, the operation and its states, and optional fields for the
 * file, product, distributor and target user or group it concerns. LogType picks the kind of entry
 * from its documented codes. This class does not enforce which optional fields go with which type.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [System.Serializable]
    [DataContract]
    public class LogInfo
    {
        [DataMember]
        public decimal ID { get; set; }

        [DataMember]
        public string UserNO { get; set; }

        [DataMember]
        public string LoginName { get; set; }

        /// <summary>
        /// 1：登陆日志 2：交易台日志 3：报盘日志
        /// </summary>
        [DataMember]
        public int LogType { get; set; }

        /// <summary>
        /// OperationTime is kept apart from CreateTime and UpdateTime, and none of them is set
        /// automatically.
        /// </summary>
        [DataMember]
        public DateTime OperationTime { get; set; }

        [DataMember]
        public string Operation { get; set; }

        /// <summary>
        /// OperationState and CompositeState are free strings, and no allowed values are checked.
        /// </summary>
        [DataMember]
        public string OperationState { get; set; }

        [DataMember]
        public string CompositeState { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string ExternalID { get; set; }

        [DataMember]
        public string InvestProductCode { get; set; }

        [DataMember]
        public string InvestProductName { get; set; }

        [DataMember]
        public string TAAccountID { get; set; }

        [DataMember]
        public string DistributorCode { get; set; }

        [DataMember]
        public string DistributorName { get; set; }

        /// <summary>
        /// The Target... fields name the user and user group acted on, and they stay null when the
        /// entry has none.
        /// </summary>
        [DataMember]
        public string TargetUserNO { get; set; }

        [DataMember]
        public string TargetLoginName { get; set; }

        [DataMember]
        public string TargetUserGroupNO { get; set; }

        [DataMember]
        public string TargetUserGroupName { get; set; }

        [DataMember]
        public int IsEnabled { get; set; }

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}

using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 无纸化传真发单审核表
    /// </summary>
    [DataContract]
    [Serializable]
    public class O32AuditApp
    {
        /// <summary>
        /// 传真名称
        /// </summary>
        [DataMember]
        public string ID { get; set; }

        /// <summary>
        /// 传真物理名称
        /// </summary>
        [DataMember]
        public string RealFileName { get; set; }

        /// <summary>
        /// 审核用户ID
        /// </summary>
        [DataMember]
        public string UserID { get; set; }

        /// <summary>
        /// 审核用户姓名
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        [DataMember]
        public DateTime CheckTime { get; set; }

        /// <summary>
        /// 审核状态  0 未审核 1 已审核
        /// </summary>
        [DataMember]
        public decimal DealStatus { get; set; }

        /// <summary>
        /// 是否可用
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 管理员
    /// </summary>
    [Serializable]
    [DataContract]
    public class AdminUserInput
    {
        /// <summary>
        /// 关键字
        /// </summary>
        [DataMember]
        public string KeyWord { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public List<string> UserState { get; set; }
    }
}

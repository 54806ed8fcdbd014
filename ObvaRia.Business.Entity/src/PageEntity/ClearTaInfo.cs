using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 清算TA对象
    /// </summary>
    [DataContract]
    [Serializable]
    public class ClearTaInfo
    {
        /// <summary>
        /// 执行日期
        /// </summary>
        [DataMember]
        public DateTime ExecuteDate { get; set; }

        /// <summary>
        /// 已完成登记机构列表
        /// </summary>
        [DataMember]
        public List<RegistrarList> CompleteRegistrarList { get; set; }

        /// <summary>
        /// 未完成登记机构列表
        /// </summary>
        [DataMember]
        public List<RegistrarList> UnCompleteRegistrarList { get; set; }
    }

    /// <summary>
    /// 清算ta注册机构
    /// </summary>
    [DataContract]
    [Serializable]
    public class RegistrarList
    {
        /// <summary>
        ///登记机构
        /// </summary>
        [DataMember]
        public string RegistrarCode2 { get; set; }

        /// <summary>
        ///登记机构名称
        /// </summary>
        [DataMember]
        public string RegistrarName { get; set; }
    }
}

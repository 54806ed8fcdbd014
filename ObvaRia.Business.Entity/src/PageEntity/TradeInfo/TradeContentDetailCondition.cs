/*
 * Lookup key for the detail of a trade application: a resource type plus a resource code. Both are
 * strings with no checks in this type.
 */
using System;

namespace ObvaRia.Business.Entity.PageEntity.TradeInfo
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    /*描述：交易业务申请明细查询条件
    */
    public class TradeContentDetailCondition
    {
        /// <summary>
        /// 资源类型
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ResourceType { get; set; }

        /// <summary>
        /// 资源代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ResourceCode { get; set; }

    }
}

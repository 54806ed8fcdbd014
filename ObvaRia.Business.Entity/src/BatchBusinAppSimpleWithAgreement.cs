/*
 * Carries a batch of business applications, each with its own agreement data, plus one ValidateId
 * and one IsKeepCache flag at batch level; every list entry is a BusinAppSimpleWithAgreement,
 * which also holds those two fields.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Has both [DataContract] and [Serializable], so DataContractSerializer and serializers that
    /// need the Serializable flag can use it; the data contract includes only [DataMember] members.
    /// </summary>
    [DataContract, Serializable]
    public class BatchBusinAppSimpleWithAgreement
    {
        /// <summary>
        /// Nothing here creates the list, so it stays null unless a sender or caller supplies it.
        /// </summary>
        [DataMember]
        public List<BusinAppSimpleWithAgreement> BusinAppList { get; set; }

        /// <summary>
        /// 协议签署验证唯一标识，生成工单用，需要传给协议签署平台，用来验证是否是由客户端合法请求生成的工单；
        /// 
        /// 由客户端在调用生成工单功能时生成，然后在查询适当性匹配结果（查询工单状态）时，
        /// 返回该验证码，客户端再将该验证码传给协议电子签署平台；
        /// 
        /// 该验证码目前没有失效机制，原则上同一个适当性匹配结果可以用于协议签署任意多次，
        /// 出于安全考虑封闭客户端协议生成工单的入口，所以只能返回查询到的完整适当性信息，
        /// 不能由客户端随意生成工单。
        /// </summary>
        [DataMember]
        public string ValidateId { get; set; }

        /// <summary>
        /// 是否保持当前运行线程的缓存
        /// </summary>
        [DataMember]
        public bool IsKeepCache { get; set; }
    }
}

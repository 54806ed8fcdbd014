using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 下单、追加校验结果
    /// </summary>
    [DataContract]
    [Serializable]
    public class ValidateResultInfo
    {
        /// <summary>
        /// 校验合格证
        /// </summary>
        [DataMember]
        public string ValidateId { get; set; }

        /// <summary>
        /// 合格标记
        /// </summary>
        [DataMember]
        public bool Success { get; set; }

        /// <summary>
        /// 是否要1002开户
        /// </summary>
        [DataMember]
        public bool IsInformation { get; set; }

        /// <summary>
        /// 是否为建行卡
        /// </summary>
        [DataMember]
        public bool IsOBDEVANCard { get; set; }

        /// <summary>
        /// 是否为需要K01
        /// </summary>
        [DataMember]
        public bool NeedK01 { get; set; }

        /// <summary>
        /// 开户时需要提交的基金账户信息
        /// </summary>
        [DataMember]
        public List<BusinAppOpenAccount> BusinAppOpenAccountList { get; set; }

        /// <summary>
        /// 响应代码
        /// </summary>
        [DataMember]
        public string Code { get; set; }

        /// <summary>
        /// 响应字面值
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// 响应列表
        /// </summary>
        [DataMember]
        public Dictionary<string, string> MessageList { get; set; }
    }
}

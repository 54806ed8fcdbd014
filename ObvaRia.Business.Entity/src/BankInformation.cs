using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Bank lookup entry. BankCode is the only identifying field and no uniqueness is enforced
    /// here.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BankInformation
    {
        /// <summary>
        /// 银行编码
        /// </summary>
        [DataMember]
        public string BankCode { get; set; }

        /// <summary>
        /// 银行名称
        /// </summary>
        [DataMember]
        public string BankName { get; set; }

        /// <summary>
        /// 银行简称
        /// </summary>
        [DataMember]
        public string BankShortName { get; set; }

        /// <summary>
        /// 1表示有效，0表示无效
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

    }
}

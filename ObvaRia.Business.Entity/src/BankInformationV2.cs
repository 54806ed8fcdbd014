using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 银行机构信息V2
    /// </summary>
    [Serializable, DataContract]
    public class BankInformationV2
    {
        /// <summary>
        /// 银行机构代码
        /// </summary>
        [DataMember]
        public string BankCode { set; get; }
        /// <summary>
        /// 银行机构名称
        /// </summary>
        [DataMember]
        public string BankName { set; get; }
        /// <summary>
        /// 银行机构简洁名称
        /// </summary>
        [DataMember]
        public string BankShortName { set; get; }
    }
}

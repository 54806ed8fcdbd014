using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 投资申请及补协议记录
    /// </summary>
    [DataContract]
    [Serializable]
    public class Otc_BusinAppWithUserAgreement
    {
        /// <summary>
        /// 投资申请
        /// </summary>
        [DataMember]
        public Otc_BusinApp BusinApp { get; set; }

        /// <summary>
        /// 补协议记录
        /// </summary>
        [DataMember]
        public UserAgreementApp UserAgreementApp { get; set; }
    }
}

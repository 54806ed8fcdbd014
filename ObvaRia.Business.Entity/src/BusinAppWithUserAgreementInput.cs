using System;
using System.Runtime.Serialization;
using ObvaRia.Business.Entity;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 交易数据入库的业务对象和基金合同7386入库的业务对象的组合业务对象。
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class BusinAppWithUserAgreementInput
    {
        /// <summary>
        /// 交易数据入库的业务对象
        /// </summary>
        [DataMember]
        public BusinApp BusinApp { get; set; }

        /// <summary>
        /// 基金合同7386入库的业务对象
        /// </summary>
        [DataMember]
        public UserAgreementApp UserAgreementApp { get; set; }

    }
}

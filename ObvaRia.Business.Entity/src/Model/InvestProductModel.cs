using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ObvaRia.Business.Entity.Model;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 精细化产品定制
    /// </summary>
    [Serializable]
    [DataContract]
    public class InvestProductModel
    {
        /// <summary>
        /// 产品信息
        /// </summary>
        [DataMember]
        public Product ProductInfo { get; set; }

        /// <summary>
        /// 申购信息
        /// </summary>
        [DataMember]
        public ProductApp ProductAppInfo { get; set; }

        /// <summary>
        /// 验证机构信息
        /// </summary>
        [DataMember]
        [Obsolete("2.0.5版本之后弃用")]
        public TrusteeAgency TrusteeAgencyInfo { get; set; }

        /// <summary>
        /// 账户信息
        /// </summary>
        [DataMember]
        public BankAccount BankAccountInfo { get; set; }

        /// <summary>
        /// 账户申购信息
        /// </summary>
        [DataMember]
        public BankAccountApp BankAccountAppInfo { get; set; }

        /// <summary>
        /// 管理人信息
        /// </summary>
        [DataMember]
        public ProductManagerInfo ProductManagerInfo { get; set; }

        /// <summary>
        /// 运营单元信息列表
        /// </summary>
        [DataMember]
        public List<InvestmentUnitModel> InvestmentUnitList { get; set; }

        /// <summary>
        /// 是否需要在线合同
        /// </summary>
        [DataMember]
        public bool IsOnlineUpload { get; set; }

        /// <summary>
        /// 合同列表
        /// </summary>
        [DataMember]
        public List<UploadFileInfo> UploadFileList { get; set; }

        /// <summary>
        /// 受益人
        /// </summary>
        [DataMember]
        public List<ActualBenefiter> ActualBenefiterList { get; set; }

    }
}

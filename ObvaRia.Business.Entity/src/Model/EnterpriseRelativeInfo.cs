using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 查询企业基本信息，签约业务状态
    /// </summary>
    [Serializable]
    [DataContract]
    public class EnterpriseRelativeInfo
    {
        /// <summary>
        /// 企业信息
        /// </summary>
        [DataMember]
        public EnterpriseRegistrationInfo EnterpriseInfo { get; set; }

        /// <summary>
        ///企业信息状态
        /// </summary>
        [DataMember]
        public int EnterpriseState { get; set; }

        /// <summary>
        /// 账户信息状态
        /// </summary>
        [DataMember]
        public int BankAccountState { get; set; }

        /// <summary>
        /// 验证机构状态
        /// </summary>
        [DataMember]
        public int ProtocolState { get; set; }

        /// <summary>
        /// 管理人状态
        /// </summary>
        [DataMember]
        public int AdminState { get; set; }
        /// <summary>
        /// 文件上传状态
        /// </summary>
        [DataMember]
        public int UploadFileState { get; set; }
        /// <summary>
        /// 纳税人
        /// </summary>
        [DataMember]
        public int PayTaxState { get; set; }
        /// <summary>
        /// 受益人
        /// </summary>
        [DataMember]
        public int ActualBenefiterState { get; set; }
    }
}

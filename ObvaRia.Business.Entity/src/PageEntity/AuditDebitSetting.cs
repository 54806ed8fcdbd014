using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 审批代销账单设置
    /// </summary>
    [DataContract]
    [Serializable]
    public class AuditDebitSetting
    {
        /// <summary>
        /// 公司编号
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 投资经理编号
        /// </summary>
        [DataMember]
        public string InvestManagerCode { get; set; }
        /// <summary>
        /// 是否审批通过
        /// </summary>
        [DataMember]
        public int DebitOrderState { get; set; }
    }
}

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 交易审批请求
    /// </summary>
    [DataContract]
    [Serializable]
    public class OtcAuditReq
    {
        /// <summary>
        /// 投资申请编号
        /// </summary>
        [DataMember]
        public List<string> InvestAppSheetNoList { get; set; }
        /// <summary>
        /// 是否审批通过
        /// </summary>
        [DataMember]
        public bool IsPass { get; set; }
        /// <summary>
        /// 错误提示
        /// </summary>
        [DataMember]
        public string OtcErrDetail { get; set; }
    }
}

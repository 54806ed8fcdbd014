using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Risk-assessment application for a company. QuestionId and Answer are comma-separated lists
    /// that pair up by position. For example, QuestionId "3,7" with Answer "B,A" means question 3
    /// was answered B and question 7 was answered A, so both lists must keep the same count and
    /// order. RiskState is a string: "1" for in progress, "2" for complete and "3" for expired.
    /// Score is the raw score and Risk is the resulting level, with RiskName as its display name.
    /// Review and audit times stay at DateTime.MinValue until those steps happen.
    /// </summary>
    [DataContract()]
    [System.Serializable]
    public class RiskApply
    {
        /// <summary>
        /// 风险测评申请编号
        /// </summary>	
        [DataMember()]
        public string AppId { get; set; }
        /// <summary>
        /// 企业编号
        /// </summary>	
        [DataMember()]
        public string CompanyId { get; set; }
        /// <summary>
        /// 短信发送标识（0：未发送；1：已发送）
        /// </summary>	
        [DataMember()]
        public int MsgSendState { get; set; }
        /// <summary>
        /// 风险评测审核状态（1：评测中；2：评测完成 3:评测过期）
        /// </summary>	
        [DataMember()]
        public string RiskState { get; set; }
        /// <summary>
        /// 风险测评得分
        /// </summary>	
        [DataMember()]
        public int Score { get; set; }
        /// <summary>
        /// 风险测评结果
        /// </summary>	
        [DataMember()]
        public int Risk { get; set; }
        /// <summary>
        /// 风险等级名称
        /// </summary>	
        [DataMember()]
        public string RiskName { get; set; }
        /// <summary>
        /// 问题编号 多个以逗号隔开
        /// </summary>	
        [DataMember()]
        public string QuestionId { get; set; }
        /// <summary>
        /// 答案 多个以逗号隔开 
        /// </summary>	
        [DataMember()]
        public string Answer { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>	
        [DataMember()]
        public System.DateTime ValidDate { get; set; }
        /// <summary>
        /// 备注
        /// </summary>	
        [DataMember()]
        public string Remark { get; set; }
        /// <summary>
        /// 申请人编号
        /// </summary>	
        [DataMember()]
        public string UserNo { get; set; }
        /// <summary>
        /// 申请人姓名
        /// </summary>	
        [DataMember()]
        public string UserName { get; set; }
        /// <summary>
        /// 申请时间
        /// </summary>	
        [DataMember()]
        public System.DateTime AppTime { get; set; }
        /// <summary>
        /// 复审人编号
        /// </summary>	
        [DataMember()]
        public string ReviewUserNo { get; set; }
        /// <summary>
        /// 复审人姓名
        /// </summary>	
        [DataMember()]
        public string ReviewUserName { get; set; }
        /// <summary>
        /// 复审时间
        /// </summary>	
        [DataMember()]
        public System.DateTime ReviewTime { get; set; }
        /// <summary>
        /// 审核人编号
        /// </summary>	
        [DataMember()]
        public string AuditUserNo { get; set; }
        /// <summary>
        /// 审核人姓名
        /// </summary>	
        [DataMember()]
        public string AuditUserName { get; set; }
        /// <summary>
        /// 审核时间 
        /// </summary>	
        [DataMember()]
        public System.DateTime AuditTime { get; set; }
        /// <summary>
        /// 有效状态（1：有效；0：无效）
        /// </summary>	
        [DataMember()]
        public int IsEnabled { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>	
        [DataMember()]
        public System.DateTime CreateTime { get; set; }
        /// <summary>
        /// 最后更新时间
        /// </summary>	
        [DataMember()]
        public System.DateTime UpdateTime { get; set; }
    }
}

using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 资产审核实体类。
    /// </summary>
    [Serializable]
    [DataContract]
    public class InvestAppaudit
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [DataMember]
        public decimal ID { get; set; }

        /// <summary>
        /// 业务代码
        /// </summary>
        [DataMember]
        public String BusinessCode { get; set; }

        /// <summary>
        /// 资产申请单号
        /// </summary>
        [DataMember]
        public String InvestAppSheetNo { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        [DataMember]
        public String UserID { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        [DataMember]
        public String UserName { get; set; }

        /// <summary>
        /// 审核结果
        /// </summary>
        [DataMember]
        public Decimal AuditResult { get; set; }

        /// <summary>
        /// 审核备注
        /// </summary>
        [DataMember]
        public String auditRemark { get; set; }

        /// <summary>
        /// 预留字段1
        /// </summary>
        [DataMember]
        public String ReservedField1 { get; set; }

        /// <summary>
        /// 预留字段2
        /// </summary>
        [DataMember]
        public String ReservedField2 { get; set; }

        /// <summary>
        /// 预留字段3
        /// </summary>
        [DataMember]
        public String ReservedField3 { get; set; }

        /// <summary>
        /// 预留字段4
        /// </summary>
        [DataMember]
        public Decimal ReservedField4 { get; set; }

        /// <summary>
        /// 预留字段5
        /// </summary>
        [DataMember]
        public Decimal ReservedField5 { get; set; }

        /// <summary>
        /// 有效标志
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 最后修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 根据业务申请赋值
        /// </summary>
        public void SetByBusinapp(LoginUser userInfo, BusinApp businApp)
        {
            // Both arguments must be non-null, or the first member access throws
            // NullReferenceException. ID, the reserved fields, the remark and both timestamps are
            // left untouched.
            this.BusinessCode = businApp.BusinessCode;
            // Always marks the audit record as enabled, whatever its previous value.
            this.IsEnabled = 1;
            this.InvestAppSheetNo = businApp.InvestAppSheetNo;
            this.UserID = userInfo.UserNO;
            this.UserName = userInfo.LoginName;
            // AuditState is cast to decimal, because AuditResult is stored as a decimal.
            this.AuditResult = (decimal)businApp.AuditState;
        }

    }
}

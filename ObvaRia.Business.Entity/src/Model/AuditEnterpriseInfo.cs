using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 客户信息
    /// </summary>
    [Serializable, DataContract]
    public class AuditEnterpriseInfo
    {
        /// <summary>
        /// 公司id
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 1:个人;2、3:机构
        /// </summary>
        [DataMember]
        public string IndividualOrInstitution { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        [DataMember]
        public string InstitutionState { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 身份信息资料键入
        /// </summary>
        [DataMember]
        public int IsCheckCfmInfo1 { get; set; }
        /// <summary>
        /// 收益分成和业务收费方式信息资料键入
        /// </summary>
        [DataMember]
        public int IsCheckCfmInfo2 { get; set; }
        /// <summary>
        /// 风险等级和客户分类信息资料键入
        /// </summary>
        [DataMember]
        public int IsCheckCfmInfo3 { get; set; }
        /// <summary>
        /// 证件类型变更信息资料键入
        /// </summary>
        [DataMember]
        public int IsCheckCfmInfo4 { get; set; }
        /// <summary>
        /// 证件号码变更信息资料键入
        /// </summary>
        [DataMember]
        public int IsCheckCfmInfo5 { get; set; }
        /// <summary>
        /// 用户编码
        /// </summary>
        [DataMember]
        public string UserNo { get; set; }
        /// <summary>
        /// 客户经理姓名
        /// </summary>
        [DataMember]
        public string ManagerName { get; set; }
        /// <summary>
        /// 客户经理电话
        /// </summary>
        [DataMember]
        public string ManagerPhoneNo { get; set; }
        /// <summary>
        /// 产品登记批注昨天
        /// </summary>
        [DataMember]
        public string Remark { get; set; }
        /// <summary>
        /// 是否转移过来的
        /// </summary>
        [DataMember]
        public int IsObdevan { get; set; }
        /// <summary>
        /// 信息id
        /// </summary>
        [DataMember]
        public string EnterpriseId { get; set; }
    }
}

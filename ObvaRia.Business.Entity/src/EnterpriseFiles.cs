using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Uploaded company document tied to CompanyId. FileType uses 1 for business license, 2 for
    /// organization code and 3 for tax registration. FileState moves from 0 for not uploaded, to 1
    /// for uploaded and pending review, to 2 for reviewed. CheckMessage holds the reason only when
    /// review fails. IsDel and IsEnabled are independent soft-delete and validity flags.
    /// </summary>
    [DataContract()]
    [System.Serializable]
    public class EnterpriseFiles
    {
        /// <summary>
        /// 企业编号
        /// </summary>	
        [DataMember()]
        public string CompanyId { get; set; }
        /// <summary>
        /// 文件类型(1：企业营业执照，2：组织机构代码证，3：税务登记证)
        /// </summary>	
        [DataMember()]
        public int FileType { get; set; }
        /// <summary>
        /// 文件URL
        /// </summary>	
        [DataMember()]
        public string FileUrl { get; set; }
        /// <summary>
        /// 上传用户编号
        /// </summary>	
        [DataMember()]
        public string UserId { get; set; }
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
        /// <summary>
        /// 是否删除？1 表示已删除，0 表示未删除
        /// </summary>	
        [DataMember()]
        public int IsDel { get; set; }
        /// <summary>
        /// 有效状态（1：有效；0：无效）
        /// </summary>	
        [DataMember()]
        public int IsEnabled { get; set; }
        /// <summary>
        /// 文件状态（0：未上传；1：已上传，待审核，2：已审核）
        /// </summary>	
        [DataMember()]
        public int FileState { get; set; }
        /// <summary>
        /// 审核不通过原因
        /// </summary>		
        [DataMember()]
        public string CheckMessage { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>	
        [DataMember()]
        public string Auditor { get; set; }
    }
}

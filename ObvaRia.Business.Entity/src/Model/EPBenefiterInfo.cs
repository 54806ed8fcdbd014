using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 受益人信息
    /// </summary>
    [Serializable, DataContract]
    public class EPBenefiterInfo
    {
        /// <summary>
        /// 公司id
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 投资者名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }
        /// <summary>
        /// 投资者编码
        /// </summary>
        [DataMember]
        public string PECode { get; set; }
        /// <summary>
        /// 投资者名称
        /// </summary>
        [DataMember]
        public string PEName { get; set; }
        /// <summary>
        /// 受益人名称
        /// </summary>
        [DataMember]
        public string BenefitName { get; set; }
        /// <summary>
        /// 主码
        /// </summary>
        [DataMember]
        public string Id { get; set; }
        /// <summary>
        /// 文件地址
        /// </summary>
        [DataMember]
        public string FileUrl { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }

}

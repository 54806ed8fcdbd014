using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// UniqueUser查询请求类
    /// </summary>
    [Serializable, DataContract]
    public class UniqueUserReq
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }
        /// <summary>
        /// 投资管理机构ID
        /// </summary>
        [DataMember]
        public string InvestGroupId { get; set; }
        /// <summary>
        /// 用户编码
        /// </summary>
        [DataMember]
        public string UserNo { get; set; }
    }

}

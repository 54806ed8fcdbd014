using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// UniqueInvestGroup查询请求类
    /// </summary>
    [Serializable, DataContract]
    public class UniqueInvestGroupReq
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
    }

}

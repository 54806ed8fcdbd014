using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ObvaRia.Business.Entity.PageEntity;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 查询白名单的条件
    /// </summary>
    [Serializable, DataContract]
    public class QueryWhitelistsCondition
    {
        /// <summary>
        ///  业务板块列表
        /// </summary>
        [DataMember]
        public List<string> BusinessTypeList { get; set; }

        /// <summary>
        /// 基金代码列表
        /// </summary>
        [DataMember]
        public List<string> FundCodeList { get; set; }

        /// <summary>
        /// 分页实体
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; } 
    }
}

using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 基金公司实体类
    /// </summary>
    [DataContract]
    [Serializable]
    public class FundCompany
    {
        /// <summary>
        /// 机构Id
        /// </summary>
        [DataMember]
        public string Id { get; set; }
        /// <summary>
        /// 机构名称
        /// </summary>
        [DataMember]
        public string Name { get; set; }
    }
}

/*
 * Holds the query conditions for a fund list (company codes, fund type, keyword, batch number)
 * together with the paging for the result.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.PublicInfo
{
    /// <summary>
    /// 基金列表查询条件
    /// </summary>
    [DataContract]
    [Serializable]
    public class FundListFilter
    {
        /// <summary>
        /// 基金公司代码
        /// </summary>
        [DataMember]
        public string SaleCompanyCode { get; set; }

        /// <summary>
        /// 基金注册登加机构代码
        /// </summary>
        [DataMember]
        public string FundCompanyCode { get; set; }

        /// <summary>
        /// 基金类型
        /// </summary>
        [DataMember]
        public string FundType { get; set; }

        /// <summary>
        /// 关键字查询
        /// </summary>
        [DataMember]
        public string FundKeyValue { get; set; }

        [DataMember]
        public string BatchNo { get; set; }

        [DataMember]
        public PagingEntity Page { get; set; }

        public FundListFilter()
        {
            // Page is created here so callers can set paging fields at once; deserialized
            // instances skip the constructor and may hold null.
            Page = new PagingEntity();
        }
    }
}

/*
 * Filter for dividend method lookups: one field matches a product name or an external code,
 * another matches a company name or ID, alongside a fund code and paging.
 */
using System;

namespace ObvaRia.Business.Entity.PageEntity.Dividend
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class DividendQueryCondition
    {
        public string ProductNameOrExtCode { get; set; }

        public string CompanyNameOrId { get; set; }

        public string FundCode { get; set; }
        public PagingEntity Paging { get; set; }
    }
}

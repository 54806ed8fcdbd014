/*
 * Filter for export summary queries: a date range, an export business type, a distributor code and
 * paging.
 */
using System;

namespace ObvaRia.Business.Entity.PageEntity.Summary
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    /*描述：汇总查询条件
     */
    public class ExportSummaryCondition
    {
        [System.Runtime.Serialization.DataMember]
        public PagingEntity Paging { get; set; }

        /// <summary>
        /// StartDate and EndDate are non-nullable, so an unset bound is DateTime.MinValue. Nothing
        /// here checks that StartDate falls before EndDate.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public System.DateTime StartDate { get; set; }

        [System.Runtime.Serialization.DataMember]
        public System.DateTime EndDate { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string ExportBusinessType { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string DistributorCode { get; set; }
    }
}

/*
 * A customer search filter: company, licence, planner name, customer number, enterprise id, a date
 * range and paging. Its constructor uses the same paging defaults as QueryBusinAppReq.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// Every property is marked [DataMember], so all of them cross a DataContractSerializer
    /// boundary.
    /// </summary>
    [DataContract]
    [Serializable]
    public class QYBCustomerReq
    {
        /// <summary>
        /// 企业名称
        /// </summary>
        [DataMember]
        public String CompanyName { get; set; }
        /// <summary>
        /// 企业营业执照
        /// </summary>
        [DataMember]
        public String CompanyBusinessLicense
        {
            // The reversed accessor order changes nothing.
            set;
            get;
        }
        /// <summary>
        /// 理财师名称
        /// </summary>
        [DataMember]
        public String PEName { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public String CustomerNo { get; set; }
        /// <summary>
        /// The reversed accessor order changes nothing.
        /// </summary>
        [DataMember]
        public String EnterpriseId
        {
            set;
            get;
        }
        /// <summary>
        /// Non-nullable dates, so an unset range reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime Start { get; set; }
        [DataMember]
        public DateTime End { get; set; }

        /// <summary>
        /// Null after deserialization unless the payload carries it.
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; }

        /// <summary>
        /// Defaults to page 1 with 20 rows per page and IsNoPaging true, so paging is off until a
        /// caller clears that flag.
        /// </summary>
        public QYBCustomerReq()
        {
            this.Paging = new PagingEntity()
            {
                CurrentPageIndex = 1,
                NumInPage = 20,
                IsNoPaging = true
            };
        }
    }
}

/*
 * QueryBusinAppReq is a search filter with paging defaults, and QYBBusinAppInfo is one result row.
 * QueryBusinAppReq carries [DataMember] on its properties but has no [DataContract] or
 * [Serializable] attribute on the class, unlike QYBBusinAppInfo. Filter strings are passed as
 * given, so how null or empty values act as filters depends on the query that consumes them.
 * FundName in the result row has no [DataMember], so DataContractSerializer leaves it out.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 理财师端个人查询的请求实体
    /// </summary>
   public class QueryBusinAppReq
    {
        /// <summary>
        /// 企业名称
        /// </summary>
        [DataMember]
        public String CompanyName { get; set; }
        /// <summary>
        /// 理财师名称
        /// </summary>
        [DataMember]
        public String PEName { get; set; }
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public String FundCode { get; set; }
        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public String CustomerNo { get; set; }
        /// <summary>
        /// Start and End are non-nullable, so an unset range reads as DateTime.MinValue on both
        /// ends.
        /// </summary>
        [DataMember]
        public DateTime Start { get; set; }
        [DataMember]
        public DateTime End { get; set; }
        /// <summary>
        /// Paging is filled by the constructor, but only when the object is built with new; a
        /// deserialized request gets whatever the payload holds.
        /// </summary>
        [DataMember]
        public PagingEntity Paging { get; set; }

        /// <summary>
        /// Default paging: page 1 with 20 rows per page and IsNoPaging true. The page size
        /// therefore only applies once a caller sets IsNoPaging to false.
        /// </summary>
        public QueryBusinAppReq()
        {
            this.Paging = new PagingEntity()
            {
                CurrentPageIndex = 1,
                NumInPage = 20,
                IsNoPaging = true
            };
        }
    }

    /// <summary>
    /// One application row with amount and volume as decimals. The business type and its parent
    /// type are plain strings.
    /// </summary>
    [Serializable]
    [DataContract]
    public class QYBBusinAppInfo
    {
        /// <summary>
        /// 企业名称
        /// </summary>
        [DataMember]
        public String CompanyName { get; set; }
        /// <summary>
        /// 理财师名称
        /// </summary>
        [DataMember]
        public String PEName { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public String BusinType { get; set; }
        /// <summary>
        /// Carried as text, with no link to any enum in this class.
        /// </summary>
        [DataMember]
        public String ParentBusinType { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        public decimal Amount { get; set; }
        /// <summary>
        /// 份额
        /// </summary>
        [DataMember]
        public decimal Volume { get; set; }
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public String FundCode { get; set; }
        /// <summary>
        /// 基金名称
        /// </summary>        
        public string FundName { get; set; }
        /// <summary>
        /// 被认（申）购的基金代码
        /// </summary>
        [DataMember]
        public string OrgFundCode { get; set; }
        /// <summary>
        /// 申请受理的时间
        /// </summary>
        [DataMember]
        public DateTime AppTime { get; set; }
        /// <summary>
        /// 审核状态
        /// </summary>
        [DataMember]
        public String Reviewerstate { get; set; }
        /// <summary>
        /// 交易状态
        /// </summary>
        [DataMember]
        public String TradeResult{get;set;}
        /// <summary>
        /// 申请单号
        /// </summary>
        [DataMember]
        public String AppSheetserialNo
        {
            // The accessor order, set before get, has no effect.
            set;
            get;
        }
        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public String CustomerNo { get; set; }
    }
}

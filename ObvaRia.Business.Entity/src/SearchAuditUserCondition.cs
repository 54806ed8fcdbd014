/*
 * Declares four serializable data-contract classes: an audit-user search filter that carries a
 * PagingEntity, and three product records that each carry a ProductCode. They hold no logic. Each
 * property is marked DataMember, so a DataContractSerializer reads and writes all of them.
 */
using System.Runtime.Serialization;
using ObvaRia.Business.Entity.PageEntity;
namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Filter for the audit-user search. Status is an int, so a filter that sets no status arrives
    /// as 0 rather than empty.
    /// </summary>
    [DataContract()]
    [System.Serializable]
    public class SearchAuditUserCondition
    {
        /// <summary>
        /// 姓名或工号进行查询
        /// </summary>	
        [DataMember()]
        public string EmpNoOrName { get; set; }
        /// <summary>
        /// 角色类型
        /// </summary>	
        [DataMember()]
        public string UserRole { get; set; }
        /// <summary>
        /// 分页信息
        /// </summary>	
        [DataMember()]
        public PagingEntity Paging { get; set; }
        /// <summary>
        /// 状态
        /// </summary>	
        [DataMember()]
        public int Status { get; set; }
    }

    /// <summary>
    /// Smaller product record with the product codes, the investor name and an enabled flag.
    /// </summary>
    [DataContract()]
    [System.Serializable]
    public class SimpleProductInfo
    {
        [DataMember()]
        public string ProductCode { get; set; }
        [DataMember()]
        public string InvestProductCode { get; set; }
        [DataMember()]
        public string ExtProductCode { get; set; }
        [DataMember()]
        public string InvestorName { get; set; }
        /// <summary>
        /// An unset IsEnabled is 0, because int defaults to zero.
        /// </summary>
        [DataMember()]
        public int IsEnabled { get; set; }
    }

    /// <summary>
    /// Product record tied to a CompanyID, with its create and update times.
    /// </summary>
    [DataContract()]
    [System.Serializable]
    public class ProductBlackList
    {
        [DataMember()]
        public string ProductCode { get; set; }
        [DataMember()]
        public string ExtProductCode { get; set; }
        [DataMember()]
        public string InvestorName { get; set; }
        [DataMember()]
        public string CompanyID { get; set; }
        [DataMember()]
        public int IsEnabled { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset time is DateTime.MinValue, never null.
        /// </summary>
        [DataMember()]
        public System.DateTime CreateTime { get; set; }
        [DataMember()]
        public System.DateTime UpdateTime { get; set; }
    }

    /// <summary>
    /// Pairs a ProductCode and its name with OtherProductCode for a company.
    /// </summary>
    [DataContract()]
    [System.Serializable]
    public class ProductCodeMap
    {
        [DataMember()]
        public string ProductCode { get; set; }
        [DataMember()]
        public string ProductName { get; set; }
        [DataMember()]
        public string OtherProductCode { get; set; }
        [DataMember()]
        public int CompanyType { get; set; }
        [DataMember()]
        public string CompanyID { get; set; }
        [DataMember()]
        public  int IsEnabled { get; set; }
        [DataMember()]
        public System.DateTime CreateTime { get; set; }
        [DataMember()]
        public System.DateTime UpdateTime { get; set; }

    }

}

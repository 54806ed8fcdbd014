using System.ComponentModel.DataAnnotations;
using ObvaRia.Business.Entity.PageEntity;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// AuditSignCondition查询
    /// </summary>
    public class AuditSignCondition
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        public string CompanyId { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string InvestorName { get; set; }
        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode { get; set; }
        /// <summary>
        ///合同编号
        /// </summary>
        public string ContractNo { get; set; }
        /// <summary>
        ///合同版本
        /// </summary>
        public string ContractVer { get; set; }
        /// <summary>
        /// 分页实体
        /// </summary>
        public PagingEntity Paging { get; set; }
    }
}

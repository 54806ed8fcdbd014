using System.ComponentModel.DataAnnotations;
using ObvaRia.Business.Entity.PageEntity;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// 个人风险测评查询实体类
    /// </summary>
    public class AuditPrivateFundCondition
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        public string FundCode { get; set; }

        /// <summary>
        /// 基金名称
        /// </summary>
        public string FundName { get; set; }

        /// <summary>
        /// 是否可认购
        /// </summary>
        public string IsOpenSales { get; set; }

        /// <summary>
        /// 分页实体
        /// </summary>
        public PagingEntity Paging { get; set; }
    }
}

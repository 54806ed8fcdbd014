using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;

namespace BrariNex.BusinessLogic.ProductManager.Entity
{
    /// <summary>
    /// 产品代码映射关系
    /// </summary>
    public class ProductCode_Map_Search
    {
        /// <summary>
        /// 产品内码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 外部产品代码
        /// </summary>
        public string OtherProductCode { get; set; }

        /// <summary>
        /// 对方公司类型
        /// </summary>
        public string CompanyType { get; set; }

        /// <summary>
        /// 对方公司标识
        /// </summary>
        public string CompanyID { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public string IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }
    }
}

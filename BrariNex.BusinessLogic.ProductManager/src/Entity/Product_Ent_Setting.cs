using System;

namespace BrariNex.BusinessLogic.ProductManager.Entity
{
    /// <summary>
    /// 产品设置: 单位
    /// </summary>
    public class Product_Ent_Unit
    {
        /// <summary>
        /// 单元(Guid)
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 单元名称
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// 单元代码
        /// </summary>
        public string UnitCode { get; set; }

        /// <summary>
        /// 操作
        /// </summary>
        public string Operate { get; set; }
    }

    /// <summary>
    /// 产品设置: 投资组合
    /// </summary>
    public class Product_Ent_Portfolio
    {
        /// <summary>
        /// 投资组合(Guid)
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 投资组合名称
        /// </summary>
        public string PortfolioName { get; set; }

        /// <summary>
        /// 投资组合代码
        /// </summary>
        public string PortfolioCode { get; set; }

        /// <summary>
        /// 组合账户单元(Guid)
        /// </summary>
        public string PortfolioAccPkgID { get; set; }

        /// <summary>
        /// 操作
        /// </summary>
        public string Operate { get; set; }
    }
}

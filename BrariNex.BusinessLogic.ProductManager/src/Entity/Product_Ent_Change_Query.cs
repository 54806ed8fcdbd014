using System.Collections.Generic;
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.ProductManager.Entity
{
    /// <summary>
    /// 变更查询: 查询产品列表
    /// </summary>
    public class Product_Ent_Change_Query
    {
        /// <summary>
        /// 产品列表
        /// </summary>
        public List<Product_Ent_Change_Query_SearchData> SearchDataList { get; set; }

        /// <summary>
        /// 复核方式
        /// </summary>
        public ReviewMode ReviewMode { get; set; }
    }

    /// <summary>
    /// 变更查询: 查询产品列表数据
    /// </summary>
    public class Product_Ent_Change_Query_SearchData
    {
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// 投资人姓名
        /// </summary>
        public string InvestorName { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinessDisplay { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string AuditStateDisplay { get; set; }

        /// <summary>
        /// 投资人申请单号
        /// </summary>
        public string InvestAppSheetNo { get; set; }

        /// <summary>
        /// 内部产品代码
        /// </summary>
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 产品内部代码
        /// </summary>
        public string ProductCode { get; set; }
    }
}

using System.Collections.Generic;
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.ProductManager.Entity
{
    /// <summary>
    /// 委托查询: 查询产品列表
    /// </summary>
    public class Product_Ent_Index
    {
        /// <summary>
        /// 产品列表
        /// </summary>
        public List<Product_Ent_Index_SearchData> SearchDataList { get; set; }

        /// <summary>
        /// 产品状态列表
        /// </summary>
        public List<string> StatusList { get; set; }

        /// <summary>
        /// 复核方式
        /// </summary>
        public ReviewMode ReviewMode { get; set; }

        /// <summary>
        /// 有产品查询权限
        /// </summary>
        public bool HasPrivilage_Query { get; set; }

        /// <summary>
        /// 有产品处理权限
        /// </summary>
        public bool HasPrivilage_ProductProcess { get; set; }
    }

    /// <summary>
    /// 委托查询: 查询产品列表数据
    /// </summary>
    public class Product_Ent_Index_SearchData
    {
        /// <summary>
        /// IFAST系统中产品代码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 恒生系统中产品代码
        /// </summary>
        public string ExtProductCode { get; set; }

        /// <summary>
        /// 投资人姓名
        /// </summary>
        public string InvestorName { get; set; }

        /// <summary>
        /// 登记方式
        /// </summary>
        public string MessageModeDisply { get; set; }

        /// <summary>
        /// 内部产品代码
        /// </summary>
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 内部产品代码
        /// </summary>
        public string InvestProductCodeDisplay { get; set; }

        /// <summary>
        /// 产品主状态
        /// </summary>
        public string AuditState { get; set; }

        /// <summary>
        /// 产品主状态Value
        /// </summary>
        public string AuditStateDisplay { get; set; }

        /// <summary>
        /// 变更
        /// </summary>
        public string ModifyDisplay { get; set; }

        /// <summary>
        /// 变更Value
        /// </summary>
        public string ModifyDisplayValue { get; set; }

        /// <summary>
        /// 撤单
        /// </summary>
        public string CancelDisplay { get; set; }

        /// <summary>
        /// 投资人申请单号
        /// </summary>
        public string InvestAppSheetNo { get; set; }

        /// <summary>
        /// 产品信息
        /// </summary>
        public ProductApp ProductApp { get; set; }
    }
}

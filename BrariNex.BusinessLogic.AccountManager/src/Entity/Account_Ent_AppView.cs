using System;
namespace BrariNex.BusinessLogic.AccountManager.Entity
{
    /// <summary>
    /// 申请单查询视图实体
    /// </summary>
    public class Account_Ent_AppView
    {
        /// <summary>
        /// 是否已选择，如果批处理，用于标识用户选择的申请状态
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// 申请单号
        /// </summary>
        public string InvestAppSheetNo { get; set; }

        /// <summary>
        /// 交易日期
        /// </summary>
        public string TransactionDate { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinessCode { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string FrinendlyBusinessCode { get; set; }
        /// <summary>
        /// 申请单状态
        /// </summary>
        public string DealStatus { get; set; }
        /// <summary>
        /// 申请单状态
        /// </summary>
        public string FrinendlyState { get; set; }

        /// <summary>
        /// 登记机构代码
        /// </summary>
        public string RegistrarCode2 { get; set; }

        /// <summary>
        /// 登记机构名称
        /// </summary>
        public string RegistrarName { get; set; }

        /// <summary>
        /// 基金产品代码
        /// </summary>
        public string ExtProductCode { get; set; }

        /// <summary>
        /// 基金产品名称
        /// </summary>
        public string InvestProductName { get; set; }

        /// <summary>
        /// 资金账户单元
        /// </summary>
        public int UnitId { get; set; }

        /// <summary>
        /// 资金账户单元名称
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// T+0组合编号
        /// </summary>
        public int PortfolioId { get; set; }

        /// <summary>
        /// T+0组合名称
        /// </summary>
        public string PortfolioName { get; set; }

        /// <summary>
        /// 分销商代码
        /// </summary>
        public string DistributorCode2 { get; set; }

        /// <summary>
        /// 分销商名称
        /// </summary>
        public string DistributorName { get; set; }

        /// <summary>
        /// 资金账户更新时间
        /// </summary>
        public DateTime UpdateTime { get; set; }
    }
}

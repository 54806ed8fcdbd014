using System;
namespace BrariNex.BusinessLogic.AccountManager.Entity
{
    /// <summary>
    /// 确认单查询视图实体
    /// </summary>
    public class Account_Ent_CfmView
    {
        /// <summary>
        /// 是否已选择，如果批处理，用于标识用户选择的申请状态
        /// </summary>
        public bool IsSelected { get; set; }
        /// <summary>
        /// TA流水号
        /// </summary>
        public string TaSerialNo { get; set; }
        /// <summary>
        /// 投资方交易流水号
        /// </summary>
        public string InvestAppSheetNo { get; set; }
        /// <summary>
        /// 交易确认日期
        /// </summary>
        public string TransactionCfmDate { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinessCode { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        public string FrinendlyBusinessCode { get; set; }
        /// <summary>
        /// 返回码
        /// </summary>
        public string ReturnCode { get; set; }
        /// <summary>
        /// 确认状态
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
        /// 产品编码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 投资产品代码
        /// </summary>
        public string InvestProductCode { get; set; }
        /// <summary>
        /// 基金产品名称
        /// </summary>
        public string InvestProductName { get; set; }
        /// <summary>
        /// 基金账户代码
        /// </summary>
        public string TAAccountId { get; set; }

        /// <summary>
        /// 交易账户资金账户单元
        /// </summary>
        public int UnitId { get; set; }

        /// <summary>
        /// 资金账户单元名称
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// 交易账户组合
        /// </summary>
        public int PortfolioId { get; set; }
        /// <summary>
        /// 交易账户编号
        /// </summary>
        public string TransactionAccountID { get; set; }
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

namespace BrariNex.BusinessLogic.AccountManager.Entity
{
    /// <summary>
    /// 批量开户查询列表
    /// </summary>
    public class Account_Ent_BatchOpenAccount
    {
        /// <summary>
        /// 申请单号
        /// </summary>
        public string InvestAppSheetNo { get; set; }
        /// <summary>
        /// 投资产品代码
        /// </summary>
        public string InvestProductCode { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// 分销商代码
        /// </summary>
        public string DistributorCode { get; set; }
        /// <summary>
        /// 分销商名称
        /// </summary>
        public string DistributorName { get; set; }
        /// <summary>
        /// TA代码
        /// </summary>
        public string TAInstCode { get; set; }
        /// <summary>
        /// TA名称
        /// </summary>
        public string TAInstName { get; set; }
        /// <summary>
        /// TA机构代码-TA名称
        /// </summary>
        public string TANameWithCode { get; set; }
        /// <summary>
        /// 资金帐户单元:代码-名称
        /// </summary>
        public string UnitNameWithCode { get; set; }
        /// <summary>
        /// T+0组合:代码-名称
        /// </summary>
        public string PortfolioNameWithCode { get; set; }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string Error { get; set; }

        /// <summary>
        /// 资金账户单元
        /// </summary>
        public int UnitId { get; set; }

        /// <summary>
        /// T+0组合
        /// </summary>
        public int PortfolioId { get; set; }
    }



}

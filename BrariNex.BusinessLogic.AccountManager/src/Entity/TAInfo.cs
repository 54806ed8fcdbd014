namespace BrariNex.BusinessLogic.AccountManager.Entity
{
    /// <summary>
    /// TA信息(为了方便页面数据转换成实体)
    /// </summary>
    public class TAInfo
    {
        /// <summary>
        /// 唯一组合主键标识
        /// </summary>
        public string UUId { get; set; }

        /// <summary>
        /// TA账户代码
        /// </summary>
        public string TAAccountCode { get; set; }

        /// <summary>
        /// TA代码
        /// </summary>
        public string TAInstCode { get; set; }

        /// <summary>
        /// TA名称
        /// </summary>
        public string TAInstName { get; set; }

        /// <summary>
        /// TA账户状态
        /// </summary>
        public bool TAStatus { get; set; }

        /// <summary>
        /// TA关联状态
        /// </summary>
        public string TAAssociatedStatus { get; set; }

        /// <summary>
        /// 基金公司Id
        /// </summary>
        public string FundCompanyId { get; set; }

        /// <summary>
        /// TA关联状态显示
        /// </summary>
        public string AssociatedStatusDisplay { get; set; }
    }
}

namespace BrariNex.BusinessLogic.FundManager.Entity
{
    /// <summary>
    /// 销售机构信息(基本查询)
    /// </summary>
   public class Public_Ent_SalesOrg_Basic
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
        /// 基金全称
        /// </summary>
        public string FundFullName { get; set; }
        /// <summary>
        /// 基金类型
        /// </summary>
        public string FundType { get; set; }
        /// <summary>
        /// 基金类型名称
        /// </summary>
        public string FundTypeName { get; set; }
        /// <summary>
        /// 基金净值
        /// </summary>
        public string Nav { get; set; }
        /// <summary>
        /// 基金累计净值
        /// </summary>
        public string TotalNav { get; set; }
        /// <summary>
        /// 基金状态
        /// </summary>
        public string FundState { get; set; }
        /// <summary>
        /// 份额方式
        /// </summary>
        public string ShareWay { get; set; }
        /// <summary>
        /// 货币币种
        /// </summary>
        public string Currency { get; set; }
        /// <summary>
        /// 投资经理
        /// </summary>
        public string ManagerName { get; set; }
        /// <summary>
        /// 登记人
        /// </summary>
        public string RegisterName { get; set; }
        /// <summary>
        /// 首次申购最低金额
        /// </summary>
        public string FirstSGMinAmount { get; set; }
        /// <summary>
        /// 追加申购最低金额
        /// </summary>
        public string AddSGMinAmount { get; set; }
        /// <summary>
        /// 累计申购最高金额
        /// </summary>
        public string TotalSGMaxAmount { get; set; }
        /// <summary>
        /// 赎回最低份额
        /// </summary>
        public string MinRedempVol { get; set; }
        /// <summary>
        /// 最低保留份额
        /// </summary>
        public string MinHaveVol { get; set; }
        /// <summary>
        /// 首次认购最低金额
        /// </summary>
        public string FirstRGMinAmount { get; set; }
        /// <summary>
        /// 追加认购最低金额
        /// </summary>
        public string AddRGMinAmount { get; set; }
        /// <summary>
        /// 募集开始日期
        /// </summary>
        public string FundCollectStartDate { get; set; }
        /// <summary>
        /// 募集结束日期
        /// </summary>
        public string FundCollectEndDate { get; set; }
        /// <summary>
        /// 转换状态
        /// </summary>
        public string ConvertStatus { get; set; }
        /// <summary>
        /// 是否支持全部赎回
        /// </summary>
        public string IsRedeemAll { get; set; }

    }
}

using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.ProductManager.Entity
{
    /// <summary>
    /// 产品开户: 银行账户信息实体
    /// </summary>
    public class BankAccountInfo
    {
        /// <summary>
        /// 银行代码
        /// </summary>
        public string BankCode { get; set; }

        /// <summary>
        /// 账户名称
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 账户账号
        /// </summary>
        public string AccountNo { get; set; }

        /// <summary>
        /// 开户银行省份
        /// </summary>
        public string Province { get; set; }

        /// <summary>
        /// 开户银行城市
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// 开户银行支行
        /// </summary>
        public string BankBranch { get; set; }

        /// <summary>
        /// 大额行号
        /// </summary>
        public string LargePayNum { get; set; }

        /// <summary>
        /// 开户银行/机构
        /// </summary>
        public string AccountAgency { get; set; }

        /// <summary>
        /// 开户银行/机构所属大区
        /// </summary>
        public string AccountAgencyRegion { get; set; }
    }
}

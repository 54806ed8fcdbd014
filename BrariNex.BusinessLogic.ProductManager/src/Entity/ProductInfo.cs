using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;

namespace BrariNex.BusinessLogic.ProductManager.Entity
{
    /// <summary>
    /// 产品开户: 产品信息实体
    /// </summary>
    public class ProductInfo
    {
        /// <summary>
        /// 基本信息
        /// </summary>
        public ProductBaseInfo ProductBaseInfo { get; set; }
    }

    /// <summary>
    /// 产品开户: 产品基本信息实体
    /// </summary>
    public class ProductBaseInfo
    {
        /// <summary>
        /// 投资人申请编号
        /// </summary>
        public string InvestAppSheetNo { get; set; }

        /// <summary>
        /// 投资人产品内部代码
        /// </summary>
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 产品简称
        /// </summary>
        public string ProductSimpName { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        public string IndividualOrInstitution { get; set; }

        /// <summary>
        /// 产品性质
        /// </summary>
        public string ProductType { get; set; }

        /// <summary>
        /// IFAST系统中产品代码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 恒生系统中产品代码
        /// </summary>
        public string ExtProductCode { get; set; }

        /// <summary>
        /// 投资顾问类型
        /// </summary>
        public int InvestmentAdviserType { get; set; }

        /// <summary>
        /// 投资顾问姓名
        /// </summary>
        public string InvestmentAdviserName { get; set; }

        /// <summary>
        /// 上海股东账户
        /// </summary>
        public string ShShareHolderAccount { get; set; }

        /// <summary>
        /// 深圳股东账户
        /// </summary>
        public string SzShareHolderAccount { get; set; }

        /// <summary>
        /// 开户证件类型
        /// </summary>
        public string AccountCardID { get; set; }
    }
}

using ObvaRia.Business.Entity;
using System.Collections.Generic;
using ObvaRia.Business.Entity.PageEntity.Account;


namespace BrariNex.BusinessLogic.AccountManager.Entity
{
    /// <summary>
    /// 开立账户预览实体
    /// </summary>
    public class Account_Ent_New_Preview
    {
        /// <summary>
        /// TA代码
        /// </summary>
        public string TAInstCode { set; get; }
        /// <summary>
        /// TA名称
        /// </summary>
        public string TAInstName { set; get; }
        /// <summary>
        /// 交易账户
        /// </summary>
        public string TransactionAccountID { set; get; }
        /// <summary>
        /// 投资产品代码
        /// </summary>
        public string InvestProductCode { set; get; }
        /// <summary>
        /// 基金名称
        /// </summary>
        public string InvestProductName { set; get; }
        /// <summary>
        ///银行账户申请对象
        /// </summary>
        public List<BankAccountApp> BankAccountAppList { get; set; }

        /// <summary>
        /// 账户产品关系申请对象
        /// </summary>
        public ProductApp ProductApp { get; set; }
        /// <summary>
        /// 交易业务账户对象
        /// </summary>
        public BusinAccount BusinAccount { get; set; }
        /// <summary>
        /// 投资者账户申请单号
        /// </summary>
        public string InvestAppSheetNo { set; get; }
        /// <summary>
        /// 投资产品对象
        /// </summary>
        public Product Product { set; get; }

        /// <summary>
        /// 账户的银行卡信息集合
        /// </summary>
        public List<AccountBankInfo> AccountBankInfoList { set; get; }

        /// <summary>
        /// 投资者资金账户申请对象
        /// </summary>
        public BusinAccountApp BusinAccountApp { set; get; }
    }
}

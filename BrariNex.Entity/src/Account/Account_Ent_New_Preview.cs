/*
 * Holds data for previewing a new account: the TA institution, the transaction account ID, the
 * investment product, the application sheet number, and the related product, product application,
 * business account and its application, bank account applications and account bank info.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;

namespace BrariNex.Entity.Account
{
    public class Account_Ent_New_Preview
    {
        public string TAInstCode { get; set; }
        public string TAInstName { get; set; }
        public string TransactionAccountID { get; set; }
        public string InvestProductCode { get; set; }
        public string InvestProductName { get; set; }
        public List<BankAccountApp> BankAccountAppList { get; set; }
        public ProductApp ProductApp { get; set; }
        public BusinAccount BusinAccount { get; set; }
        public string InvestAppSheetNo { get; set; }
        public ObvaRia.Business.Entity.Product Product { get; set; }
        public List<AccountBankInfo> AccountBankInfoList { get; set; }
        public BusinAccountApp BusinAccountApp { get; set; }
    }
}

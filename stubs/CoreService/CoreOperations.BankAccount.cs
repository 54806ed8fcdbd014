// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IBankAccount: the bank accounts
// of the store (BankAccount), a product's (written when its application passes) or the company's own (no product).
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        #region IBankAccount

        /// <summary>
        /// The enabled bank account of a product of the company
        /// </summary>
        public ResultInfo<BankAccount> GetBankAccountByProductCode(string companyId, string productCode)
        {
            BankAccount account = _store.Table<BankAccount>().FirstOrDefault(p => p.CompanyId == companyId && p.CompanyId == _caller.CompanyId
                && p.ProductCode == productCode && p.IsEnabled == (int)IsEnabledType.Valid);
            return account == null ? Results.Fail<BankAccount>("未找到该产品的银行账户") : Results.Ok(Store.Copy(account));
        }

        /// <summary>
        /// The company's own enabled bank account (the one of no product)
        /// </summary>
        public ResultInfo<BankAccount> GetNormalComBankAccountInfo(string companyId)
        {
            BankAccount account = _store.Table<BankAccount>().FirstOrDefault(p => p.CompanyId == companyId && p.CompanyId == _caller.CompanyId
                && string.IsNullOrEmpty(p.ProductCode) && p.IsEnabled == (int)IsEnabledType.Valid);
            return account == null ? Results.Fail<BankAccount>("未找到机构的银行账户") : Results.Ok(Store.Copy(account));
        }

        #endregion
    }
}

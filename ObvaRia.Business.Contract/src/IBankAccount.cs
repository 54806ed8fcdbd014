/*
 * Declares two WCF lookups that return a BankAccount in ResultInfo, keyed either by companyId
 * alone or by companyId plus productCode; neither takes a LoginUser.
 */
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 IBankAccount
    /// </summary>
    [ServiceContract]
    public interface IBankAccount
    {
        [OperationContract]
        ResultInfo<BankAccount> GetBankAccountByProductCode(string companyId, string productCode);

        [OperationContract]
        ResultInfo<BankAccount> GetNormalComBankAccountInfo(string companyId);
    }
}

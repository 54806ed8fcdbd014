// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IInvestGroup's delete done on
// the store: an invest group of the company without users goes, with its menu privileges and products.
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        #region IInvestGroup

        /// <summary>
        /// Deletes an invest group of the company; one that still has users is refused
        /// </summary>
        public ResultInfo<bool> DeleteInvestGroup(LoginUser loginUser, Priv_InvestGroup group)
        {
            Priv_InvestGroup stored = InvestGroup(group.InvestGroupID);
            if (stored == null)
            {
                return Results.Fail<bool>("投资小组不存在");
            }
            if (_store.Table<UserSimInfo>().Any(p => p.InvestGroupId == stored.InvestGroupID && p.CompanyId == _caller.CompanyId))
            {
                return Results.Fail<bool>(string.Format("投资小组[{0}]下还有用户，不能删除", stored.InvestGroupName));
            }
            _store.Table<Priv_InvestGroup>().Remove(stored);
            _store.Table<Priv_InvestGroupMenuPriv>().RemoveAll(p => p.InvestGroupID == stored.InvestGroupID && p.CompanyID == _caller.CompanyId);
            _store.Table<Priv_InvestGroupProduct>().RemoveAll(p => p.InvestGroupID == stored.InvestGroupID && p.CompanyID == _caller.CompanyId);
            return Results.Ok(true);
        }

        #endregion
    }
}

// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. ILogin's check of the token a
// user of a specific company (EnterpriseRegistrationInfo.IsObdevan) brings from the account platform: the
// ObdevanToken rows the platform handed out, answered from the store.
using System;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    public partial class CoreOperations
    {
        #region ILogin

        /// <summary>
        /// Whether the token of that time was handed to that user of the company and is still valid
        /// </summary>
        [Anonymous]
        public ResultInfo<bool> LoginObdevanTokenInfo(string companyId, string loginName, string token, DateTime tokenTime)
        {
            LoginUser user = _store.Table<LoginUser>().FirstOrDefault(p => p.LoginName == loginName && p.CompanyId == companyId);
            ObdevanToken stored = user == null ? null : _store.Table<ObdevanToken>().FirstOrDefault(p => p.UserNo == user.UserNO && p.CompanyID == companyId && p.Token == token);
            if (stored == null || Math.Abs((stored.TokenTime - tokenTime).TotalSeconds) >= 1)
            {
                return Results.Fail<bool>("没权限[Token无效]。");
            }
            return stored.TokenValidTime < DateTime.Now ? Results.Fail<bool>("没权限[Token已过期]。") : Results.Ok(true);
        }

        #endregion
    }
}

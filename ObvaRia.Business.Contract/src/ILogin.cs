/*
 * Declares the WCF sign-in operations. Login returns the LoginUser and also the token through an
 * out parameter, which WCF carries back in the reply message. GetLoginUser and UpdateLoginUser
 * read or write a LoginUser.
 */
using System;
using System.ServiceModel;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace ObvaRia.Business.Contract
{
    /// <summary>
    /// 核心服务契约 ILogin
    /// </summary>
    [ServiceContract]
    public interface ILogin
    {
        /// <summary>
        /// Keyed by userNo alone, with no token or LoginUser in the call.
        /// </summary>
        [OperationContract]
        ResultInfo<LoginUser> GetLoginUser(string userNo);

        /// <summary>
        /// 登录：校验登录名和密码（MD5），成功时返回登录用户，token 为此后请求 em_token 消息头所带的令牌
        /// </summary>
        [OperationContract]
        ResultInfo<LoginUser> Login(string loginName, string loginPassword, out string token);

        /// <summary>
        /// 特定机构登录：校验安心账户跳转带来的令牌
        /// </summary>
        [OperationContract]
        ResultInfo<bool> LoginObdevanTokenInfo(string companyId, string loginName, string token, DateTime tokenTime);

        [OperationContract]
        ResultInfo<LoginUser> UpdateLoginUser(LoginUser loginUser);
    }
}

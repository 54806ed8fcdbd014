/*
 * Hosts a single-instance WCF ILogin service on a local HTTP endpoint and drives Login_Biz_Index
 * against it. A wrong password must come back with result 0 and the server's message, and a good
 * login must return the user. The token the service issued must then arrive as the em_token header
 * of a later GetLoginUser call. The host is opened before any client call and closed in finally,
 * so the port is free again whatever the assertions do. The second test expects result 0 and code
 * 0001 when no service answers.
 */
using System;
using System.ServiceModel;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace LogicCommon.Tests
{
    /// <summary>
    /// Answers ILogin for one user, as the core service would; remembers the em_token header it was sent.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class LoginService : ILogin
    {
        /// <summary>
        /// Set by GetLoginUser from the incoming header, or null when none came. ServiceHost over a
        /// ready instance needs InstanceContextMode.Single, so the test reads this field on the
        /// very object that served the call.
        /// </summary>
        public string LastToken;

        public ResultInfo<LoginUser> Login(string loginName, string loginPassword, out string token)
        {
            // An out parameter must be assigned on every path, so the failure branch returns with
            // token still null.
            token = null;
            // Only this exact name and digest pair succeeds; any other pair, such as "wrong" in
            // the test, gets the failure result with Succeed false.
            if (loginName != "admin" || loginPassword != "e14fcd72fc01736928c70c08a0328de5")
            {
                return new ResultInfo<LoginUser> { Succeed = false, Message = "用户名或密码错误" };
            }
            // The token is derived from the name, so admin gets "token-admin", the value the test
            // later expects back in the header.
            token = "token-" + loginName;
            return new ResultInfo<LoginUser>(new LoginUser { UserNO = "U001", LoginName = loginName, CompanyId = "C001" });
        }

        public ResultInfo<bool> LoginObdevanTokenInfo(string companyId, string loginName, string token, DateTime tokenTime)
        {
            return new ResultInfo<bool>(false);
        }

        public ResultInfo<LoginUser> GetLoginUser(string userNo)
        {
            // FindHeader gives the header's index, or a negative value when no em_token header in
            // that namespace came with the message.
            int i = OperationContext.Current.IncomingMessageHeaders.FindHeader("em_token", "http://tempuri.org");
            LastToken = i < 0 ? null : OperationContext.Current.IncomingMessageHeaders.GetHeader<string>(i);
            return new ResultInfo<LoginUser>(new LoginUser { UserNO = userNo });
        }

        public ResultInfo<LoginUser> UpdateLoginUser(LoginUser loginUser)
        {
            return new ResultInfo<LoginUser>(loginUser);
        }
    }

    public class LoginTests
    {
        [Fact]
        public void LoginKeepsTheTokenThatLaterCallsSend()
        {
            var service = new LoginService();
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(ILogin), new BasicHttpBinding(), "http://127.0.0.1:18734/ILogin");
            host.Open();
            try
            {
                var failed = Login_Biz_Index.Login("admin", "wrong");
                Assert.Equal(0, failed.result);
                Assert.Equal("用户名或密码错误", failed.message);

                var result = Login_Biz_Index.Login("admin", "e14fcd72fc01736928c70c08a0328de5");
                Assert.Equal(1, result.result);
                Assert.Equal("U001", result.data.LoginUser.UserNO);
                Assert.Equal("T01", result.data.QualaViaDistributorCode2);

                Login_Biz_Index.GetLoginUser("U001");
                Assert.Equal("token-admin", service.LastToken);
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void ACallToAnEndpointNobodyListensOnFailsAsUnreachable()
        {
            var result = Data_ReviewMode.GetReviewMode(new LoginUser { UserNO = "U001" });

            Assert.Equal(0, result.result);
            Assert.Equal("0001", result.errorcode);
        }
    }
}

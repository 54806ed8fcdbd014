/*
 * Tests for the password and profile flows and the investment-group user list, run against handler
 * classes in place of the login, privilege and privilege-v2 services. Each test gives a handler to
 * FakeService.Host inside a using block and then calls a Biz method. The handler's public fields
 * are set beforehand to choose a reply and read afterwards to see what the Biz code sent. Every
 * test makes its own handlers, so no state carries over between tests.
 */
using System.Collections.Generic;
using System.Linq;
using BrariNex.Biz.Power;
using BrariNex.Biz.Setup;
using InvestGroupUsers = BrariNex.BusinessLogic.UserPrivilage.Biz.Power_Biz_User_Query;
using BrariNex.Utility;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace Biz.Tests
{
    /// <summary>
    /// Login service double. CertificateNo goes into every user it returns, and Missing makes the
    /// lookup reply fail. Refuse makes the update reply fail. Updated keeps the last user handed to
    /// an update and stays null when no update was made.
    /// </summary>
    public class LoginHandler
    {
        public string CertificateNo;
        public bool Missing;
        public bool Refuse;
        public LoginUser Updated;

        public ResultInfo<LoginUser> GetLoginUser(string userNo)
        {
            if (Missing)
            {
                return new ResultInfo<LoginUser> { Succeed = false };
            }
            // The found user always carries the password "old", so a test can tell a rewritten
            // password from this one.
            return new ResultInfo<LoginUser>(new LoginUser { UserNO = userNo, LoginName = "user", CertificateNo = CertificateNo, LoginPassword = "old" });
        }

        public ResultInfo<LoginUser> UpdateLoginUser(LoginUser loginUser)
        {
            Updated = loginUser;
            // Updated is recorded before Refuse is looked at, so the test can still see a refused
            // update; only Succeed reports the refusal.
            return new ResultInfo<LoginUser>(loginUser) { Succeed = !Refuse };
        }
    }

    /// <summary>
    /// Grants a privilege only for function item "5000": that id gets an entity, and any other id
    /// gets a null result.
    /// </summary>
    public class PrivilageHandler
    {
        public ResultInfo<PrivilageEntity> IsHavePrivilaged(LoginUser loginUser, string functionItemId)
        {
            return new ResultInfo<PrivilageEntity>(functionItemId == "5000" ? new PrivilageEntity() : null);
        }
    }

    public class PrivilageV2Handler
    {
        /// <summary>
        /// The three users come back out of order (U3, U1, U5), with states 3, 0 and 5 and the
        /// group ids "G1", "000000" and an empty one. This lets the test check both the reordering
        /// and the flags for each state.
        /// </summary>
        public ResultInfo<List<UserSimInfo>> GetMangerUserList(LoginUser loginUser, string groupNo, string userNo, bool isQueryGetLogOff)
        {
            return new ResultInfo<List<UserSimInfo>>(new List<UserSimInfo>
            {
                new UserSimInfo { UserNo = "U3", AccountState = 3, InvestGroupId = "G1", InvestGroupName = "一组" },
                new UserSimInfo { UserNo = "U1", AccountState = 0, InvestGroupId = "000000" },
                new UserSimInfo { UserNo = "U5", AccountState = 5, InvestGroupId = "" }
            }) { TotalCount = 3 };
        }
    }

    public class PowerBizTests
    {
        private static readonly LoginUser Admin = new LoginUser { UserNO = "ADMIN" };

        [Fact]
        public void AFailedProfileUpdateKeepsTheSessionPassword()
        {
            // The password is checked after the refused update: the session's LoginUser must still
            // hold "hash".
            var user = new LoginUser { UserNO = "U001", LoginPassword = "hash" };
            using (FakeService.Host<ILogin>(new LoginHandler { Refuse = true }))
            {
                var result = Setup_Biz_Account.SubmitData(user, "13800000000", "", "01", "110101199001011234", "", "", "");
                Assert.Equal(ResultType.Fail, result.result);
                Assert.Equal("hash", user.LoginPassword);
            }
        }

        [Fact]
        public void ResetPasswordSetsTheLastEightCertificateDigitsAndAsksForAChange()
        {
            var login = new LoginHandler { CertificateNo = " 110101199003071234 " };
            using (FakeService.Host<ILogin>(login))
            using (FakeService.Host<IPrivilage>(new PrivilageHandler()))
            {
                // The certificate " 110101199003071234 " has spaces around it. The expected
                // password is the Md5 of "03071234", its last eight characters once the spaces are
                // gone, and the user is flagged to change it.
                var result = Power_Biz_User_Qperator.ResetPwd(Admin, "U9");
                Assert.Equal(1, result.result);
                Assert.Equal("重置密码成功", result.message);
                Assert.Equal("U9", login.Updated.UserNO);
                Assert.Equal(Helper_String_Number.Md5("03071234"), login.Updated.LoginPassword);
                Assert.Equal(1, login.Updated.IsNeedResetPwd);
            }
        }

        [Fact]
        public void ResetPasswordRefusesAShortCertificateNumber()
        {
            // Seven characters, one short of the eight the reset needs, so nothing is written and
            // Updated stays null.
            var login = new LoginHandler { CertificateNo = "1234567" };
            using (FakeService.Host<ILogin>(login))
            using (FakeService.Host<IPrivilage>(new PrivilageHandler()))
            {
                var result = Power_Biz_User_Qperator.ResetPwd(Admin, "U9");
                Assert.Equal(0, result.result);
                Assert.Equal("重置密码失败，请先完善用户证件号码（不能少于8位）", result.message);
                Assert.Null(login.Updated);
            }
        }

        [Fact]
        public void ResetPasswordOfAUserNotFoundLeavesTheOperatorsPasswordAlone()
        {
            var login = new LoginHandler { Missing = true };
            // The operator's own certificate is long enough to reset from, so an unchanged "own"
            // password shows the failed lookup did not fall back to the operator.
            var operatorUser = new LoginUser { UserNO = "ADMIN", CertificateNo = "110101198001011234", LoginPassword = "own" };
            using (FakeService.Host<ILogin>(login))
            using (FakeService.Host<IPrivilage>(new PrivilageHandler()))
            {
                var result = Power_Biz_User_Qperator.ResetPwd(operatorUser, "U9");
                Assert.Equal(0, result.result);
                Assert.Equal("重置密码失败，请刷新页面重试", result.message);
                Assert.Null(login.Updated);
                Assert.Equal("own", operatorUser.LoginPassword);
            }
        }

        [Fact]
        public void InvestGroupUsersOfferOnlyTheActionsTheirStateAllows()
        {
            using (FakeService.Host<IPrivilageV2>(new PrivilageV2Handler()))
            {
                var result = InvestGroupUsers.GetInvestGroupUserList(Admin, "", true, "");
                Assert.Equal(3, result.count);
                // The reply order U3, U1, U5 comes back as U1, U3, U5; both the user numbers and
                // the states 0, 3, 5 ascend in this order.
                Assert.Equal(new[] { "U1", "U3", "U5" }, result.data.Select(u => u.UserNo));

                var normal = result.data[0];
                Assert.Equal("状态正常", normal.AccountState);
                // The group id "000000" is shown as 机构 rather than as a group name.
                Assert.Equal("机构", normal.InvestGroup);
                Assert.True(normal.IsModify && normal.IsResetPwd);

                var assistant = result.data[1];
                Assert.Equal("一组", assistant.InvestGroup);
                Assert.False(assistant.IsModify || assistant.IsResetPwd);
                // State 3 with group "G1" shows the group's name, offers neither change nor reset,
                // and sets FzState to 1.
                Assert.Equal(1, assistant.FzState);

                var loggedOff = result.data[2];
                Assert.Equal("账户注销", loggedOff.AccountState);
                // State 5 with an empty group id comes back with group number "000000", no Fz flag
                // and LogOutState 1.
                Assert.Equal("000000", loggedOff.InvestGroupNo);
                Assert.False(loggedOff.IsFz);
                Assert.Equal(1, loggedOff.LogOutState);
            }
        }
    }
}

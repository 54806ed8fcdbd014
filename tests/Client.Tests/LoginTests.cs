/*
 * Drives the client's login against the service. It covers a good login and the menus granted
 * after it, refusals for a wrong password and for a locked account, a forced password change, and
 * the login dialog itself. Each direct call passes the plain password through
 * Helper_String_Number.Md5 before Login. A result of 1 means success and 0 means refusal, and data
 * is left null on a refusal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.FormPage.Login;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// The client's login (Login_Biz_Index, 005) and what follows it, through the WCF channel (027) to the
    /// core service stand-in. Users of stubs/CoreService/data/store.json: zhangsan (ordinary), lisi (must
    /// reset his password), wangwu (locked).
    /// </summary>
    [Collection("CoreService")]
    public class LoginTests
    {
        [Fact]
        public void LoginSucceedsAndYieldsTheUsersMenus()
        {
            PageResultInfo<Login_Ent_Index> login = Login_Biz_Index.Login("zhangsan", Helper_String_Number.Md5("Zs@12345"));

            Assert.Equal(1, login.result);
            Assert.Equal("U0002", login.data.LoginUser.UserNO);
            // Menus are asked for with the LoginUser the login returned. The list holds group
            // captions without a FormKey as well as leaf forms, and this ordinary user must not
            // get the menu management form.
            List<SysMenu> menus = UserPrivilage_Biz_Index.GetGrantMenuByUser(login.data.LoginUser);
            Assert.Contains(menus, p => p.FormKey == "Trade_Frm_Index_Skin");
            Assert.Contains(menus, p => p.Caption == "交易管理" && string.IsNullOrEmpty(p.FormKey));
            Assert.DoesNotContain(menus, p => p.FormKey == "UserMenu_Frm_Manager_Skin");
        }

        [Fact]
        public void WrongPasswordIsRefusedWithTheServersMessage()
        {
            PageResultInfo<Login_Ent_Index> login = Login_Biz_Index.Login("zhangsan", Helper_String_Number.Md5("Zs@00000"));

            Assert.Equal(0, login.result);
            Assert.Null(login.data);
            // Only the beginning of the server's message is compared, so a changing tail does not
            // break the test.
            Assert.StartsWith("用户名或密码错误，再错", login.message);
        }

        [Fact]
        public void LockedUserIsRefused()
        {
            PageResultInfo<Login_Ent_Index> login = Login_Biz_Index.Login("wangwu", Helper_String_Number.Md5("Ww@12345"));

            Assert.Equal(0, login.result);
            Assert.Contains("锁定", login.message);
        }

        [Fact]
        public void PasswordChangeThenLoginWithTheNewPassword()
        {
            PageResultInfo<Login_Ent_Index> login = Login_Biz_Index.Login("lisi", Helper_String_Number.Md5("Ls@12345"));
            Assert.Equal(1, login.result);
            // This account is flagged for a reset at login, and the change below must clear that
            // flag.
            Assert.Equal((int)EnumData.EnumIsNeedResetPwd.是, login.data.LoginUser.IsNeedResetPwd);

            // UpdateLoginUserPwd takes the logged-in user and the new hashed password. Afterwards
            // the old password must be refused, and the new one must succeed with the flag
            // cleared.
            ResultInfo<bool> changed = Login_Biz_Index.UpdateLoginUserPwd(login.data.LoginUser, Helper_String_Number.Md5("Ls@54321"));

            Assert.True(changed.Succeed && changed.Result, changed.Message);
            Assert.Equal(0, Login_Biz_Index.Login("lisi", Helper_String_Number.Md5("Ls@12345")).result);
            PageResultInfo<Login_Ent_Index> again = Login_Biz_Index.Login("lisi", Helper_String_Number.Md5("Ls@54321"));
            Assert.Equal(1, again.result);
            Assert.Equal((int)EnumData.EnumIsNeedResetPwd.否, again.data.LoginUser.IsNeedResetPwd);
        }

        [Fact]
        public void LoginDialogEndsInOkAfterAGoodLoginEveryTime()
        {
            // The dialog is run 25 times because a result that is wrong only some of the time
            // could pass a single run.
            for (int i = 0; i < 25; i++)
            {
                using (Login_Frm frm = new Login_Frm())
                {
                    // Shown fires once the modal dialog is on screen, so the fields are filled and
                    // the button clicked from inside the dialog's own message loop. ShowDialog
                    // returns only after the form sets its DialogResult.
                    frm.Shown += (s, e) =>
                    {
                        frm.Controls.Find("txt_name", true).Single().Text = "admin";
                        frm.Controls.Find("txt_pwd", true).Single().Text = "Admin@123";
                        // Control.OnClick is protected, so reflection calls it on picLoginOk to
                        // raise Click as a real click would.
                        typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm.Controls.Find("picLoginOk", true).Single(), new object[] { EventArgs.Empty });
                    };

                    Assert.Equal(DialogResult.OK, frm.ShowDialog());
                    // LoginRet keeps the result the dialog received, so the caller can read the
                    // logged-in user after OK.
                    Assert.Equal("admin", frm.LoginRet.data.LoginUser.LoginName);
                }
            }
        }
    }
}

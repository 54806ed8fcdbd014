/*
 * Starts the desktop client: it installs global exception handlers, enforces an optional
 * launch-argument check, sets Chinese culture and the DevExpress skin, loads a custom font and
 * runs the auto-upgrader, then shows either a login dialog or an alternate login window. After a
 * dialog login, the user goes either to a password reset form or, behind a splash screen, to
 * RunMainForm. RunMainForm picks between the main form and a tip form using a stored first-login
 * flag and the enterprise type. SpecialFont is shared static state that is set once at startup for
 * other forms to read.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using DevExpress.XtraSplashScreen;
using BrariNex.Biz;
using BrariNex.BusinessLogic.ViewLogicHelper;
using BrariNex.FormPage.Login;
using BrariNex.FormPage.Sys;
using BrariNex.Utility;

using System.Drawing;
using System.IO;
using System.Drawing.Text;
using BraleVo.LogManager;

namespace BrariNex.FormPage
{
    static class Program
    {
        /// <summary>
        /// Assigned by LoadSpeicalFont before any form is created; it falls back to a system family
        /// when the font file can't be loaded.
        /// </summary>
        public static FontFamily SpecialFont;

        public static string Copyright
        {
            get
            {
                // The year shown is the current year, floored at a fixed minimum, so a clock set
                // earlier still shows that minimum year.
                return string.Format("Copyright © {0} 示例金融服务有限公司  版权所有", (DateTime.Today.Year < 2019 ? 2019 : DateTime.Today.Year));
            }
        }

        [STAThread]
        static void Main(string[] args)
        {
            // Must run before any window is created; it routes UI-thread exceptions to
            // Application_ThreadException instead of the default error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // Catches exceptions raised on non-UI threads; this handler only logs the exception
            // and informs the user.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            //安心账户逻辑
            if (!ObdevanSafetyAccount(args))
            {
                // The launch check failed, so Main exits before any culture, skin, upgrade or
                // window setup runs.
                return;
            }
            // Culture is set on the main thread before any form is constructed, so resource lookup
            // and formatting both use simplified Chinese.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-Hans");//显示文本资源信息
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-Hans");//I18N地域化信息

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Skins are registered and enabled before the named skin is selected, and all of this
            // happens before the first form is created.
            BonusSkins.Register();
            SkinManager.EnableFormSkins();
            UserLookAndFeel.Default.SetSkinStyle("Visual Studio 2013 Dark");
            LoadSpeicalFont();//加载自定义字体

            // Runs the upgrader with the configured client version before login; CloseAutoUpgrade
            // at the end of Main shuts it down once the chosen window flow returns.
            AutoUpgrade.RunAutoUpgradeApp(JJTongClientConfig.Version, false,true);//系统更新
            // An empty or missing vision key selects the login dialog flow; any other value runs
            // the alternate login window as the message loop instead.
            if (string.IsNullOrWhiteSpace(ConfigOperator.GetConfigValueByKey("vision")))//应急模式
            {
                Login_Frm frm = new Login_Frm();
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // A user flagged for a password reset gets only the reset form, and Main then
                    // ends without opening the main form.
                    if (frm.LoginRet.data.LoginUser.IsNeedResetPwd == (int)EnumData.EnumIsNeedResetPwd.是)
                    {
                        Pwd_Frm_Reset_Skin formReset = new Pwd_Frm_Reset_Skin(frm.LoginRet.data.LoginUser);
                        formReset.ShowDialog();
                    }
                    else
                    {
                        // Background work starts for the logged-in user and the waiting splash is
                        // shown before the main form is built, so loading happens behind the
                        // splash.
                        BackgroundWorkerHelper.Start(frm.LoginRet.data.LoginUser);
                        SplashScreenManager.ShowForm(null, typeof(WaitingScreenFrm), true, true);
                        RunMainForm(frm.LoginRet.data.LoginUser);
                    }
                }
            }
            else
            {
                Application.Run(new Login_Frm_Index());
            }
            AutoUpgrade.CloseAutoUpgrade();
        }

        /// <summary>
        /// 运行交易客户端应用程序。
        /// </summary>
        /// <param name="loginUser"></param>
        public static void RunMainForm(ObvaRia.Business.Entity.LoginUser loginUser)
        {
            // 此处会跳出加载进度，SplashScreenManager.CloseForm()用于主窗口Activated事件中     
            MainForm_Skin mainForm = new MainForm_Skin(loginUser);
            // An empty logintomain value marks the user's first entry into the main form.
            string isFirstLogin = ConfigOperator.GetConfigValueByKey("logintomain");
            if (string.IsNullOrWhiteSpace(isFirstLogin))
            {
                Sys_Frm_Admin_FirstLogin_Tip_Skin faqFrm = new Sys_Frm_Admin_FirstLogin_Tip_Skin(loginUser);
                // The tip form's result is read before the form has been shown, so this branch
                // depends only on what its constructor sets.
                if (faqFrm.DialogResult == DialogResult.OK)
                {
                    var model = BrariNex.BusinessLogic.LogicCommon.Biz.EnterpriseBiz.GetEnterpriseInfoById(loginUser.CompanyId, false);
                    // A missing enterprise record leads to the main form; a record whose type is
                    // anything other than "2" gets the skip tip form instead of the main form.
                    if (model != null && model.IndividualOrInstitution != "2")//个人账户或非机构账户
                    {//需要展示跳过提示信息
                        Application.Run(new SkipTipFrm_Skin());
                    }
                    else//机构账户不
                    {
                        Application.Run(mainForm);
                    }
                }
                else
                {
                    // Otherwise the tip is shown modally, and only an OK result opens the main
                    // form.
                    faqFrm.ShowDialog();
                    if (faqFrm.DialogResult == DialogResult.OK)
                    {
                        Application.Run(mainForm);
                    }
                    else
                    {
                        Application.Exit();
                    }

                }
            }
            else
            {
                Application.Run(mainForm);
            }

        }


        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            try
            {
                // Walks the InnerException chain and logs each level; for example, an exception
                // wrapping one inner exception writes two log entries.
                for (Exception ex = e.Exception; ex != null; ex = ex.InnerException)
                {
                    LogTrigger.WriteWinformErorrLog(ex, "System Error");
                }
                // Every UI-thread exception shows the same network message, whatever its real
                // cause.
                Helper_XtraMessageBox.ShowError("网络通信异常");
            }
            catch (Exception ex)
            {
                // If logging or the message box fails, that failure is logged here and is not
                // rethrown.
                LogTrigger.WriteWinformErorrLog(ex, "System Error");
            }
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // ExceptionObject may be an object that is not an Exception; the cast then gives
                // null, nothing is logged, and only the message appears.
                for (Exception ex = e.ExceptionObject as Exception; ex != null; ex = ex.InnerException)
                {
                    LogTrigger.WriteWinformErorrLog(ex, "System Error");
                }
                Helper_XtraMessageBox.ShowError("网络通信异常");
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "System Error");
                // Unlike the UI-thread handler, a failure here also tries to show a generic
                // unknown-error message.
                Helper_XtraMessageBox.ShowError("发生未知异常");
            }
        }


        /// <summary>
        /// 全局加载自定化字体
        /// </summary>
        private static void LoadSpeicalFont()
        {
            string relativePath = "fonts/DIN-Black.otf";//New_DinFonts/DINOT.ttf 加载有问题
            // The path is resolved against the application base directory rather than the working
            // directory, so the file is found however the process was started.
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, relativePath);
            PrivateFontCollection privatefonts = new PrivateFontCollection();

            FontFamily defaultfont = null;
            try
            {
                // This is the preferred fallback family; if the lookup throws, including when
                // dereferencing a missing result, DefaultFont's family is used instead.
                defaultfont = SystemFonts.GetFontByName("微软雅黑").FontFamily;
            }
            catch
            {
                defaultfont = SystemFonts.DefaultFont.FontFamily;
            }
            try
            {
                // A missing or unreadable file throws here, and the catch assigns the fallback
                // family.
                privatefonts.AddFontFile(filePath);
                if (privatefonts.Families[0] != null)
                {
                    SpecialFont = privatefonts.Families[0];
                }
                else
                {
                    SpecialFont = defaultfont;
                }
            }
            catch
            {
                SpecialFont = defaultfont;
            }
        }

        /// <summary>
        /// 安心账户
        /// </summary>
        /// <param name="args"></param>
        private static bool ObdevanSafetyAccount(string[] args)
        {
            try
            {
                // With no config file the check is skipped and startup continues normally.
                if (!UnDSConfig.Current.IsFileExists) return true;//普通模式
                // Once the config file exists, a non-blank first argument is required.
                if (args == null || args.Length == 0 || string.IsNullOrWhiteSpace(args[0]))
                {
                    LogTrigger.WriteMsg("没权限打开。");
                    return false;
                }
                bool isOutUrl = false;
                // A case-insensitive prefix match at position 0 marks a URL launch that carries a
                // token.
                if (args[0].IndexOf("ETRADE://", StringComparison.CurrentCultureIgnoreCase) == 0)
                {
                    isOutUrl = true;
                    // The stored token is cleared and saved first, so a malformed URL leaves no
                    // earlier token behind for the final check.
                    UnDSConfig.Current.Token = null;
                    UnDSConfig.Current.TokenDateTime = null;
                    UnDSConfig.Current.Save();
                    // Trailing slashes and backslashes are trimmed, and the rest must be
                    // token&&timestamp; for example, "abc&&" splits into one part because empty
                    // entries are dropped, so it is rejected.
                    string tokenData = args[0].Substring("ETRADE://".Length).TrimEnd(new char[] { '\\', '/' });
                    string[] datas = tokenData.Split(new string[] { "&&" }, StringSplitOptions.RemoveEmptyEntries);
                    DateTime dtDate;
                    // Rejects a wrong part count, a blank or literal "null" token, or a timestamp
                    // that is not exactly in yyyyMMddHHmmss form.
                    if (datas.Length != 2 || string.IsNullOrWhiteSpace(datas[0])
                        || datas[0].ToLower() == "null"
                        || !DateTime.TryParseExact(datas[1], "yyyyMMddHHmmss", null, System.Globalization.DateTimeStyles.None, out dtDate))
                    {
                        LogTrigger.WriteMsg("没权限[Token无效](01)。");
                        Helper_XtraMessageBox.ShowError("启动失败，请从合作银行安心账户指定地址跳转授权后再启动(01).");
                        return false;
                    }
                    UnDSConfig.Current.Token = datas[0];
                    UnDSConfig.Current.TokenDateTime = dtDate;
                    UnDSConfig.Current.Save();
                }
                if (!isOutUrl)
                {
                    try
                    {
                        // A non-URL argument must be Base64 of UTF-8 date text; any decoding or
                        // parsing error goes to the catch and rejects the launch.
                        DateTime dtDate = Convert.ToDateTime(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(args[0])));
                        // Accepts only a time within the past 20 seconds: a time stamped 5 seconds
                        // ago passes, while one from 25 seconds ago or in the future fails.
                        if (dtDate > DateTime.Now || dtDate.AddSeconds(20) < DateTime.Now)
                        {
                             LogTrigger.WriteMsg("打开方式不正确。");
                             return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogTrigger.WriteWinformErorrLog(ex, "System Error");
                        return false;
                    }
                }
                // Reloads from storage so that both paths check the saved token; the Base64 path
                // relies on a token saved by an earlier URL launch.
                UnDSConfig.Current.ReLoad();
                if (string.IsNullOrWhiteSpace(UnDSConfig.Current.Token))
                {
                    LogTrigger.WriteMsg("没权限[Token无效](02)。");
                    Helper_XtraMessageBox.ShowError("启动失败，请从合作银行安心账户指定地址跳转授权后再启动(02).");
                    return false;
                }
            }
            catch(Exception ex)
            {
                // Any unexpected error denies the launch instead of letting startup continue.
                LogTrigger.WriteWinformErorrLog(ex, "System Error");
                return false;
            }
            return true;
        }

    }
}

using ObvaRia.Business.Entity;

namespace BrariNex.FormPage
{
    /// <summary>
    /// 主窗体的当前登录用户（旧版窗体通过 MainForm._loginUser 取用）
    /// </summary>
    public class MainForm
    {
        /// <summary>
        /// 当前登录用户，登录成功进入主窗口时由 MainForm_Skin 设置
        /// </summary>
        public static LoginUser _loginUser;
    }
}

/*
 * The constructor decides whether there is anything to show. It fetches the first-login setup list
 * only for admins. If nothing comes back, or every item has the set state, it sets DialogResult to
 * OK and leaves the grid unbound. Otherwise the grid lists the items, and the two buttons set OK
 * or Cancel and close the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BrariNex.Biz.Sys;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using BraleVo.LogManager;

namespace BrariNex.FormPage.Sys
{
    /// <summary>
    /// 管理员首次登录提示：列出机构尚未完成的系统初始设置（报盘模式、复核模式、产品模板、创建用户等）。
    /// 非管理员、或各项均已设置时，构造后 DialogResult 即为 OK，不再显示；
    /// 否则以对话框显示，“进入系统”继续，“退出”结束程序。
    /// </summary>
    public partial class Sys_Frm_Admin_FirstLogin_Tip_Skin : XtraForm
    {
        /// <summary>
        /// 已设置的状态值
        /// </summary>
        private const int STATE_SET = 1;

        private LoginUser _loginUser;

        public Sys_Frm_Admin_FirstLogin_Tip_Skin(LoginUser loginUser)
        {
            InitializeComponent();
            _loginUser = loginUser;

            List<FirstLanding> list = null;
            // An IsAdmin of 0 skips the fetch, and any other value counts as admin. A failed
            // result or an exception leaves the list null.
            if (_loginUser != null && _loginUser.IsAdmin != 0)
            {
                try
                {
                    PageResultInfo<List<FirstLanding>> result = Sys_Biz_FirstLanding.GetFirstLoginConfigSetting(_loginUser);
                    if (result != null && result.result == ResultType.Succeed)
                    {
                        list = result.data;
                    }
                }
                catch (Exception ex)
                {
                    LogTrigger.WriteWinformErorrLog(ex, "Sys_Frm_Admin_FirstLogin_Tip_Skin");
                }
            }

            // All is true on an empty list, so a null or empty list counts as fully set, and so
            // does the non-admin case.
            if (list == null || list.All(p => p.State == STATE_SET))
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            this.gridControl1.DataSource = list;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}

/*
 * Shows a dialog that either creates a fund pool by name or renames an existing one, with the mode
 * set by whether a FundPool was passed to the constructor. The Load handler fills in the current
 * name in rename mode. The OK handler checks the text, calls FundPool_Biz_Basic, reports the
 * outcome and closes with DialogResult.OK on success or No on failure. After a successful rename,
 * the optional RereshParentForm callback receives the updated pool and its previous name. The pool
 * object is changed in place and gets its old name back if the rename fails.
 */
using System;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using ObvaRia.Business.Entity;
using BrariNex.Entity;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.BusinessLogic.MainFormService;

namespace BrariNex.FormPage.Trade
{
    [PartCreationPolicy(CreationPolicy.NonShared), Export("Trade_Frm_Add_FundPool_Skin", typeof(BaseDialogForm))]
    public partial class Trade_Frm_Add_FundPool_Skin : BaseDialogForm
    {
        /// <summary>
        /// 记录软件后台交易账号对象
        /// </summary>
        public LoginUser _loginUser = null;
        /// <summary>
        /// 引用父窗体方法
        /// </summary>
        public Action<FundPool, string> RereshParentForm { get; set; }
        /// <summary>
        /// 基金池
        /// </summary>
        public FundPool FundPool { get; private set; }
        /// <summary>
        /// 旧的名称
        /// </summary>
        public string OldFundName { get; private set; }

        /// <summary>
        /// 新建基金池窗体构造函数
        /// </summary>
        public Trade_Frm_Add_FundPool_Skin()
        {
            InitializeComponent();
            // The login user is read once, at construction, and is passed to both business calls.
            this._loginUser = TransferHelper.LoginUser;
            this.Text = "新建基金池";
        }

        /// <summary>
        /// 重命名基金池窗体构造函数
        /// </summary>
        public Trade_Frm_Add_FundPool_Skin(FundPool fundPool = null)
        {
            InitializeComponent();
            // A non-null pool switches Load and OK into rename mode; an explicit null gives create
            // behaviour, although the title still reads as rename.
            this.FundPool = fundPool;
            this._loginUser = TransferHelper.LoginUser;
            this.Text = "重命名基金池";
        }

        /// <summary>
        /// 窗口加载方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Trade_Frm_Add_FundPool_Skin_Load(object sender, System.EventArgs e)
        {
            // In create mode the text box stays empty.
            if (FundPool != null)
            {
                this.teFundPoolName.Text = this.FundPool.FundPoolName;
            }
        }

        /// <summary>
        /// 确定点击按钮方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.teFundPoolName.Text.ToString() == "")
                {
                    this.ShowWarning("请输入基金池名称");
                    return;
                }
                // The limit of 100 is checked before trimming, so leading and trailing spaces
                // count toward it.
                if (this.teFundPoolName.Text.Length > 100)
                {
                    this.ShowWarning("基金池名称过长");
                    return;
                }
                string fundPoolName = this.teFundPoolName.Text.Trim();
                //重命名基金池
                if (this.FundPool != null)
                {
                    // The old name is kept so that the callback can receive it and the failure
                    // branch can restore it.
                    this.OldFundName = this.FundPool.FundPoolName;
                    this.FundPool.FundPoolName = fundPoolName;
                    // The pool is renamed in place before the call, so RenameFundPool receives the
                    // object already carrying the new name.
                    var res = FundPool_Biz_Basic.RenameFundPool(this._loginUser,this.FundPool);
                    // A rename counts as successful only for a non-null response whose Result is
                    // true and whose Succeed is true; every other outcome takes the failure
                    // branch.
                    if ((res != null) && (res.Result) && (res.Succeed))
                    {
                        this.ShowInformation("重命名基金池成功");
                        if (RereshParentForm != null)
                        {
                            // Example: renaming "A" to "B" calls the callback with the pool now
                            // named "B" and the string "A".
                            this.RereshParentForm(this.FundPool,this.OldFundName);
                        }
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // Restoring the name leaves the caller's FundPool object as it was before
                        // the dialog when the rename fails.
                        this.FundPool.FundPoolName = this.OldFundName;
                        if (res != null)
                        {
                            this.ShowInformation("重命名基金池失败", res.ErrorCode);
                        }
                        else
                        {
                            this.ShowInformation("重命名基金池失败");
                        }
                        // A failure also closes the dialog, but with No, so the caller can tell it
                        // apart from OK.
                        this.DialogResult = DialogResult.No;
                        this.Close();
                    }
                }

                //新建基金池
                else
                {
                    // Unlike rename, creation needs only a non-null Result rather than a true one,
                    // together with Succeed.
                    var res = FundPool_Biz_Basic.AddFundPool(_loginUser, fundPoolName);
                    if ((res != null) && (res.Result != null) && (res.Succeed))
                    {
                        this.ShowInformation("新建基金池成功");
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // A null response closes the dialog with No and shows no message.
                        if (res != null)
                        {
                            this.ShowWarning("新建基金池失败:" + res.Message, res.ErrorCode);
                        }
                        this.DialogResult = DialogResult.No;
                        this.Close();
                    }
                }
            }
            catch (Exception)
            {
                // The dialog stays open after an exception, and DialogResult is left unchanged.
                this.ShowWarning("基金池操作异常");
                return;
            }
        }

        /// <summary>
        /// 取消点击按钮方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Cancel gives the same DialogResult.No as a failed operation.
            this.DialogResult = DialogResult.No;
            this.Close();
        }
    }
}

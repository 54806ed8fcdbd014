/*
 * Lets a user apply one audit decision to a whole batch of trade applications at once. The caller
 * passes the applications through the list constructor. Each button handler checks that list, then
 * hands it to Trade_Biz_Apply.Audit together with MainForm._loginUser and a pair of codes, and
 * reads the PageResultInfo<bool> that comes back. A success closes the form. A refused batch, an
 * empty list or an exception shows a message box and leaves the form open, so the user can try
 * again. The second code is "2" in every call here, and the first code picks the decision.
 */
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.FormPage.UControl;
using BrariNex.Utility;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrariNex.FormPage.Trade
{
    /// <summary>
    /// 交易审核操作页面
    /// </summary>
    public partial class Trade_Frm_Index_Audit : Form
    {
        /// <summary>待处理交易申请列表</summary>
        private List<HandleBusinAppRequest> NeedHandleBusinAppList;

        /// <summary>
        /// 初始化 Trade_Frm_Index_Audit 的新实例。
        /// </summary>
        public Trade_Frm_Index_Audit()
        {
            // InitializeComponent builds the buttons and attaches the click handlers. If this
            // constructor is used on its own, the list stays null, so either button only shows the
            // empty-parameter message.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化 Trade_Frm_Index_Audit 的新实例。
        /// </summary>
        /// <param name="list">待处理交易申请列表</param>
        public Trade_Frm_Index_Audit(List<HandleBusinAppRequest> list)
            : this() { this.NeedHandleBusinAppList = list; }

        /// <summary>
        /// 审核确认
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件数据。</param>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or empty list is stopped here, so Audit is never called with nothing to
                // process.
                if (this.NeedHandleBusinAppList != null && this.NeedHandleBusinAppList.Count > 0)
                {
                    // Third argument "2" pairs with confirm. The fourth, "2", is shared by every
                    // call on this form and differs from the "1" used by the check form.
                    PageResultInfo<bool> result = Trade_Biz_Apply.Audit(MainForm._loginUser, NeedHandleBusinAppList, "2", "2"); //审核确认
                    // All three conditions must hold. For example, result.result == 1 with data
                    // false still counts as a failure and falls to the else branch.
                    if (result != null && result.result == 1 && result.data)
                    {
                        MessageBox.Show("审核确认操作成功！");
                        // Closing only after success keeps the window open for a retry when the
                        // batch is refused.
                        this.Close();
                    }
                    else
                    {
                        // A message from the business layer is shown in place of the fixed failure
                        // text. A null result or a blank message falls back to that text.
                        if (result != null && !string.IsNullOrWhiteSpace(result.message))
                        {
                            MessageBox.Show(result.message);
                        }
                        else
                        {
                            MessageBox.Show("审核确认操作失败！");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("审核参数为空！");
                }
            }
            catch (Exception ex)
            {
                // The exception is logged with a label, while the user sees only ex.Message, and
                // the form stays open.
                LogTrigger.WriteWinformErorrLog(ex, "审核确认操作异常");
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 审核拒绝
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件数据。</param>
        private void btnInvalidate_Click(object sender, EventArgs e)
        {
            try
            {
                if (NeedHandleBusinAppList != null && NeedHandleBusinAppList.Count > 0)
                {
                    // Same flow as confirm, with first code "1" for reject.
                    PageResultInfo<bool> result = Trade_Biz_Apply.Audit(MainForm._loginUser, NeedHandleBusinAppList, "1", "2");  //审核拒绝
                    // Success again needs a non-null result, result.result equal to 1 and data
                    // true.
                    if (result != null && result.result == 1 && result.data)
                    {
                        MessageBox.Show("审核拒绝操作成功！");
                        this.Close();
                    }
                    else
                    {
                        if (result != null && !string.IsNullOrWhiteSpace(result.message))
                        {
                            MessageBox.Show(result.message);
                        }
                        else
                        {
                            MessageBox.Show("审核拒绝操作失败！");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("审核参数为空！");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "审核确认异常");
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 审核退回
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件数据。</param>
        private void btn_Back_Click(object sender, EventArgs e)
        {
            try
            {
                if (NeedHandleBusinAppList != null && NeedHandleBusinAppList.Count > 0)
                {
                    PageResultInfo<bool> result = Trade_Biz_Apply.Audit(MainForm._loginUser, NeedHandleBusinAppList, "3", "2");  //审核退回
                    if (result != null && result.result == 1 && result.data)
                    {
                        MessageBox.Show("审核退回操作成功！");
                        this.Close();
                    }
                    else
                    {
                        if (result != null && !string.IsNullOrWhiteSpace(result.message))
                        {
                            MessageBox.Show(result.message);
                        }
                        else
                        {
                            MessageBox.Show("审核退回操作失败！");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("审核参数为空！");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "审核退回异常");
                MessageBox.Show(ex.Message);
            }
        }
    }
}

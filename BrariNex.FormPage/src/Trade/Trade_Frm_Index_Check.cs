/*
 * Applies a check decision to a batch of trade applications chosen elsewhere. The list arrives
 * through the constructor and is held in NeedHandleBusinAppList. Each button handler passes it to
 * Trade_Biz_Apply.Audit together with MainForm._loginUser and two codes, then interprets the
 * PageResultInfo<bool> it gets back. The second code is "1" in every call here, which is what
 * separates these calls from the audit form's "2". On success the form closes; on a refused batch,
 * an empty list or an exception a message box appears and the form stays open.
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
    /// 交易复核操作页面
    /// </summary>
    public partial class Trade_Frm_Index_Check : UC_FixedSizeForm
    {
        /// <summary>待处理交易申请列表</summary>
        private List<HandleBusinAppRequest> NeedHandleBusinAppList;

        /// <summary>
        /// 初始化 Trade_Frm_Index_Check 的新实例。
        /// </summary>
        public Trade_Frm_Index_Check()
            : base() { InitializeComponent(); }

        /// <summary>
        /// 初始化 Trade_Frm_Index_Check 的新实例。
        /// </summary>
        /// <param name="list">待处理交易申请列表</param>
        public Trade_Frm_Index_Check(List<HandleBusinAppRequest> list)
            : this() { this.NeedHandleBusinAppList = list; }

        /// <summary>
        /// 复核确认
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件数据。</param>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            // Everything below runs inside the try, so a failure in Audit or in reading its result
            // becomes a logged message instead of an unhandled exception on the UI thread.
            try
            {
                // The list is null when the parameterless constructor was used and empty if the
                // caller passed no items. In either case no call is made.
                if (this.NeedHandleBusinAppList != null && this.NeedHandleBusinAppList.Count > 0)
                {
                    // First code "2" selects confirm. The whole list goes in one call, and one
                    // result comes back for it.
                    PageResultInfo<bool> result = Trade_Biz_Apply.Audit(MainForm._loginUser, NeedHandleBusinAppList, "2", "1");   //复核确认
                    // Example: result.result 1 with data true closes the form, while result.result
                    // 0, or data false, takes the message path below.
                    if (result != null && result.result == 1 && result.data)
                    {
                        MessageBox.Show("复核确认操作成功！");
                        this.Close();
                    }
                    else
                    {
                        // A non-blank result.message is shown as it is. A null result or a blank
                        // message gets the fixed failure text.
                        if (result != null && !string.IsNullOrWhiteSpace(result.message))
                        {
                            MessageBox.Show(result.message);
                        }
                        else
                        {
                            MessageBox.Show("复核确认操作失败！");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("复核参数为空！");
                }
            }
            catch (Exception ex)
            {
                // The exception is written to the log with a label, and only ex.Message reaches
                // the user.
                LogTrigger.WriteWinformErorrLog(ex, "复核确认操作异常");
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 复核拒绝
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件数据。</param>
        private void btnInvalidate_Click(object sender, EventArgs e)
        {
            try
            {
                if (NeedHandleBusinAppList != null && NeedHandleBusinAppList.Count > 0)
                {
                    // Reject uses first code "1" with the same second code "1". The success test
                    // and fallbacks match the confirm handler.
                    PageResultInfo<bool> result = Trade_Biz_Apply.Audit(MainForm._loginUser, NeedHandleBusinAppList, "1", "1");  //复核拒绝
                    if (result != null && result.result == 1 && result.data)
                    {
                        MessageBox.Show("复核拒绝操作成功！");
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
                            MessageBox.Show("复核拒绝操作失败！");
                        }
                    }
                }
                else
                {
                    // Same guard message as confirm, since both handlers refuse a null or empty
                    // list.
                    MessageBox.Show("复核参数为空！");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "复核拒绝操作异常");
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// 复核退回
        /// </summary>
        /// <param name="sender">事件源。</param>
        /// <param name="e">事件数据。</param>
        private void btn_Back_Click(object sender, EventArgs e)
        {
            try
            {
                if (NeedHandleBusinAppList != null && NeedHandleBusinAppList.Count > 0)
                {
                    PageResultInfo<bool> result = Trade_Biz_Apply.Audit(MainForm._loginUser, NeedHandleBusinAppList, "3", "1");  //复核退回
                    if (result != null && result.result == 1 && result.data)
                    {
                        MessageBox.Show("复核退回操作成功！");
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
                            MessageBox.Show("复核退回操作失败！");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("复核参数为空！");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "复核退回操作异常");
                MessageBox.Show(ex.Message);
            }
        }
    }
}

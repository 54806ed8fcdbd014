using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using BraleVo.LogManager;
using DevExpress.XtraEditors;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;

namespace BrariNex.UI.TradeIndex
{
    /// <summary>
    /// Batch handling of the orders chosen in 交易指令管理 (Trade_Frm_Index_Skin passes them as
    /// "Param"). Each button sends one decision through Trade_Biz_Apply.Audit: decision "2"
    /// confirm, "1" reject/void, "3" return; step "0" 经办, "1" 复核, "2" 审核.
    /// </summary>
    public class Trade_Frm_Index_Handle_Skin : BaseDialogForm
    {
        private List<HandleBusinAppRequest> NeedHandleBusinAppList;
        private readonly string _checkType;
        private LabelControl label1;

        protected Trade_Frm_Index_Handle_Skin(string title, string checkType, params string[] captionAndStatus)
        {
            _checkType = checkType;
            this.label1 = new LabelControl();
            this.label1.Location = new System.Drawing.Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Text = "请选择需要批量执行的操作类型";
            this.Controls.Add(this.label1);
            for (int i = 0; i + 1 < captionAndStatus.Length; i += 2)
            {
                string caption = captionAndStatus[i];
                string status = captionAndStatus[i + 1];
                SimpleButton button = new SimpleButton();
                button.Location = new System.Drawing.Point(30 + (i / 2) * 110, 65);
                button.Size = new System.Drawing.Size(95, 28);
                button.Text = caption;
                button.Click += (sender, e) => this.Handle(caption, status);
                this.Controls.Add(button);
            }
            this.ClientSize = new System.Drawing.Size(370, 120);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = title;
            this.Load += (sender, e) =>
            {
                this.NeedHandleBusinAppList = TransferHelper.GetTransferData(this, "Param") as List<HandleBusinAppRequest>;
            };
        }

        private void Handle(string caption, string status)
        {
            try
            {
                if (NeedHandleBusinAppList == null || NeedHandleBusinAppList.Count == 0)
                {
                    ShowWarning("操作参数为空！");
                    return;
                }
                PageResultInfo<bool> result = Trade_Biz_Apply.Audit(TransferHelper.LoginUser, NeedHandleBusinAppList, status, _checkType);
                if (result != null && result.result == 1 && result.data)
                {
                    ShowInformation(caption + "操作成功！");
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else if (result != null && !string.IsNullOrWhiteSpace(result.message))
                {
                    ShowWarning(result.message, result.errorcode);
                }
                else
                {
                    ShowWarning(caption + "操作失败！");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, caption + "操作异常");
                ShowError("网络通信异常");
            }
        }
    }

    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Trade_Frm_Index_Operate_Skin", typeof(BaseDialogForm))]
    public class Trade_Frm_Index_Operate_Skin : Trade_Frm_Index_Handle_Skin
    {
        public Trade_Frm_Index_Operate_Skin() : base("交易经办", "0", "执行", "2", "作废", "1") { }
    }

    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Trade_Frm_Index_Check_Skin", typeof(BaseDialogForm))]
    public class Trade_Frm_Index_Check_Skin : Trade_Frm_Index_Handle_Skin
    {
        public Trade_Frm_Index_Check_Skin() : base("复核交易", "1", "复核确认", "2", "复核拒绝", "1", "复核退回", "3") { }
    }

    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Trade_Frm_Index_Audit_Skin", typeof(BaseDialogForm))]
    public class Trade_Frm_Index_Audit_Skin : Trade_Frm_Index_Handle_Skin
    {
        public Trade_Frm_Index_Audit_Skin() : base("审核交易", "2", "审核确认", "2", "审核拒绝", "1", "审核退回", "3") { }
    }
}

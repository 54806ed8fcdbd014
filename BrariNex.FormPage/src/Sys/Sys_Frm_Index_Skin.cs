/*
 * Builds an exported BaseForm page whose single button asks the business layer to reprocess
 * confirmation data for the logged-in user. The privilege lookup runs once in the constructor and
 * caches its result. The click handler checks only that cached flag, asks for confirmation, then
 * calls the business layer. Any exception is logged and shown as an error dialog.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using BrariNex.Biz.Sys;
using ObvaRia.Business.Entity.PageEntity;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BraleVo.LogManager;
using BrariNex.UI.UICommon.BasicForm;
using System.ComponentModel.Composition;

namespace BrariNex.FormPage.Sys
{
    [Export("Sys_Frm_Index_Skin", typeof(BaseForm))]
    public partial class Sys_Frm_Index_Skin: BaseForm
    {

        /// <summary>
        /// Stays false unless the lookup returns an entity that grants the privilege.
        /// </summary>
        private bool IsHavePrivilaged = false;
        public Sys_Frm_Index_Skin()
        {
            InitializeComponent();
            // Runs only at construction, so privilege changes are not seen by an existing
            // instance.
            this.GetHavePrivilaged();
        }


        private void btnRedo_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsHavePrivilaged)
                {
                    if (DialogResult.OK== Utility.Helper_XtraMessageBox.ShowQuestionOKCancel("确定要重新处理确认数据？"))
                    {
                        var data = Sys_Biz_ConfirmData.Deal(TransferHelper.LoginUser);
                        // Success needs a non-null reply, result code 1 and a data payload that
                        // casts to true; any other reply shows the reply's message as a warning.
                        if (data != null && data.result == 1 && (bool)data.data)
                        {
                            Utility.Helper_XtraMessageBox.ShowInformation("重新处理该日数据成功");
                        }
                        else
                        {
                            Utility.Helper_XtraMessageBox.ShowWarning(data.message);
                        }
                    }
                    
                }
                else
                {
                    Utility.Helper_XtraMessageBox.ShowWarning(this,"没有权限操作");

                }
            }
            catch (System.Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "Sys_Frm_Index_Skin.btnRedo_Click");
                Utility.Helper_XtraMessageBox.ShowError(this,"网络通信异常");
            }

        }
        private void GetHavePrivilaged()
        {
            // A null result leaves the flag at its current value.
            PrivilageEntity et = Data_IsHavePrivilaged.GetData(TransferHelper.LoginUser, "7000");
            if (et != null)
            {
                if (et.IsHavedPrivilage)
                {
                    this.IsHavePrivilaged = true;
                }
                else
                {
                    this.IsHavePrivilaged = false;
                }
            }
        }

    }
}

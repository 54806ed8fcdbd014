/*
 * Maintains workday data from a file the user picks. On load, the form shows the latest date
 * returned by GetMaxAppDate. The choose-file button opens the selected file into the shared stream
 * field, and the import button sends that file's bytes to InputWorkDay and then always clears the
 * selection. Both file buttons act only when the privilege flag, set once in the constructor, is
 * true. When the IsDebug setting is 1, an extra button sends a connectivity message, and a
 * background task polls for receipts every five seconds and updates a status label.
 */
using BrariNex.Biz.Sys;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.Entity;
using BrariNex.Utility;
using ObvaRia.Business.Entity.PageEntity;
using BraleVo.LogManager;
using BrariNex.UI.UICommon.BasicForm;
using System;
using System.ComponentModel.Composition;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BrariNex.FormPage.Sys
{
    [PartCreationPolicy(CreationPolicy.NonShared)]
	[Export("Sys_Frm_Workday_Maintenance_Skin", typeof(BaseForm))]
    public partial class Sys_Frm_Workday_Maintenance_Skin : BaseForm
    {
        /// <summary>
        /// Starts false and is changed only by GetHavePrivilaged. If the privilege lookup returns
        /// null, it stays false and both file buttons show the no-permission warning.
        /// </summary>
        private bool IsHavePrivilaged=false;
        /// <summary>
        /// Holds the stream opened by the chooser until clear closes it after an import attempt; a
        /// null value means no file is selected.
        /// </summary>
        Stream stream = null;
        /// <summary>
        /// The sent count returned by TryFdepConnect and the receipt count returned by
        /// TryVerifyFdepBck. The polling task runs while the receipt count is below the sent count,
        /// and the label refresh reads both fields.
        /// </summary>
        private int fdepTryCount = 0;
        private int fdepTryBckCount = 0;
        public Sys_Frm_Workday_Maintenance_Skin()
        {
            InitializeComponent();
            this.GetHavePrivilaged();
            InitialFdepConnTestBtnVisible();
        }

        private void InitialFdepConnTestBtnVisible()
        {
            int isDebug = 0;
            // A missing or non-numeric IsDebug setting fails TryParse, so the test button and
            // label stay hidden as the designer sets them; only the value 1 shows them.
            if (int.TryParse(ConfigurationManager.AppSettings.Get("IsDebug"), out isDebug) && isDebug == 1)
            {
                this.btn_FdepConnectTest.Visible = true;
                this.lb_FdepConnectTest.Visible = true;
                RefreshFdepTryState();
            }
        }

        private void btn_FdepConnectTest_Click(object sender, EventArgs e)
        {
            try
            {
                int fdepTryCountBefore = fdepTryCount;
                fdepTryCount = Sys_Biz_Workday.TryFdepConnect(TransferHelper.LoginUser);
                // Polling starts only when the returned count has grown. For example, a count
                // going from 0 to 1 starts a task that sleeps 5 seconds, fetches the receipt count
                // and repeats until that count reaches 1.
                if (fdepTryCount > fdepTryCountBefore)
                {
                    System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        try
                        {
                            while (fdepTryBckCount < fdepTryCount)
                            {
                                System.Threading.Thread.Sleep(5000);
                                fdepTryBckCount = Sys_Biz_Workday.TryVerifyFdepBck(TransferHelper.LoginUser);
                                RefreshFdepTryState();
                            }
                            // Refreshes once more after the loop, so the label is updated even
                            // when the receipt count already matched and the loop body never ran.
                            RefreshFdepTryState();
                        }
                        catch (Exception ex)
                        {
                            // An exception ends this polling task; a later click can start a new
                            // one if the sent count grows again.
                            LogTrigger.WriteWinformErorrLog(ex, "调用TryVerifyFdepBck接口异常");
                            Helper_XtraMessageBox.ShowError(this, "网络通信异常");
                        }

                    });
                    Helper_XtraMessageBox.ShowInformation("发送验证连通性消息成功，每5秒查询一次回执处理状态");
                }
                else
                {
                    Helper_XtraMessageBox.ShowInformation("发送验证连通性消息失败");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "调用TryFdepConnect接口异常");
                Helper_XtraMessageBox.ShowError(this, "网络通信异常");
            }
        }

        private void RefreshFdepTryState()
        {
            // This is called both from the constructor and from the polling task, so the label
            // update is passed through InvokeHelper.PrivateInvokeSync with this form rather than
            // set directly.
            InvokeHelper.PrivateInvokeSync(this, new Action(() =>
            {
                // With no receipts, the label turns red and shows no counts. Otherwise it turns
                // green and shows receipts over sent, for example 2/3 after two receipts for three
                // sent messages.
                if (fdepTryBckCount == 0)
                {
                    this.lb_FdepConnectTest.ForeColor = Color.Red;
                    this.lb_FdepConnectTest.Text = string.Format("深圳通连通性状态：{0}", fdepTryBckCount > 0 ? "已联通" : "未知");
                    return;
                }
                this.lb_FdepConnectTest.ForeColor = Color.GreenYellow;
                this.lb_FdepConnectTest.Text = string.Format("深圳通连通性状态：{0}，收到销售端发送回执数量：{1}/{2}", fdepTryBckCount > 0 ? "已联通" : "未知", fdepTryBckCount, fdepTryCount);                
            }));
        }

        /// <summary>
        /// Wired to the Load event in the designer. Success needs result code 1 and non-null data;
        /// any other result shows the returned message as a warning.
        /// </summary>
        private void InitData(object sender, EventArgs e)
        {
            try
            {
                PageResultInfo<string> result = Sys_Biz_Workday.GetMaxAppDate(TransferHelper.LoginUser);
                if (result != null && result.result == 1 && result.data != null)
                {
                    this.workdayLabel.Text = result.data;
                }
                else
                {
                    Helper_XtraMessageBox.ShowWarning(this, result.message);
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "Sys_Frm_Workday_Maintenance_Skin.InitData");
                Helper_XtraMessageBox.ShowError(this, "网络通信异常");
            }
        }

        private void btnChooseFile_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.IsHavePrivilaged)
                {
                    //窗口初始化目录设置，文件类型
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    //设置文件的初始目录 C盘
                    openFileDialog.InitialDirectory = "c:\\";
                    //指定文件类型 文本文件及全部
                    openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                    //设定初始目录下文件类型 全部
                    openFileDialog.FilterIndex = 2;
                    //关闭前还原当前目录
                    openFileDialog.RestoreDirectory = true;
                    //打开选择文件的窗口，确认选择后处理
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        //将选择的文件名赋值给信息框
                        fileupload.Text = openFileDialog.FileName;
                        //获取文件流
                        stream = openFileDialog.OpenFile();
                    }
                }
                else
                    Helper_XtraMessageBox.ShowWarning(this, "没有权限操作");
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "Sys_Frm_Workday_Maintenance_Skin.btnChooseFile_Click");
                Helper_XtraMessageBox.ShowError(this, "网络通信异常");
            }
        }

        private void btnOperate_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.IsHavePrivilaged)
                {
                    if (stream != null)//存在
                    {
                        // The buffer is sized from the stream length and filled by a single Read
                        // call, and those bytes are what InputWorkDay receives.
                        byte[] bs = new byte[stream.Length];
                        stream.Read(bs, 0, bs.Length);
                        PageResultInfo<string> result = Sys_Biz_Workday.InputWorkDay(TransferHelper.LoginUser, bs);
                        if (result != null && result.result == 1 && result.data != null)
                        {
                            Helper_XtraMessageBox.ShowInformation("更新成功");
                        }
                        else
                        {
                            Helper_XtraMessageBox.ShowWarning(result.message);
                        }
                    }
                    else
                    {
                        Helper_XtraMessageBox.ShowWarning("请选择文件");
                    }
                }
                else
                    Helper_XtraMessageBox.ShowWarning(this, "没有权限操作");
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "Sys_Frm_Workday_Maintenance_Skin.btnOperate_Click");
                Helper_XtraMessageBox.ShowError(this, "网络通信异常");
            }
            finally
            {
                // Runs after success, failure and exceptions alike, so every import attempt
                // requires the file to be chosen again.
                this.clear();
            }
        }

        /// <summary>
        /// Empties the path box, then closes and drops the stream, so the next import click reports
        /// that no file is selected.
        /// </summary>
        private void clear()
        {
            fileupload.Text = string.Empty;
            if (stream != null)
            {
                stream.Close();
                stream = null;
            }

        }
        /// <summary>
        /// 获取功能点权限 7000，判断是否有该功能点权限
        /// </summary>
        private void GetHavePrivilaged()
        {
            PrivilageEntity pe = Data_IsHavePrivilaged.GetData(TransferHelper.LoginUser, "7000");
            if (pe != null)
            {
                if (pe.IsHavedPrivilage)
                    this.IsHavePrivilaged = true;
                else
                    this.IsHavePrivilaged = false;
            }
        }
    }
}

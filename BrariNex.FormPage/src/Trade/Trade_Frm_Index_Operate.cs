/*
 * Applies one of two batch actions to a list of handling requests passed in when the dialog is
 * created. Each button sends the whole list, together with MainForm._loginUser, to
 * Trade_Biz_Apply.Audit, and the two calls differ only in one code argument. On success the dialog
 * shows a message and closes. On failure or an exception it reports the problem and stays open.
 * The list is the only state the two handlers share, and it is set once by the constructor.
 */
using BraleVo.LogManager;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.Utility;

namespace BrariNex.FormPage.Trade
{
    public class Trade_Frm_Index_Operate : UControl.UC_FixedSizeForm
    {
        /// <summary>
        /// 需要经办的经办申请列表
        /// </summary>
        List<ObvaRia.Business.Entity.PageEntity.TradeInfo.HandleBusinAppRequest> NeedHandleBusinAppList;

        private IContainer components;
        private Label label1;
        private Button btnExecute;
        private Button btnInvalidate;

        public Trade_Frm_Index_Operate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list is kept as passed, not copied. The parameterless constructor leaves it null, so
        /// both buttons then only report empty parameters.
        /// </summary>
        public Trade_Frm_Index_Operate(List<ObvaRia.Business.Entity.PageEntity.TradeInfo.HandleBusinAppRequest> list)
        {
            InitializeComponent();
            this.NeedHandleBusinAppList = list;
        }

        /// <summary>
        /// Audit is called directly in the click handler, so the UI thread waits until it returns
        /// and the dialog does not respond meanwhile. Each click resends the entire list, because
        /// nothing is removed from it after a partial or failed run.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            try
            {
                // A null or empty list never reaches Audit.
                if (NeedHandleBusinAppList != null && NeedHandleBusinAppList.Count > 0)
                {
                    // Only the third argument differs between the two buttons: "2" here and "1" in
                    // btnInvalidate_Click. The fourth argument is "0" in both.
                    PageResultInfo<bool> result = Trade_Biz_Apply.Audit(MainForm._loginUser, this.NeedHandleBusinAppList, "2", "0");
                    // Success needs a non-null result, result == 1 and data true. Anything else
                    // counts as failure, and the form stays open so the operator can retry or pick
                    // the other action.
                    if (result != null && result.result == 1 && result.data)
                    {
                        MessageBox.Show("经办执行操作成功");
                        this.Close();
                    }
                    else
                    {
                        // A message from the server takes priority over the fixed failure text.
                        if (result != null && !string.IsNullOrWhiteSpace(result.message))
                        {
                            MessageBox.Show(result.message);
                        }
                        else
                        {
                            MessageBox.Show("经办执行操作失败！");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("经办参数为空！");
                }
            }
            catch (Exception ex)
            {
                // The error is logged and shown, and the form stays open.
                LogTrigger.WriteWinformErorrLog(ex, "经办执行操作异常");
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps the same guard, success test and message fallback order as btnExecute_Click. Any
        /// change to those checks there has to be matched here, or the two actions will judge the
        /// same Audit result differently.
        /// </summary>
        private void btnInvalidate_Click(object sender, EventArgs e)
        {
            try
            {
                 if (NeedHandleBusinAppList != null && NeedHandleBusinAppList.Count > 0)
                {
                    PageResultInfo<bool> result = Trade_Biz_Apply.Audit(MainForm._loginUser, this.NeedHandleBusinAppList, "1", "0");
                    if (result != null && result.result == 1 && result.data)
                    {
                        MessageBox.Show("经办作废操作成功！");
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
                            MessageBox.Show("经办作废操作失败！");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("经办参数为空！");
                }
            }
            catch (Exception ex)
            {
                // The log text is specific to this action, so log entries show which of the two
                // buttons raised the exception.
                LogTrigger.WriteWinformErorrLog(ex, "经办作废操作异常");
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only components is released here, and only when disposing is true and the field was set.
        /// base.Dispose runs in every case and runs last, so the base form is torn down after its
        /// children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both constructors call this first, because the Click handlers are attached here and the
        /// buttons do nothing without it. Layout is suspended while the controls are placed, so it
        /// is computed once at ResumeLayout instead of after each property change.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.btnExecute = new Button();
            this.btnInvalidate = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(104, 27);
            this.label1.Name = "label1";
            this.label1.Size = new Size(173, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "请选择需要批量执行的操作类型";
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new Point(95, 62);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new Size(82, 35);
            this.btnExecute.TabIndex = 1;
            this.btnExecute.Text = "执行";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new EventHandler(this.btnExecute_Click);
            // 
            // btnInvalidate
            // 
            this.btnInvalidate.Location = new Point(202, 62);
            this.btnInvalidate.Name = "btnInvalidate";
            this.btnInvalidate.Size = new Size(82, 35);
            this.btnInvalidate.TabIndex = 2;
            this.btnInvalidate.Text = "作废";
            this.btnInvalidate.UseVisualStyleBackColor = true;
            this.btnInvalidate.Click += new EventHandler(this.btnInvalidate_Click);
            // 
            // Trade_Frm_Index_Operate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(367, 126);
            this.Controls.Add(this.btnInvalidate);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.label1);
            this.Name = "Trade_Frm_Index_Operate";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "经办交易";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

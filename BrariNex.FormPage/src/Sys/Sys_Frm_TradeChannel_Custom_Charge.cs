/*
 * Edits the display names of three discount columns. On load it fetches the current names for the
 * logged-in user, and the save button sends the three trimmed texts back. Only a successful save
 * ends the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrariNex.Biz.Sys;
using BrariNex.Utility;

namespace BrariNex.FormPage.Sys
{
    /// <summary>
    /// 费率自定义维护：交易渠道优先级列表中三个折扣列的显示名称。保存成功时以 OK 关闭，调用方据此刷新列标题。
    /// </summary>
    public class Sys_Frm_TradeChannel_Custom_Charge : UControl.UC_FixedSizeForm
    {
        private TextBox[] txtNames = new TextBox[3];
        private Button btnOK;
        private Button btnCancel;

        public Sys_Frm_TradeChannel_Custom_Charge()
        {
            InitializeComponent();
            // Starts as Cancel, so any way of closing other than a successful save reports Cancel
            // to the caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void Sys_Frm_TradeChannel_Custom_Charge_Load(object sender, EventArgs e)
        {
            PageResultInfo<List<string>> result = Sys_Biz_FirstTransactionChannel.GetSalesChannelConfigFieldDisplayName(MainForm._loginUser);
            // The boxes stay empty unless the call succeeds with exactly three names, which fill
            // the boxes in order.
            if (result != null && result.result == 1 && result.data != null && result.data.Count == 3)
            {
                for (int i = 0; i < 3; i++)
                {
                    txtNames[i].Text = result.data[i];
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            PageResultInfo<bool> result = Sys_Biz_FirstTransactionChannel.SetSalesChannelConfigFieldDisplayName(MainForm._loginUser, txtNames[0].Text.Trim(), txtNames[1].Text.Trim(), txtNames[2].Text.Trim());
            // Setting DialogResult to OK closes the modal dialog. On failure the dialog stays open
            // so the user can edit and retry.
            if (result != null && result.result == 1 && result.data)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show(result != null ? result.message : "保存失败");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            for (int i = 0; i < 3; i++)
            {
                this.Controls.Add(new Label { AutoSize = true, Location = new System.Drawing.Point(30, 27 + i * 35), Text = "折扣" + (i + 1) + "名称" });
                this.txtNames[i] = new TextBox { Location = new System.Drawing.Point(110, 24 + i * 35), Name = "txtName" + (i + 1), Size = new System.Drawing.Size(200, 21) };
                this.Controls.Add(this.txtNames[i]);
            }
            this.btnOK = new Button { Location = new System.Drawing.Point(110, 130), Name = "btnOK", Size = new System.Drawing.Size(75, 28), Text = "保存" };
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel = new Button { Location = new System.Drawing.Point(210, 130), Name = "btnCancel", Size = new System.Drawing.Size(75, 28), Text = "取消" };
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 180);
            this.Name = "Sys_Frm_TradeChannel_Custom_Charge";
            this.Text = "费率自定义维护";
            this.Load += new EventHandler(this.Sys_Frm_TradeChannel_Custom_Charge_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

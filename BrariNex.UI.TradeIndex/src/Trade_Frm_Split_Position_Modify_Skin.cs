/*
 * Edits one split amount in a fixed-size dialog: the constructor fills the box with the current
 * amount, btnOK_Click validates the typed value and only then stores it in _amount and closes with
 * OK, and Cancel closes without touching _amount, so callers should read _amount only after OK.
 */
using System;
using System.Windows.Forms;
using BrariNex.UI.UICommon.BasicForm;
using DevExpress.XtraEditors;

namespace BrariNex.UI.TradeIndex
{
    /// <summary>
    /// 修改金额 of one split row. The new amount must be above zero and, where the fund has a
    /// daily limit, not above it; it is handed back in _amount with DialogResult.OK.
    /// </summary>
    public class Trade_Frm_Split_Position_Modify_Skin : BaseDialogForm
    {
        public decimal _amount;
        private readonly decimal _dayLimit;
        private LabelControl lblAmount;
        private TextEdit txtAmount;
        private LabelControl lblDayLimit;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;

        public Trade_Frm_Split_Position_Modify_Skin(decimal amount, decimal dayLimit)
        {
            InitializeComponent();
            _amount = amount;
            _dayLimit = dayLimit;
            txtAmount.Text = amount.ToString();
            // A limit of zero or less counts as none and leaves the label empty; a limit of 500000
            // shows as 日限额：50万.
            lblDayLimit.Text = dayLimit > 0 ? string.Format("日限额：{0}万", dayLimit / 10000) : string.Empty;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            decimal amount;
            if (!decimal.TryParse(txtAmount.Text.Trim(), out amount) || amount <= 0)
            {
                ShowWarning("请输入有效金额");
                return;
            }
            // An amount equal to the limit passes; only a strictly larger one is refused.
            if (_dayLimit > 0 && amount > _dayLimit)
            {
                ShowWarning(string.Format("金额不能超过日限额{0}万", _dayLimit / 10000));
                return;
            }
            _amount = amount;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblAmount = new LabelControl();
            this.txtAmount = new TextEdit();
            this.lblDayLimit = new LabelControl();
            this.btnOK = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.lblAmount.Location = new System.Drawing.Point(30, 33);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Text = "金额(元)：";
            this.txtAmount.Location = new System.Drawing.Point(110, 30);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(180, 22);
            this.lblDayLimit.Location = new System.Drawing.Point(110, 60);
            this.lblDayLimit.Name = "lblDayLimit";
            this.btnOK.Location = new System.Drawing.Point(80, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(190, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(340, 145);
            this.Controls.Add(this.lblAmount);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.lblDayLimit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trade_Frm_Split_Position_Modify_Skin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "修改金额";
        }
    }
}

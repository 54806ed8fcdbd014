/*
 * Shows a fixed success message with two buttons that close the dialog with a result. 继续导入 or
 * Enter returns OK, and 交易指令管理 or Esc returns Cancel. The caller decides where to go based on that
 * result.
 */
using System.Windows.Forms;
using BrariNex.UI.UICommon.BasicForm;
using DevExpress.XtraEditors;

namespace BrariNex.UI.TradeIndex
{
    /// <summary>
    /// Shown after the O32 instructions were imported: OK stays on the import page for another
    /// file, Cancel goes on to 交易指令管理 to handle the imported orders.
    /// </summary>
    public class Trade_Frm_O32_Trans_Dlg : BaseDialogForm
    {
        private LabelControl lblMessage;
        private SimpleButton btnContinue;
        private SimpleButton btnGoToIndex;

        public Trade_Frm_O32_Trans_Dlg()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMessage = new LabelControl();
            this.btnContinue = new SimpleButton();
            this.btnGoToIndex = new SimpleButton();
            this.lblMessage.Location = new System.Drawing.Point(30, 30);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Text = "指令导入处理成功，请到交易指令管理中经办。";
            this.btnContinue.DialogResult = DialogResult.OK;
            this.btnContinue.Location = new System.Drawing.Point(60, 80);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(110, 28);
            this.btnContinue.Text = "继续导入";
            this.btnGoToIndex.DialogResult = DialogResult.Cancel;
            this.btnGoToIndex.Location = new System.Drawing.Point(200, 80);
            this.btnGoToIndex.Name = "btnGoToIndex";
            this.btnGoToIndex.Size = new System.Drawing.Size(110, 28);
            this.btnGoToIndex.Text = "交易指令管理";
            this.AcceptButton = this.btnContinue;
            this.CancelButton = this.btnGoToIndex;
            this.ClientSize = new System.Drawing.Size(370, 130);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnGoToIndex);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trade_Frm_O32_Trans_Dlg";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "导入成功";
        }
    }
}

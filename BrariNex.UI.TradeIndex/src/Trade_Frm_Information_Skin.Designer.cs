namespace BrariNex.UI.TradeIndex
{
    partial class Trade_Frm_Information_Skin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_Type = new DevExpress.XtraEditors.LabelControl();
            this.txt_Information = new DevExpress.XtraEditors.MemoEdit();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Information.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Type
            // 
            this.lbl_Type.Location = new System.Drawing.Point(20, 15);
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.Size = new System.Drawing.Size(440, 20);
            // 
            // txt_Information
            // 
            this.txt_Information.Location = new System.Drawing.Point(20, 45);
            this.txt_Information.Name = "txt_Information";
            this.txt_Information.Properties.ReadOnly = true;
            this.txt_Information.Size = new System.Drawing.Size(440, 180);
            this.txt_Information.TabIndex = 0;
            this.txt_Information.TabStop = false;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(195, 240);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(90, 28);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "知道了";
            // 
            // Trade_Frm_Information_Skin
            // 
            this.AcceptButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(480, 285);
            this.Controls.Add(this.lbl_Type);
            this.Controls.Add(this.txt_Information);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trade_Frm_Information_Skin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "交易说明";
            ((System.ComponentModel.ISupportInitialize)(this.txt_Information.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Type;
        private DevExpress.XtraEditors.MemoEdit txt_Information;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
    }
}

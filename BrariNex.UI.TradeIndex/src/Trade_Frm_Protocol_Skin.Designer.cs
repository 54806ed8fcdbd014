namespace BrariNex.UI.TradeIndex
{
    partial class Trade_Frm_Protocol_Skin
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
            this.txt_Protocol = new DevExpress.XtraEditors.MemoEdit();
            this.btn_Open = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Protocol.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Type
            // 
            this.lbl_Type.Location = new System.Drawing.Point(20, 15);
            this.lbl_Type.Name = "lbl_Type";
            this.lbl_Type.Size = new System.Drawing.Size(560, 20);
            // 
            // txt_Protocol
            // 
            this.txt_Protocol.Location = new System.Drawing.Point(20, 45);
            this.txt_Protocol.Name = "txt_Protocol";
            this.txt_Protocol.Properties.ReadOnly = true;
            this.txt_Protocol.Size = new System.Drawing.Size(560, 320);
            this.txt_Protocol.TabIndex = 0;
            this.txt_Protocol.TabStop = false;
            // 
            // btn_Open
            // 
            this.btn_Open.Location = new System.Drawing.Point(190, 380);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(100, 28);
            this.btn_Open.TabIndex = 1;
            this.btn_Open.Text = "打开协议";
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(310, 380);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(100, 28);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "关闭";
            // 
            // Trade_Frm_Protocol_Skin
            // 
            this.AcceptButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(600, 425);
            this.Controls.Add(this.lbl_Type);
            this.Controls.Add(this.txt_Protocol);
            this.Controls.Add(this.btn_Open);
            this.Controls.Add(this.btn_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trade_Frm_Protocol_Skin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查看协议";
            ((System.ComponentModel.ISupportInitialize)(this.txt_Protocol.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Type;
        private DevExpress.XtraEditors.MemoEdit txt_Protocol;
        private DevExpress.XtraEditors.SimpleButton btn_Open;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
    }
}

namespace BrariNex.FormPage.Sys
{
    partial class Sys_Frm_Index_Skin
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
            this.btnRedo = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // btnRedo
            // 
            this.btnRedo.Location = new System.Drawing.Point(68, 41);
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.Size = new System.Drawing.Size(127, 32);
            this.btnRedo.TabIndex = 0;
            this.btnRedo.Text = "重新处理该日数据";
            this.btnRedo.Click += new System.EventHandler(this.btnRedo_Click);
            // 
            // Sys_Frm_Index_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRedo);
            this.Name = "Sys_Frm_Index_Skin";
            this.Size = new System.Drawing.Size(707, 338);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton btnRedo;
    }
}

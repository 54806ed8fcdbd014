namespace BrariNex.UI.AccountManager
{
    partial class Account_Frm_Skin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.mainPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.contentPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelMain = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.headPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.lbTitle = new DevExpress.XtraEditors.LabelControl();
            this.lbHead3 = new DevExpress.XtraEditors.LabelControl();
            this.lbHead2 = new DevExpress.XtraEditors.LabelControl();
            this.lbHead1 = new DevExpress.XtraEditors.LabelControl();
            this.bottomPanelControl = new DevExpress.XtraEditors.PanelControl();
            this.btnPre = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanelControl)).BeginInit();
            this.mainPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contentPanelControl)).BeginInit();
            this.contentPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.headPanelControl)).BeginInit();
            this.headPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanelControl)).BeginInit();
            this.bottomPanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanelControl
            // 
            this.mainPanelControl.Controls.Add(this.contentPanelControl);
            this.mainPanelControl.Controls.Add(this.headPanelControl);
            this.mainPanelControl.Controls.Add(this.bottomPanelControl);
            this.mainPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanelControl.Location = new System.Drawing.Point(0, 0);
            this.mainPanelControl.Name = "mainPanelControl";
            this.mainPanelControl.Size = new System.Drawing.Size(555, 465);
            this.mainPanelControl.TabIndex = 5;
            // 
            // contentPanelControl
            // 
            this.contentPanelControl.Controls.Add(this.layoutControl1);
            this.contentPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanelControl.Location = new System.Drawing.Point(2, 70);
            this.contentPanelControl.Name = "contentPanelControl";
            this.contentPanelControl.Size = new System.Drawing.Size(551, 322);
            this.contentPanelControl.TabIndex = 5;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelMain);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(547, 318);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panelMain
            // 
            this.panelMain.Location = new System.Drawing.Point(12, 12);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(523, 294);
            this.panelMain.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(547, 318);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelMain;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(527, 298);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // headPanelControl
            // 
            this.headPanelControl.Controls.Add(this.lbTitle);
            this.headPanelControl.Controls.Add(this.lbHead3);
            this.headPanelControl.Controls.Add(this.lbHead2);
            this.headPanelControl.Controls.Add(this.lbHead1);
            this.headPanelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.headPanelControl.Location = new System.Drawing.Point(2, 2);
            this.headPanelControl.Name = "headPanelControl";
            this.headPanelControl.Size = new System.Drawing.Size(551, 68);
            this.headPanelControl.TabIndex = 5;
            // 
            // lbTitle
            // 
            this.lbTitle.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTitle.Appearance.Options.UseFont = true;
            this.lbTitle.Location = new System.Drawing.Point(12, 12);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(119, 19);
            this.lbTitle.StyleController = this.layoutControl1;
            this.lbTitle.TabIndex = 9;
            this.lbTitle.Text = "开户/注册基金账户";
            // 
            // lbHead3
            // 
            this.lbHead3.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHead3.Appearance.Options.UseFont = true;
            this.lbHead3.Location = new System.Drawing.Point(160, 35);
            this.lbHead3.Name = "lbHead3";
            this.lbHead3.Size = new System.Drawing.Size(76, 21);
            this.lbHead3.StyleController = this.layoutControl1;
            this.lbHead3.TabIndex = 8;
            this.lbHead3.Text = ">预览确认";
            // 
            // lbHead2
            // 
            this.lbHead2.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHead2.Appearance.Options.UseFont = true;
            this.lbHead2.Location = new System.Drawing.Point(80, 35);
            this.lbHead2.Name = "lbHead2";
            this.lbHead2.Size = new System.Drawing.Size(76, 21);
            this.lbHead2.StyleController = this.layoutControl1;
            this.lbHead2.TabIndex = 7;
            this.lbHead2.Text = ">填写信息";
            // 
            // lbHead1
            // 
            this.lbHead1.Appearance.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHead1.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.lbHead1.Appearance.Options.UseFont = true;
            this.lbHead1.Appearance.Options.UseForeColor = true;
            this.lbHead1.Location = new System.Drawing.Point(12, 35);
            this.lbHead1.Name = "lbHead1";
            this.lbHead1.Size = new System.Drawing.Size(64, 21);
            this.lbHead1.StyleController = this.layoutControl1;
            this.lbHead1.TabIndex = 6;
            this.lbHead1.Text = "选择机构";
            // 
            // bottomPanelControl
            // 
            this.bottomPanelControl.Controls.Add(this.btnPre);
            this.bottomPanelControl.Controls.Add(this.btnNext);
            this.bottomPanelControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanelControl.Location = new System.Drawing.Point(2, 392);
            this.bottomPanelControl.Name = "bottomPanelControl";
            this.bottomPanelControl.Size = new System.Drawing.Size(551, 71);
            this.bottomPanelControl.TabIndex = 5;
            this.bottomPanelControl.SizeChanged += new System.EventHandler(this.BottomPanelControl_SizeChanged);
            // 
            // btnPre
            // 
            this.btnPre.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnPre.Appearance.Options.UseFont = true;
            this.btnPre.Location = new System.Drawing.Point(114, 14);
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new System.Drawing.Size(145, 40);
            this.btnPre.TabIndex = 0;
            this.btnPre.Text = "上一步";
            this.btnPre.Click += new System.EventHandler(this.BtnPre_Click);
            // 
            // btnNext
            // 
            this.btnNext.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.Appearance.Options.UseFont = true;
            this.btnNext.Location = new System.Drawing.Point(281, 14);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(145, 40);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // Account_Frm_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainPanelControl);
            this.Name = "Account_Frm_Skin";
            this.Size = new System.Drawing.Size(555, 465);
            ((System.ComponentModel.ISupportInitialize)(this.mainPanelControl)).EndInit();
            this.mainPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contentPanelControl)).EndInit();
            this.contentPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.headPanelControl)).EndInit();
            this.headPanelControl.ResumeLayout(false);
            this.headPanelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanelControl)).EndInit();
            this.bottomPanelControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl mainPanelControl;
        private DevExpress.XtraEditors.PanelControl headPanelControl;
        private DevExpress.XtraEditors.PanelControl contentPanelControl;
        private DevExpress.XtraEditors.PanelControl bottomPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.PanelControl panelMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lbHead3;
        private DevExpress.XtraEditors.LabelControl lbHead2;
        private DevExpress.XtraEditors.LabelControl lbHead1;
        private DevExpress.XtraEditors.LabelControl lbTitle;
        private DevExpress.XtraEditors.SimpleButton btnPre;
    }
}

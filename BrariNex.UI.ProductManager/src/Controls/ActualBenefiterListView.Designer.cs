namespace BrariNex.UI.ProductManager.Controls
{
    partial class ActualBenefiterListView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tabActualBenefiterList = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.actualBenefiterView1 = new BrariNex.UI.ProductManager.Controls.ActualBenefiterView();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcAdd = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbTip = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lcActualBenefiter = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabActualBenefiterList)).BeginInit();
            this.tabActualBenefiterList.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcActualBenefiter)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tabActualBenefiterList);
            this.layoutControl1.Controls.Add(this.btnAdd);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(533, 508);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tabActualBenefiterList
            // 
            this.tabActualBenefiterList.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabActualBenefiterList.Appearance.Options.UseFont = true;
            this.tabActualBenefiterList.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabActualBenefiterList.AppearancePage.Header.Options.UseFont = true;
            this.tabActualBenefiterList.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabActualBenefiterList.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabActualBenefiterList.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabActualBenefiterList.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tabActualBenefiterList.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabActualBenefiterList.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabActualBenefiterList.AppearancePage.PageClient.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabActualBenefiterList.AppearancePage.PageClient.Options.UseFont = true;
            this.tabActualBenefiterList.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.tabActualBenefiterList.Location = new System.Drawing.Point(2, 42);
            this.tabActualBenefiterList.Name = "tabActualBenefiterList";
            this.tabActualBenefiterList.SelectedTabPage = this.xtraTabPage1;
            this.tabActualBenefiterList.Size = new System.Drawing.Size(529, 464);
            this.tabActualBenefiterList.TabIndex = 5;
            this.tabActualBenefiterList.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.tabActualBenefiterList.CloseButtonClick += new System.EventHandler(this.tabActualBenefiterList_CloseButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.actualBenefiterView1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(523, 429);
            this.xtraTabPage1.Text = "实际受益人1";
            // 
            // actualBenefiterView1
            // 
            this.actualBenefiterView1.Address = "";
            this.actualBenefiterView1.BenefitCertNo = "";
            this.actualBenefiterView1.BenefitCertType = "";
            this.actualBenefiterView1.BenefitCertValidDate = null;
            this.actualBenefiterView1.BenefiterType = "1";
            this.actualBenefiterView1.BenefiterType2 = "05";
            this.actualBenefiterView1.BenefitName = "";
            this.actualBenefiterView1.BenefitPower = "";
            this.actualBenefiterView1.City = "";
            this.actualBenefiterView1.CountryCode = "CN";
            this.actualBenefiterView1.County = "";
            this.actualBenefiterView1.CreateTime = new System.DateTime(((long)(0)));
            this.actualBenefiterView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.actualBenefiterView1.Id = null;
            this.actualBenefiterView1.ItemHeight = 44;
            this.actualBenefiterView1.Location = new System.Drawing.Point(0, 0);
            this.actualBenefiterView1.Name = "actualBenefiterView1";
            this.actualBenefiterView1.ParentTabPage = null;
            this.actualBenefiterView1.Province = "";
            this.actualBenefiterView1.Readonly = false;
            this.actualBenefiterView1.Size = new System.Drawing.Size(523, 429);
            this.actualBenefiterView1.TabIndex = 0;
            this.actualBenefiterView1.TelNo = "";
            this.actualBenefiterView1.UpdateTime = new System.DateTime(((long)(0)));
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAdd.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(154)))), ((int)(((byte)(255)))));
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.Appearance.Options.UseForeColor = true;
            this.btnAdd.Location = new System.Drawing.Point(2, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 36);
            this.btnAdd.StyleController = this.layoutControl1;
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "+添加受益人";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcAdd,
            this.lbTip,
            this.lcActualBenefiter});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(533, 508);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcAdd
            // 
            this.lcAdd.Control = this.btnAdd;
            this.lcAdd.Location = new System.Drawing.Point(0, 0);
            this.lcAdd.MaxSize = new System.Drawing.Size(92, 40);
            this.lcAdd.MinSize = new System.Drawing.Size(92, 40);
            this.lcAdd.Name = "lcAdd";
            this.lcAdd.Size = new System.Drawing.Size(92, 40);
            this.lcAdd.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcAdd.TextSize = new System.Drawing.Size(0, 0);
            this.lcAdd.TextVisible = false;
            // 
            // lbTip
            // 
            this.lbTip.AllowHotTrack = false;
            this.lbTip.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTip.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.lbTip.AppearanceItemCaption.Options.UseFont = true;
            this.lbTip.AppearanceItemCaption.Options.UseForeColor = true;
            this.lbTip.Location = new System.Drawing.Point(92, 0);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(441, 40);
            this.lbTip.Text = "必填项，至少添加一个账户实际受益人";
            this.lbTip.TextSize = new System.Drawing.Size(238, 20);
            // 
            // lcActualBenefiter
            // 
            this.lcActualBenefiter.Control = this.tabActualBenefiterList;
            this.lcActualBenefiter.Location = new System.Drawing.Point(0, 40);
            this.lcActualBenefiter.Name = "lcActualBenefiter";
            this.lcActualBenefiter.Size = new System.Drawing.Size(533, 468);
            this.lcActualBenefiter.TextSize = new System.Drawing.Size(0, 0);
            this.lcActualBenefiter.TextVisible = false;
            // 
            // ActualBenefiterListView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ActualBenefiterListView";
            this.Size = new System.Drawing.Size(533, 508);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabActualBenefiterList)).EndInit();
            this.tabActualBenefiterList.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcActualBenefiter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcAdd;
        private DevExpress.XtraLayout.SimpleLabelItem lbTip;
        private DevExpress.XtraTab.XtraTabControl tabActualBenefiterList;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControlItem lcActualBenefiter;
        private ActualBenefiterView actualBenefiterView1;
    }
}

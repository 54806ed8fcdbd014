namespace BrariNex.UI.ProductManager.Controls
{
    partial class InvestmentUnitView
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
            this.components = new System.ComponentModel.Container();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tabPortfolioInfo = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.unitView1 = new PortfolioView();
            this.txtUnitCode = new DevExpress.XtraEditors.TextEdit();
            this.txtUnitName = new DevExpress.XtraEditors.TextEdit();
            this.btnAddPortfolio = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcUnitCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lbTip = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lcAddUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcEmptySpaceItem = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPortfolioInfo)).BeginInit();
            this.tabPortfolioInfo.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnitCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAddUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcEmptySpaceItem)).BeginInit();
            this.SuspendLayout();
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(397, 306);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tabPortfolioInfo);
            this.layoutControl1.Controls.Add(this.txtUnitCode);
            this.layoutControl1.Controls.Add(this.txtUnitName);
            this.layoutControl1.Controls.Add(this.btnAddPortfolio);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(605, 277, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(562, 559);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tabPortfolioInfo
            // 
            this.tabPortfolioInfo.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabPortfolioInfo.Appearance.Options.UseFont = true;
            this.tabPortfolioInfo.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabPortfolioInfo.AppearancePage.Header.Options.UseFont = true;
            this.tabPortfolioInfo.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabPortfolioInfo.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tabPortfolioInfo.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabPortfolioInfo.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tabPortfolioInfo.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabPortfolioInfo.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tabPortfolioInfo.AppearancePage.PageClient.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tabPortfolioInfo.AppearancePage.PageClient.Options.UseFont = true;
            this.tabPortfolioInfo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tabPortfolioInfo.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageHeaderAndOnMouseHover;
            this.tabPortfolioInfo.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.tabPortfolioInfo.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabPortfolioInfo.Location = new System.Drawing.Point(10, 123);
            this.tabPortfolioInfo.Name = "tabPortfolioInfo";
            this.tabPortfolioInfo.SelectedTabPage = this.xtraTabPage1;
            this.tabPortfolioInfo.Size = new System.Drawing.Size(542, 386);
            this.tabPortfolioInfo.TabIndex = 6;
            this.tabPortfolioInfo.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.tabPortfolioInfo.CloseButtonClick += new System.EventHandler(this.tabPortfolioInfo_CloseButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.unitView1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(437, 378);
            this.xtraTabPage1.Text = "投资组合1";
            // 
            // unitView1
            // 
            this.unitView1.AccountName = "";
            this.unitView1.AccountNo = "";
            this.unitView1.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.unitView1.Appearance.Options.UseFont = true;
            this.unitView1.CustomerNo = null;
            this.unitView1.DealStatus = 0;
            this.unitView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.unitView1.ExtPortfolioId = null;
            this.unitView1.Id = null;
            this.unitView1.Location = new System.Drawing.Point(0, 0);
            this.unitView1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.unitView1.Name = "unitView1";
            this.unitView1.ParentTabPage = null;
            this.unitView1.PortfolioCode = "";
            this.unitView1.PortfolioName = "";
            this.unitView1.ProductCode = null;
            this.unitView1.Size = new System.Drawing.Size(437, 378);
            this.unitView1.TabIndex = 0;
            // 
            // txtUnitCode
            // 
            this.txtUnitCode.Location = new System.Drawing.Point(133, 15);
            this.txtUnitCode.Name = "txtUnitCode";
            this.txtUnitCode.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtUnitCode.Properties.Appearance.Options.UseFont = true;
            this.txtUnitCode.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(79, 95, 130);
            this.txtUnitCode.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtUnitCode.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtUnitCode.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtUnitCode.Properties.AutoHeight = false;
            this.txtUnitCode.Properties.MaxLength = 32;
            this.txtUnitCode.Size = new System.Drawing.Size(417, 34);
            this.txtUnitCode.StyleController = this.layoutControl1;
            this.txtUnitCode.TabIndex = 4;
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(133, 59);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtUnitName.Properties.Appearance.Options.UseFont = true;
            this.txtUnitName.Properties.AppearanceFocused.BackColor = System.Drawing.Color.FromArgb(79, 95, 130);
            this.txtUnitName.Properties.AppearanceFocused.ForeColor = System.Drawing.Color.White;
            this.txtUnitName.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtUnitName.Properties.AppearanceFocused.Options.UseForeColor = true;
            this.txtUnitName.Properties.AutoHeight = false;
            this.txtUnitName.Properties.MaxLength = 80;
            this.txtUnitName.Size = new System.Drawing.Size(417, 34);
            this.txtUnitName.StyleController = this.layoutControl1;
            this.txtUnitName.TabIndex = 5;
            this.txtUnitName.Validated += new System.EventHandler(this.txtUnitName_Validated);
            // 
            // btnAddPortfolio
            // 
            this.btnAddPortfolio.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAddPortfolio.Appearance.ForeColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.btnAddPortfolio.Appearance.Options.UseFont = true;
            this.btnAddPortfolio.Appearance.Options.UseForeColor = true;
            this.btnAddPortfolio.Location = new System.Drawing.Point(15, 514);
            this.btnAddPortfolio.Name = "btnAddPortfolio";
            this.btnAddPortfolio.Size = new System.Drawing.Size(140, 30);
            this.btnAddPortfolio.StyleController = this.layoutControl1;
            this.btnAddPortfolio.TabIndex = 7;
            this.btnAddPortfolio.Text = "+添加一个投资组合";
            this.btnAddPortfolio.Click += new System.EventHandler(this.btnAddPortfolio_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcUnitCode,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.lbTip,
            this.lcAddUnit,
            this.lcEmptySpaceItem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(562, 559);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // lcUnitCode
            // 
            this.lcUnitCode.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lcUnitCode.AppearanceItemCaption.Options.UseFont = true;
            this.lcUnitCode.Control = this.txtUnitCode;
            this.lcUnitCode.Location = new System.Drawing.Point(0, 0);
            this.lcUnitCode.MaxSize = new System.Drawing.Size(0, 44);
            this.lcUnitCode.MinSize = new System.Drawing.Size(188, 44);
            this.lcUnitCode.Name = "lcUnitCode";
            this.lcUnitCode.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.lcUnitCode.Size = new System.Drawing.Size(542, 44);
            this.lcUnitCode.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcUnitCode.Text = "投资系统单元编号*";
            this.lcUnitCode.TextSize = new System.Drawing.Size(118, 20);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.txtUnitName;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 44);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 44);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(188, 44);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
            this.layoutControlItem2.Size = new System.Drawing.Size(542, 44);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "投资系统单元名称*";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(118, 20);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tabPortfolioInfo;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 113);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(104, 355);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(542, 386);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lbTip
            // 
            this.lbTip.AllowHotTrack = false;
            this.lbTip.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTip.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
            this.lbTip.AppearanceItemCaption.Options.UseFont = true;
            this.lbTip.AppearanceItemCaption.Options.UseForeColor = true;
            this.lbTip.Location = new System.Drawing.Point(0, 88);
            this.lbTip.MaxSize = new System.Drawing.Size(0, 25);
            this.lbTip.MinSize = new System.Drawing.Size(516, 25);
            this.lbTip.Name = "lbTip";
            this.lbTip.OptionsToolTip.ToolTip = "至少创建一个投资组合";
            this.lbTip.Size = new System.Drawing.Size(542, 25);
            this.lbTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lbTip.Text = "至少创建一个投资组合。";
            this.lbTip.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lbTip.TextSize = new System.Drawing.Size(50, 20);
            // 
            // lcAddUnit
            // 
            this.lcAddUnit.Control = this.btnAddPortfolio;
            this.lcAddUnit.Location = new System.Drawing.Point(0, 499);
            this.lcAddUnit.MaxSize = new System.Drawing.Size(150, 40);
            this.lcAddUnit.MinSize = new System.Drawing.Size(150, 40);
            this.lcAddUnit.Name = "lcAddUnit";
            this.lcAddUnit.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lcAddUnit.Size = new System.Drawing.Size(150, 40);
            this.lcAddUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcAddUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lcAddUnit.TextVisible = false;
            // 
            // lcEmptySpaceItem
            // 
            this.lcEmptySpaceItem.AllowHotTrack = false;
            this.lcEmptySpaceItem.Location = new System.Drawing.Point(150, 499);
            this.lcEmptySpaceItem.Name = "lcEmptySpaceItem";
            this.lcEmptySpaceItem.Size = new System.Drawing.Size(392, 40);
            this.lcEmptySpaceItem.TextSize = new System.Drawing.Size(0, 0);
            // 
            // InvestmentUnitView
            // 
            this.Appearance.BorderColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Appearance.Options.UseBorderColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.layoutControl1);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "InvestmentUnitView";
            this.Size = new System.Drawing.Size(562, 559);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPortfolioInfo)).EndInit();
            this.tabPortfolioInfo.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnitName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnitCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcAddUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcEmptySpaceItem)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtUnitCode;
        private DevExpress.XtraEditors.TextEdit txtUnitName;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem lcUnitCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTab.XtraTabControl tabPortfolioInfo;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton btnAddPortfolio;
        private DevExpress.XtraLayout.LayoutControlItem lcAddUnit;
        private PortfolioView unitView1;
        private DevExpress.XtraLayout.EmptySpaceItem lcEmptySpaceItem;
        private DevExpress.XtraLayout.SimpleLabelItem lbTip;
    }
}

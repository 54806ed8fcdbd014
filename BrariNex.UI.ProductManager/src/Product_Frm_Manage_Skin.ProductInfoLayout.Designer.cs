using BrariNex.UI.UICommon.BasicForm;

namespace BrariNex.UI.ProductManager
{
    public partial class Product_Frm_Manage_Skin : BaseForm
    {
        /// <summary>
        /// Item Location must match RowIndex offsets; row 16 sits at y 460 (15×30 + 10).
        /// </summary>
        private void InitializeComponentPart2()
        {
            // 
            // LayoutCtl_Product
            // 
            this.LayoutCtl_Product.Location = new System.Drawing.Point(7, 47);
            this.LayoutCtl_Product.Name = "LayoutCtl_Product";
            this.LayoutCtl_Product.Root = this.layoutControlGroup2;
            this.LayoutCtl_Product.Size = new System.Drawing.Size(1050, 578);
            this.LayoutCtl_Product.TabIndex = 1;
            this.LayoutCtl_Product.Text = "layoutControl1";
            // 
            // lb_PrdM_InstReprManageRange
            // 
            this.lb_PrdM_InstReprManageRange.Location = new System.Drawing.Point(194, 1382);
            this.lb_PrdM_InstReprManageRange.Name = "lb_PrdM_InstReprManageRange";
            this.lb_PrdM_InstReprManageRange.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lb_PrdM_InstReprManageRange.Properties.ReadOnly = true;
            this.lb_PrdM_InstReprManageRange.Size = new System.Drawing.Size(844, 56);
            this.lb_PrdM_InstReprManageRange.StyleController = this.LayoutCtl_Product;
            this.lb_PrdM_InstReprManageRange.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem6,
            this.lb_PdtNameValue2,
            this.simpleLabelItem14,
            this.lb_Prd_NickName,
            this.simpleLabelItem22,
            this.lb_Prd_ProductCode,
            this.simpleLabelItem36,
            this.lb_Prd_TransactorName,
            this.simpleLabelItem44,
            this.lb_Prd_TransactorCertNo,
            this.simpleLabelItem52,
            this.lb_Prd_InstTranCertValidDate,
            this.simpleLabelItem10,
            this.lb_Prd_ProductType,
            this.simpleLabelItem12,
            this.lb_Prd_InstTranTelNo,
            this.simpleLabelItem18,
            this.lb_Prd_CustodialName,
            this.simpleLabelItem24,
            this.lb_Prd_AdviserType,
            this.simpleLabelItem28,
            this.lb_Prd_AdviserName,
            this.simpleLabelItem30,
            this.lb_Prd_SHSecuritiesAccountID,
            this.simpleLabelItem34,
            this.lb_Prd_SZSecuritiesAccountID,
            this.simpleLabelItem40,
            this.lb_Prd_EstablishDate,
            this.simpleLabelItem46,
            this.lb_Prd_ExpiryDate,
            this.simpleSeparator4,
            this.simpleSeparator5,
            this.simpleLabelItem8,
            this.lb_Bk_AccountNo,
            this.simpleLabelItem20,
            this.lb_Bk_AccountName,
            this.simpleLabelItem29,
            this.lb_Bk_AccountAgency,
            this.simpleLabelItem38,
            this.lb_Bk_AccountBranchAgency,
            this.simpleLabelItem48,
            this.lb_Bk_LargePayNum,
            this.simpleSeparator6,
            this.simpleSeparator7,
            this.simpleLabelItem16,
            this.lb_PrdM_CertificateNo,
            this.simpleLabelItem26,
            this.lb_PrdM_CertValidDate,
            this.simpleLabelItem42,
            this.lb_PrdM_Address,
            this.simpleLabelItem54,
            this.lb_PrdM_InstReprName,
            this.simpleLabelItem58,
            this.lb_PrdM_InstReprIDCode,
            this.simpleLabelItem62,
            this.lb_PrdM_InstReprCertValidDate,
            this.simpleLabelItem66,
            this.lb_PrdM_TelNo,
            this.simpleLabelItem70,
            this.lb_PrdM_ConHolderType,
            this.simpleLabelItem74,
            this.lb_PrdM_ControlHolder,
            this.simpleLabelItem78,
            this.lb_PrdM_ConHolderCertNo,
            this.simpleLabelItem82,
            this.lb_PrdM_ConHolderCertValidDate,
            this.simpleLabelItem85,
            this.lb_PrdM_ConHolderTelNo,
            this.simpleLabelItem87,
            this.lb_PrdM_ActualController,
            this.simpleLabelItem91,
            this.lb_PrdM_ActualControllerCertNo,
            this.simpleLabelItem93,
            this.lb_PrdM_ActualControllerCertValidDate,
            this.simpleLabelItem95,
            this.lb_PrdM_ActualControllerTelNo,
            this.simpleLabelItem97,
            this.lb_PrdM_PostCode,
            this.simpleLabelItem99,
            this.lb_PrdM_TaxNo,
            this.simpleLabelItem101,
            this.lb_PrdM_EmailAddress,
            this.simpleLabelItem103,
            this.lb_PrdM_FaxNo,
            this.simpleLabelItem105,
            this.simpleLabelItem107,
            this.lb_PrdM_ConHolderOrgNo,
            this.simpleLabelItem109,
            this.lb_PrdM_ConHolderTaxNo,
            this.simpleLabelItem111,
            this.lb_PrdM_Industry,
            this.simpleLabelItem113,
            this.lb_PrdM_CorpoProperty,
            this.simpleLabelItem115,
            this.lb_PrdM_CompanyLocation,
            this.simpleLabelItem117,
            this.lb_PrdM_EnrolledCurrency,
            this.simpleLabelItem119,
            this.lb_PrdM_EnrolledCapitcal,
            this.simpleLabelItem121,
            this.lb_PrdM_OrgNo,
            this.simpleLabelItem123,
            this.lb_PrdM_OrgNoValidDate,
            this.simpleLabelItem125,
            this.lb_PrdM_AntiLaundMoneySpe,
            this.simpleLabelItem131,
            this.lb_PrdM_ActualControllerType,
            this.simpleLabelItem32,
            this.lb_PrdM_InstReprTelNo,
            this.layoutControlItem2,
            this.simpleLabelItem1,
            this.lb_PrdM_EstablishDate,
            this.simpleLabelItem2,
            this.lb_Bk_AccountAgencyRegion});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition { SizeType = System.Windows.Forms.SizeType.Absolute, Width = 172D },
            new DevExpress.XtraLayout.ColumnDefinition { SizeType = System.Windows.Forms.SizeType.Percent, Width = 100D }});
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 10D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 10D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 60D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 30D, SizeType = System.Windows.Forms.SizeType.Absolute },
            new DevExpress.XtraLayout.RowDefinition { Height = 10D, SizeType = System.Windows.Forms.SizeType.Absolute }});
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 10, 10, 10);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1050, 1730);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // simpleLabelItem6
            // 
            this.simpleLabelItem6.AllowHotTrack = false;
            this.simpleLabelItem6.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem6.Name = "simpleLabelItem6";
            this.simpleLabelItem6.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem6.Text = "机构/资管产品名称：";
            this.simpleLabelItem6.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PdtNameValue2
            // 
            this.lb_PdtNameValue2.AllowHotTrack = false;
            this.lb_PdtNameValue2.Location = new System.Drawing.Point(172, 0);
            this.lb_PdtNameValue2.Name = "lb_PdtNameValue2";
            this.lb_PdtNameValue2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PdtNameValue2.Size = new System.Drawing.Size(848, 30);
            this.lb_PdtNameValue2.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem14
            // 
            this.simpleLabelItem14.AllowHotTrack = false;
            this.simpleLabelItem14.Location = new System.Drawing.Point(0, 30);
            this.simpleLabelItem14.Name = "simpleLabelItem14";
            this.simpleLabelItem14.OptionsTableLayoutItem.RowIndex = 1;
            this.simpleLabelItem14.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem14.Text = "机构/资管产品简称：";
            this.simpleLabelItem14.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_NickName
            // 
            this.lb_Prd_NickName.AllowHotTrack = false;
            this.lb_Prd_NickName.Location = new System.Drawing.Point(172, 30);
            this.lb_Prd_NickName.Name = "lb_Prd_NickName";
            this.lb_Prd_NickName.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_NickName.OptionsTableLayoutItem.RowIndex = 1;
            this.lb_Prd_NickName.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_NickName.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem22
            // 
            this.simpleLabelItem22.AllowHotTrack = false;
            this.simpleLabelItem22.Location = new System.Drawing.Point(0, 60);
            this.simpleLabelItem22.Name = "simpleLabelItem22";
            this.simpleLabelItem22.OptionsTableLayoutItem.RowIndex = 2;
            this.simpleLabelItem22.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem22.Text = "机构/产品编号：";
            this.simpleLabelItem22.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_ProductCode
            // 
            this.lb_Prd_ProductCode.AllowHotTrack = false;
            this.lb_Prd_ProductCode.Location = new System.Drawing.Point(172, 60);
            this.lb_Prd_ProductCode.Name = "lb_Prd_ProductCode";
            this.lb_Prd_ProductCode.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_ProductCode.OptionsTableLayoutItem.RowIndex = 2;
            this.lb_Prd_ProductCode.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_ProductCode.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem36
            // 
            this.simpleLabelItem36.AllowHotTrack = false;
            this.simpleLabelItem36.Location = new System.Drawing.Point(0, 120);
            this.simpleLabelItem36.Name = "simpleLabelItem36";
            this.simpleLabelItem36.OptionsTableLayoutItem.RowIndex = 4;
            this.simpleLabelItem36.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem36.Text = "经办人姓名：";
            this.simpleLabelItem36.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_TransactorName
            // 
            this.lb_Prd_TransactorName.AllowHotTrack = false;
            this.lb_Prd_TransactorName.Location = new System.Drawing.Point(172, 120);
            this.lb_Prd_TransactorName.Name = "lb_Prd_TransactorName";
            this.lb_Prd_TransactorName.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_TransactorName.OptionsTableLayoutItem.RowIndex = 4;
            this.lb_Prd_TransactorName.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_TransactorName.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem44
            // 
            this.simpleLabelItem44.AllowHotTrack = false;
            this.simpleLabelItem44.Location = new System.Drawing.Point(0, 150);
            this.simpleLabelItem44.Name = "simpleLabelItem44";
            this.simpleLabelItem44.OptionsTableLayoutItem.RowIndex = 5;
            this.simpleLabelItem44.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem44.Text = "经办人证件号码：";
            this.simpleLabelItem44.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_TransactorCertNo
            // 
            this.lb_Prd_TransactorCertNo.AllowHotTrack = false;
            this.lb_Prd_TransactorCertNo.Location = new System.Drawing.Point(172, 150);
            this.lb_Prd_TransactorCertNo.Name = "lb_Prd_TransactorCertNo";
            this.lb_Prd_TransactorCertNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_TransactorCertNo.OptionsTableLayoutItem.RowIndex = 5;
            this.lb_Prd_TransactorCertNo.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_TransactorCertNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem52
            // 
            this.simpleLabelItem52.AllowHotTrack = false;
            this.simpleLabelItem52.Location = new System.Drawing.Point(0, 180);
            this.simpleLabelItem52.Name = "simpleLabelItem52";
            this.simpleLabelItem52.OptionsTableLayoutItem.RowIndex = 6;
            this.simpleLabelItem52.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem52.Text = "经办人证件有效期：";
            this.simpleLabelItem52.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_InstTranCertValidDate
            // 
            this.lb_Prd_InstTranCertValidDate.AllowHotTrack = false;
            this.lb_Prd_InstTranCertValidDate.Location = new System.Drawing.Point(172, 180);
            this.lb_Prd_InstTranCertValidDate.Name = "lb_Prd_InstTranCertValidDate";
            this.lb_Prd_InstTranCertValidDate.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_InstTranCertValidDate.OptionsTableLayoutItem.RowIndex = 6;
            this.lb_Prd_InstTranCertValidDate.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_InstTranCertValidDate.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem10
            // 
            this.simpleLabelItem10.AllowHotTrack = false;
            this.simpleLabelItem10.Location = new System.Drawing.Point(0, 90);
            this.simpleLabelItem10.Name = "simpleLabelItem10";
            this.simpleLabelItem10.OptionsTableLayoutItem.RowIndex = 3;
            this.simpleLabelItem10.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem10.Text = "机构/产品类型：";
            this.simpleLabelItem10.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_ProductType
            // 
            this.lb_Prd_ProductType.AllowHotTrack = false;
            this.lb_Prd_ProductType.Location = new System.Drawing.Point(172, 90);
            this.lb_Prd_ProductType.Name = "lb_Prd_ProductType";
            this.lb_Prd_ProductType.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_ProductType.OptionsTableLayoutItem.RowIndex = 3;
            this.lb_Prd_ProductType.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_ProductType.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem12
            // 
            this.simpleLabelItem12.AllowHotTrack = false;
            this.simpleLabelItem12.Location = new System.Drawing.Point(0, 210);
            this.simpleLabelItem12.Name = "simpleLabelItem12";
            this.simpleLabelItem12.OptionsTableLayoutItem.RowIndex = 7;
            this.simpleLabelItem12.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem12.Text = "经办人联系电话：";
            this.simpleLabelItem12.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_InstTranTelNo
            // 
            this.lb_Prd_InstTranTelNo.AllowHotTrack = false;
            this.lb_Prd_InstTranTelNo.Location = new System.Drawing.Point(172, 210);
            this.lb_Prd_InstTranTelNo.Name = "lb_Prd_InstTranTelNo";
            this.lb_Prd_InstTranTelNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_InstTranTelNo.OptionsTableLayoutItem.RowIndex = 7;
            this.lb_Prd_InstTranTelNo.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_InstTranTelNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem18
            // 
            this.simpleLabelItem18.AllowHotTrack = false;
            this.simpleLabelItem18.Location = new System.Drawing.Point(0, 240);
            this.simpleLabelItem18.Name = "simpleLabelItem18";
            this.simpleLabelItem18.OptionsTableLayoutItem.RowIndex = 8;
            this.simpleLabelItem18.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem18.Text = "托管机构：";
            this.simpleLabelItem18.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_CustodialName
            // 
            this.lb_Prd_CustodialName.AllowHotTrack = false;
            this.lb_Prd_CustodialName.Location = new System.Drawing.Point(172, 240);
            this.lb_Prd_CustodialName.Name = "lb_Prd_CustodialName";
            this.lb_Prd_CustodialName.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_CustodialName.OptionsTableLayoutItem.RowIndex = 8;
            this.lb_Prd_CustodialName.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_CustodialName.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem24
            // 
            this.simpleLabelItem24.AllowHotTrack = false;
            this.simpleLabelItem24.Location = new System.Drawing.Point(0, 270);
            this.simpleLabelItem24.Name = "simpleLabelItem24";
            this.simpleLabelItem24.OptionsTableLayoutItem.RowIndex = 9;
            this.simpleLabelItem24.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem24.Text = "是否投顾方：";
            this.simpleLabelItem24.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_AdviserType
            // 
            this.lb_Prd_AdviserType.AllowHotTrack = false;
            this.lb_Prd_AdviserType.Location = new System.Drawing.Point(172, 270);
            this.lb_Prd_AdviserType.Name = "lb_Prd_AdviserType";
            this.lb_Prd_AdviserType.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_AdviserType.OptionsTableLayoutItem.RowIndex = 9;
            this.lb_Prd_AdviserType.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_AdviserType.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem28
            // 
            this.simpleLabelItem28.AllowHotTrack = false;
            this.simpleLabelItem28.Location = new System.Drawing.Point(0, 300);
            this.simpleLabelItem28.Name = "simpleLabelItem28";
            this.simpleLabelItem28.OptionsTableLayoutItem.RowIndex = 10;
            this.simpleLabelItem28.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem28.Text = "投顾名称：";
            this.simpleLabelItem28.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_AdviserName
            // 
            this.lb_Prd_AdviserName.AllowHotTrack = false;
            this.lb_Prd_AdviserName.Location = new System.Drawing.Point(172, 300);
            this.lb_Prd_AdviserName.Name = "lb_Prd_AdviserName";
            this.lb_Prd_AdviserName.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_AdviserName.OptionsTableLayoutItem.RowIndex = 10;
            this.lb_Prd_AdviserName.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_AdviserName.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem30
            // 
            this.simpleLabelItem30.AllowHotTrack = false;
            this.simpleLabelItem30.Location = new System.Drawing.Point(0, 330);
            this.simpleLabelItem30.Name = "simpleLabelItem30";
            this.simpleLabelItem30.OptionsTableLayoutItem.RowIndex = 11;
            this.simpleLabelItem30.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem30.Text = "上交所证券账号：";
            this.simpleLabelItem30.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_SHSecuritiesAccountID
            // 
            this.lb_Prd_SHSecuritiesAccountID.AllowHotTrack = false;
            this.lb_Prd_SHSecuritiesAccountID.Location = new System.Drawing.Point(172, 330);
            this.lb_Prd_SHSecuritiesAccountID.Name = "lb_Prd_SHSecuritiesAccountID";
            this.lb_Prd_SHSecuritiesAccountID.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_SHSecuritiesAccountID.OptionsTableLayoutItem.RowIndex = 11;
            this.lb_Prd_SHSecuritiesAccountID.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_SHSecuritiesAccountID.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem34
            // 
            this.simpleLabelItem34.AllowHotTrack = false;
            this.simpleLabelItem34.Location = new System.Drawing.Point(0, 360);
            this.simpleLabelItem34.Name = "simpleLabelItem34";
            this.simpleLabelItem34.OptionsTableLayoutItem.RowIndex = 12;
            this.simpleLabelItem34.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem34.Text = "深交所证件账号：";
            this.simpleLabelItem34.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_SZSecuritiesAccountID
            // 
            this.lb_Prd_SZSecuritiesAccountID.AllowHotTrack = false;
            this.lb_Prd_SZSecuritiesAccountID.Location = new System.Drawing.Point(172, 360);
            this.lb_Prd_SZSecuritiesAccountID.Name = "lb_Prd_SZSecuritiesAccountID";
            this.lb_Prd_SZSecuritiesAccountID.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_SZSecuritiesAccountID.OptionsTableLayoutItem.RowIndex = 12;
            this.lb_Prd_SZSecuritiesAccountID.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_SZSecuritiesAccountID.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem40
            // 
            this.simpleLabelItem40.AllowHotTrack = false;
            this.simpleLabelItem40.Location = new System.Drawing.Point(0, 390);
            this.simpleLabelItem40.Name = "simpleLabelItem40";
            this.simpleLabelItem40.OptionsTableLayoutItem.RowIndex = 13;
            this.simpleLabelItem40.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem40.Text = "产品成立日：";
            this.simpleLabelItem40.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_EstablishDate
            // 
            this.lb_Prd_EstablishDate.AllowHotTrack = false;
            this.lb_Prd_EstablishDate.Location = new System.Drawing.Point(172, 390);
            this.lb_Prd_EstablishDate.Name = "lb_Prd_EstablishDate";
            this.lb_Prd_EstablishDate.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_EstablishDate.OptionsTableLayoutItem.RowIndex = 13;
            this.lb_Prd_EstablishDate.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_EstablishDate.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem46
            // 
            this.simpleLabelItem46.AllowHotTrack = false;
            this.simpleLabelItem46.Location = new System.Drawing.Point(0, 420);
            this.simpleLabelItem46.Name = "simpleLabelItem46";
            this.simpleLabelItem46.OptionsTableLayoutItem.RowIndex = 14;
            this.simpleLabelItem46.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem46.Text = "产品到期日：";
            this.simpleLabelItem46.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Prd_ExpiryDate
            // 
            this.lb_Prd_ExpiryDate.AllowHotTrack = false;
            this.lb_Prd_ExpiryDate.Location = new System.Drawing.Point(172, 420);
            this.lb_Prd_ExpiryDate.Name = "lb_Prd_ExpiryDate";
            this.lb_Prd_ExpiryDate.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Prd_ExpiryDate.OptionsTableLayoutItem.RowIndex = 14;
            this.lb_Prd_ExpiryDate.Size = new System.Drawing.Size(848, 30);
            this.lb_Prd_ExpiryDate.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 450);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.OptionsTableLayoutItem.RowIndex = 15;
            this.simpleSeparator4.Size = new System.Drawing.Size(172, 10);
            // 
            // simpleSeparator5
            // 
            this.simpleSeparator5.AllowHotTrack = false;
            this.simpleSeparator5.Location = new System.Drawing.Point(172, 450);
            this.simpleSeparator5.Name = "simpleSeparator5";
            this.simpleSeparator5.OptionsTableLayoutItem.ColumnIndex = 1;
            this.simpleSeparator5.OptionsTableLayoutItem.RowIndex = 15;
            this.simpleSeparator5.Size = new System.Drawing.Size(848, 10);
            // 
            // simpleLabelItem8
            // 
            this.simpleLabelItem8.AllowHotTrack = false;
            this.simpleLabelItem8.Location = new System.Drawing.Point(0, 460);
            this.simpleLabelItem8.Name = "simpleLabelItem8";
            this.simpleLabelItem8.OptionsTableLayoutItem.RowIndex = 16;
            this.simpleLabelItem8.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem8.Text = "机构/产品银行账号：";
            this.simpleLabelItem8.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Bk_AccountNo
            // 
            this.lb_Bk_AccountNo.AllowHotTrack = false;
            this.lb_Bk_AccountNo.Location = new System.Drawing.Point(172, 460);
            this.lb_Bk_AccountNo.Name = "lb_Bk_AccountNo";
            this.lb_Bk_AccountNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Bk_AccountNo.OptionsTableLayoutItem.RowIndex = 16;
            this.lb_Bk_AccountNo.Size = new System.Drawing.Size(848, 30);
            this.lb_Bk_AccountNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem20
            // 
            this.simpleLabelItem20.AllowHotTrack = false;
            this.simpleLabelItem20.Location = new System.Drawing.Point(0, 490);
            this.simpleLabelItem20.Name = "simpleLabelItem20";
            this.simpleLabelItem20.OptionsTableLayoutItem.RowIndex = 17;
            this.simpleLabelItem20.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem20.Text = "机构/产品银行账户名称：";
            this.simpleLabelItem20.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Bk_AccountName
            // 
            this.lb_Bk_AccountName.AllowHotTrack = false;
            this.lb_Bk_AccountName.Location = new System.Drawing.Point(172, 490);
            this.lb_Bk_AccountName.Name = "lb_Bk_AccountName";
            this.lb_Bk_AccountName.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Bk_AccountName.OptionsTableLayoutItem.RowIndex = 17;
            this.lb_Bk_AccountName.Size = new System.Drawing.Size(848, 30);
            this.lb_Bk_AccountName.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem29
            // 
            this.simpleLabelItem29.AllowHotTrack = false;
            this.simpleLabelItem29.Location = new System.Drawing.Point(0, 520);
            this.simpleLabelItem29.Name = "simpleLabelItem29";
            this.simpleLabelItem29.OptionsTableLayoutItem.RowIndex = 18;
            this.simpleLabelItem29.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem29.Text = "机构/产品开户行：";
            this.simpleLabelItem29.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Bk_AccountAgency
            // 
            this.lb_Bk_AccountAgency.AllowHotTrack = false;
            this.lb_Bk_AccountAgency.Location = new System.Drawing.Point(172, 520);
            this.lb_Bk_AccountAgency.Name = "lb_Bk_AccountAgency";
            this.lb_Bk_AccountAgency.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Bk_AccountAgency.OptionsTableLayoutItem.RowIndex = 18;
            this.lb_Bk_AccountAgency.Size = new System.Drawing.Size(848, 30);
            this.lb_Bk_AccountAgency.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem38
            // 
            this.simpleLabelItem38.AllowHotTrack = false;
            this.simpleLabelItem38.Location = new System.Drawing.Point(0, 550);
            this.simpleLabelItem38.Name = "simpleLabelItem38";
            this.simpleLabelItem38.OptionsTableLayoutItem.RowIndex = 19;
            this.simpleLabelItem38.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem38.Text = "开户支行全称：";
            this.simpleLabelItem38.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Bk_AccountBranchAgency
            // 
            this.lb_Bk_AccountBranchAgency.AllowHotTrack = false;
            this.lb_Bk_AccountBranchAgency.Location = new System.Drawing.Point(172, 550);
            this.lb_Bk_AccountBranchAgency.Name = "lb_Bk_AccountBranchAgency";
            this.lb_Bk_AccountBranchAgency.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Bk_AccountBranchAgency.OptionsTableLayoutItem.RowIndex = 19;
            this.lb_Bk_AccountBranchAgency.Size = new System.Drawing.Size(848, 30);
            this.lb_Bk_AccountBranchAgency.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem48
            // 
            this.simpleLabelItem48.AllowHotTrack = false;
            this.simpleLabelItem48.Location = new System.Drawing.Point(0, 610);
            this.simpleLabelItem48.Name = "simpleLabelItem48";
            this.simpleLabelItem48.OptionsTableLayoutItem.RowIndex = 21;
            this.simpleLabelItem48.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem48.Text = "开户行联行号：";
            this.simpleLabelItem48.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_Bk_LargePayNum
            // 
            this.lb_Bk_LargePayNum.AllowHotTrack = false;
            this.lb_Bk_LargePayNum.Location = new System.Drawing.Point(172, 610);
            this.lb_Bk_LargePayNum.Name = "lb_Bk_LargePayNum";
            this.lb_Bk_LargePayNum.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_Bk_LargePayNum.OptionsTableLayoutItem.RowIndex = 21;
            this.lb_Bk_LargePayNum.Size = new System.Drawing.Size(848, 30);
            this.lb_Bk_LargePayNum.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleSeparator6
            // 
            this.simpleSeparator6.AllowHotTrack = false;
            this.simpleSeparator6.Location = new System.Drawing.Point(0, 640);
            this.simpleSeparator6.Name = "simpleSeparator6";
            this.simpleSeparator6.OptionsTableLayoutItem.RowIndex = 22;
            this.simpleSeparator6.Size = new System.Drawing.Size(172, 10);
            // 
            // simpleSeparator7
            // 
            this.simpleSeparator7.AllowHotTrack = false;
            this.simpleSeparator7.Location = new System.Drawing.Point(172, 640);
            this.simpleSeparator7.Name = "simpleSeparator7";
            this.simpleSeparator7.OptionsTableLayoutItem.ColumnIndex = 1;
            this.simpleSeparator7.OptionsTableLayoutItem.RowIndex = 22;
            this.simpleSeparator7.Size = new System.Drawing.Size(848, 10);
            // 
            // simpleLabelItem16
            // 
            this.simpleLabelItem16.AllowHotTrack = false;
            this.simpleLabelItem16.Location = new System.Drawing.Point(0, 650);
            this.simpleLabelItem16.Name = "simpleLabelItem16";
            this.simpleLabelItem16.OptionsTableLayoutItem.RowIndex = 23;
            this.simpleLabelItem16.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem16.Text = "机构证件号码：";
            this.simpleLabelItem16.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_CertificateNo
            // 
            this.lb_PrdM_CertificateNo.AllowHotTrack = false;
            this.lb_PrdM_CertificateNo.Location = new System.Drawing.Point(172, 650);
            this.lb_PrdM_CertificateNo.Name = "lb_PrdM_CertificateNo";
            this.lb_PrdM_CertificateNo.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_CertificateNo.OptionsTableLayoutItem.RowIndex = 23;
            this.lb_PrdM_CertificateNo.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_CertificateNo.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem26
            // 
            this.simpleLabelItem26.AllowHotTrack = false;
            this.simpleLabelItem26.Location = new System.Drawing.Point(0, 680);
            this.simpleLabelItem26.Name = "simpleLabelItem26";
            this.simpleLabelItem26.OptionsTableLayoutItem.RowIndex = 24;
            this.simpleLabelItem26.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem26.Text = "机构证件有效期：";
            this.simpleLabelItem26.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_CertValidDate
            // 
            this.lb_PrdM_CertValidDate.AllowHotTrack = false;
            this.lb_PrdM_CertValidDate.Location = new System.Drawing.Point(172, 680);
            this.lb_PrdM_CertValidDate.Name = "lb_PrdM_CertValidDate";
            this.lb_PrdM_CertValidDate.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_CertValidDate.OptionsTableLayoutItem.RowIndex = 24;
            this.lb_PrdM_CertValidDate.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_CertValidDate.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem42
            // 
            this.simpleLabelItem42.AllowHotTrack = false;
            this.simpleLabelItem42.Location = new System.Drawing.Point(0, 770);
            this.simpleLabelItem42.Name = "simpleLabelItem42";
            this.simpleLabelItem42.OptionsTableLayoutItem.RowIndex = 27;
            this.simpleLabelItem42.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem42.Text = "企业注册地(街道门牌号)：";
            this.simpleLabelItem42.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_Address
            // 
            this.lb_PrdM_Address.AllowHotTrack = false;
            this.lb_PrdM_Address.Location = new System.Drawing.Point(172, 770);
            this.lb_PrdM_Address.Name = "lb_PrdM_Address";
            this.lb_PrdM_Address.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_Address.OptionsTableLayoutItem.RowIndex = 27;
            this.lb_PrdM_Address.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_Address.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem54
            // 
            this.simpleLabelItem54.AllowHotTrack = false;
            this.simpleLabelItem54.Location = new System.Drawing.Point(0, 830);
            this.simpleLabelItem54.Name = "simpleLabelItem54";
            this.simpleLabelItem54.OptionsTableLayoutItem.RowIndex = 29;
            this.simpleLabelItem54.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem54.Text = "法人代表姓名：";
            this.simpleLabelItem54.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_InstReprName
            // 
            this.lb_PrdM_InstReprName.AllowHotTrack = false;
            this.lb_PrdM_InstReprName.Location = new System.Drawing.Point(172, 830);
            this.lb_PrdM_InstReprName.Name = "lb_PrdM_InstReprName";
            this.lb_PrdM_InstReprName.OptionsTableLayoutItem.ColumnIndex = 1;
            this.lb_PrdM_InstReprName.OptionsTableLayoutItem.RowIndex = 29;
            this.lb_PrdM_InstReprName.Size = new System.Drawing.Size(848, 30);
            this.lb_PrdM_InstReprName.TextSize = new System.Drawing.Size(168, 20);
            // 
            // simpleLabelItem58
            // 
            this.simpleLabelItem58.AllowHotTrack = false;
            this.simpleLabelItem58.Location = new System.Drawing.Point(0, 860);
            this.simpleLabelItem58.Name = "simpleLabelItem58";
            this.simpleLabelItem58.OptionsTableLayoutItem.RowIndex = 30;
            this.simpleLabelItem58.Size = new System.Drawing.Size(172, 30);
            this.simpleLabelItem58.Text = "法人代表证件号码：";
            this.simpleLabelItem58.TextSize = new System.Drawing.Size(168, 20);
            // 
            // lb_PrdM_InstReprIDCode
            // 
            this.lb_PrdM_InstReprIDCode.AllowHotTrack = false;
            this.lb_PrdM_InstReprIDCode.Location = new System.Drawing.Point(172, 860);
        }
    }
}

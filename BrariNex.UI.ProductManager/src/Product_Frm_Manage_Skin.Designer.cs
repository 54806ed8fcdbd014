using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using BrariNex.UI.ProductManager.Controls;

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using BrariNex.UI.UICommon.BasicForm;
using System.Collections.Generic;
using BrariNex.UI.UICommon;
using ObvaRia.Business.Entity;
using BrariNex.UI.UICommon.CustomUserControl;
using BrariNex.BusinessLogic.ProductManager;
using BrariNex.BusinessLogic.ViewLogicHelper;
using BrariNex.BusinessLogic.LogicCommon;
using Newtonsoft.Json;
using ObvaRia.Business.Entity.Model;
using BrariNex.Utility;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace BrariNex.UI.ProductManager
{
    public partial class Product_Frm_Manage_Skin : BaseForm
    {
        #region 控件初始化代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrariNex.UI.ProductManager.Product_Frm_Manage_Skin));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.cbb_ProductList = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lb_DropDownList_ProductName = new DevExpress.XtraEditors.LabelControl();
            this.tab_PdtManager = new DevExpress.XtraTab.XtraTabControl();
            this.TabOverview = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutOverview = new System.Windows.Forms.TableLayoutPanel();
            this.lb_PdtNameValue = new DevExpress.XtraEditors.LabelControl();
            this.lb_PdtNameKey = new DevExpress.XtraEditors.LabelControl();
            this.lb_PdtNoKey = new DevExpress.XtraEditors.LabelControl();
            this.lb_PdtNoValue = new DevExpress.XtraEditors.LabelControl();
            this.btn_QueryPdt = new DevExpress.XtraEditors.SimpleButton();
            this.lb_PortfolioCountKey = new DevExpress.XtraEditors.LabelControl();
            this.lb_PortfolioCountValue = new DevExpress.XtraEditors.LabelControl();
            this.lb_AccOwnStateValue = new DevExpress.XtraEditors.LabelControl();
            this.lb_AccOwnStateKey = new DevExpress.XtraEditors.LabelControl();
            this.btn_QueryPortfolio = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OpenAccount = new DevExpress.XtraEditors.SimpleButton();
            this.btn_QueryAcc = new DevExpress.XtraEditors.SimpleButton();
            this.lb_AuditStateDisplayKey = new DevExpress.XtraEditors.LabelControl();
            this.lb_AuditStateDisplayValue = new DevExpress.XtraEditors.LabelControl();
            this.lb_RefusalReasonKey = new DevExpress.XtraEditors.LabelControl();
            this.lb_RefusalReasonValue = new DevExpress.XtraEditors.LabelControl();
            this.TabProductInfo = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.LayoutCtl_Product = new DevExpress.XtraLayout.LayoutControl();
            this.lb_PrdM_InstReprManageRange = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleLabelItem6 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PdtNameValue2 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem14 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_NickName = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem22 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_ProductCode = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem36 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_TransactorName = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem44 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_TransactorCertNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem52 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_InstTranCertValidDate = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem10 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_ProductType = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem12 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_InstTranTelNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem18 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_CustodialName = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem24 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_AdviserType = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem28 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_AdviserName = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem30 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_SHSecuritiesAccountID = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem34 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_SZSecuritiesAccountID = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem40 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_EstablishDate = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem46 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Prd_ExpiryDate = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator5 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleLabelItem8 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Bk_AccountNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem20 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Bk_AccountName = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem29 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Bk_AccountAgency = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem38 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Bk_AccountBranchAgency = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem48 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_Bk_LargePayNum = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleSeparator6 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator7 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleLabelItem16 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_CertificateNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem26 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_CertValidDate = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem42 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_Address = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem54 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_InstReprName = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem58 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_InstReprIDCode = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem62 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_InstReprCertValidDate = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem66 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_TelNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem70 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_ConHolderType = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem74 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_ControlHolder = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem78 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_ConHolderCertNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem82 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_ConHolderCertValidDate = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem85 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_ConHolderTelNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem87 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_ActualController = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem91 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_ActualControllerCertNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem93 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_ActualControllerCertValidDate = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem95 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_ActualControllerTelNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem97 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_PostCode = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem99 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_TaxNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem101 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_EmailAddress = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem103 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_FaxNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem105 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem107 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_ConHolderOrgNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem109 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_ConHolderTaxNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem111 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_Industry = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem113 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_CorpoProperty = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem115 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_CompanyLocation = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem117 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_EnrolledCurrency = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem119 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_EnrolledCapitcal = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem121 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_OrgNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem123 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_OrgNoValidDate = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem125 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_AntiLaundMoneySpe = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem131 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_ActualControllerType = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem32 = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.lb_PrdM_InstReprTelNo = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lb_PrdM_EstablishDate = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lb_Bk_AccountAgencyRegion = new BrariNex.UI.ProductManager.Controls.SimpleLabel();
            this.LayoutCtl_Head = new DevExpress.XtraLayout.LayoutControl();
            this.btnFileUpload = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.TabActualBenefiter = new DevExpress.XtraTab.XtraTabPage();
            this.actualBenefiterListView1 = new BrariNex.UI.ProductManager.Controls.ActualBenefiterListView();
            this.TabPortfolioInfo = new DevExpress.XtraTab.XtraTabPage();
            this.split_InvestUnitPortfolioPanel = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.grid_Portfolio = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.customGridView1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.UnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UnitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Operate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.grid_PortfolioUnit = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.customGridView2 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.PortfolioName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PortfolioCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PortfolioAccPkgID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Operate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.TabAccountInfo = new DevExpress.XtraTab.XtraTabPage();
            this.split_FundTradeAccountPanel = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.grid_TrdAccount = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.customGridView3 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.TrdAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TrdPortfolio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TrdPortfolioUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btn_OpenAccount2 = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.grid_AccountInfo = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.customGridView4 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.FundAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RegisteEnterprise = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Operate3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.TabFileInfo = new DevExpress.XtraTab.XtraTabPage();
            this.grid_UploadFileInfo = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.customGridView5 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colOption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colFileId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDownloadAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbb_ProductList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tab_PdtManager)).BeginInit();
            this.tab_PdtManager.SuspendLayout();
            this.TabOverview.SuspendLayout();
            this.tableLayoutOverview.SuspendLayout();
            this.TabProductInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutCtl_Product)).BeginInit();
            this.LayoutCtl_Product.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_InstReprManageRange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PdtNameValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_NickName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_ProductCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_TransactorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_TransactorCertNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_InstTranCertValidDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_ProductType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_InstTranTelNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_CustodialName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_AdviserType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_AdviserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_SHSecuritiesAccountID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_SZSecuritiesAccountID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_EstablishDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Prd_ExpiryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Bk_AccountNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Bk_AccountName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Bk_AccountAgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Bk_AccountBranchAgency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Bk_LargePayNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_CertificateNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_CertValidDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_InstReprName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_InstReprIDCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_InstReprCertValidDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_TelNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_ConHolderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_ControlHolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_ConHolderCertNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_ConHolderCertValidDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_ConHolderTelNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem87)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_ActualController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_ActualControllerCertNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_ActualControllerCertValidDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_ActualControllerTelNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_PostCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_TaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_EmailAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem103)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_FaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem107)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_ConHolderOrgNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem109)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_ConHolderTaxNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem111)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_Industry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem113)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_CorpoProperty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_CompanyLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem117)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_EnrolledCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem119)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_EnrolledCapitcal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem121)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_OrgNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem123)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_OrgNoValidDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem125)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_AntiLaundMoneySpe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem131)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_ActualControllerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_InstReprTelNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PrdM_EstablishDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Bk_AccountAgencyRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutCtl_Head)).BeginInit();
            this.LayoutCtl_Head.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.TabActualBenefiter.SuspendLayout();
            this.TabPortfolioInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.split_InvestUnitPortfolioPanel)).BeginInit();
            this.split_InvestUnitPortfolioPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_Portfolio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_PortfolioUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            this.TabAccountInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.split_FundTradeAccountPanel)).BeginInit();
            this.split_FundTradeAccountPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_TrdAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_AccountInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            this.TabFileInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_UploadFileInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.cbb_ProductList);
            this.panelControl1.Controls.Add(this.lb_DropDownList_ProductName);
            this.panelControl1.Location = new System.Drawing.Point(14, 16);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1072, 78);
            this.panelControl1.TabIndex = 1;
            // 
            // cbb_ProductList
            // 
            this.cbb_ProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cbb_ProductList.Location = new System.Drawing.Point(127, 28);
            this.cbb_ProductList.Name = "cbb_ProductList";
            this.cbb_ProductList.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cbb_ProductList.Properties.DisplayMember = "InvestorName";
            this.cbb_ProductList.Properties.NullText = "请选择";

            this.cbb_ProductList.Properties.PopupView = this.searchLookUpEdit1View;
            this.cbb_ProductList.Properties.ShowClearButton = false;
            this.cbb_ProductList.Properties.ValueMember = "ProductCode";
            this.cbb_ProductList.Size = new System.Drawing.Size(870, 20);
            this.cbb_ProductList.TabIndex = 2;
            this.cbb_ProductList.EditValueChanged += new System.EventHandler(this.cbb_ProductList_SelectedIndexChanged);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductCode,
            this.colExtProductCode,
            this.colInvestorName});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colProductCode
            // 
            this.colProductCode.Caption = "系统编码";
            this.colProductCode.FieldName = "ProductCode";
            this.colProductCode.MinWidth = 50;
            this.colProductCode.Name = "colProductCode";
            this.colProductCode.Width = 50;
            // 
            // colExtProductCode
            // 
            this.colExtProductCode.Caption = "产品代码";
            this.colExtProductCode.FieldName = "ExtProductCode";
            this.colExtProductCode.MinWidth = 50;
            this.colExtProductCode.Name = "colExtProductCode";
            this.colExtProductCode.Visible = true;
            this.colExtProductCode.VisibleIndex = 0;
            this.colExtProductCode.Width = 50;
            // 
            // colInvestorName
            // 
            this.colInvestorName.Caption = "产品名称";
            this.colInvestorName.FieldName = "InvestorName";
            this.colInvestorName.MinWidth = 150;
            this.colInvestorName.Name = "colInvestorName";
            this.colInvestorName.Visible = true;
            this.colInvestorName.VisibleIndex = 1;
            this.colInvestorName.Width = 150;
            // 
            // lb_DropDownList_ProductName
            // 
            this.lb_DropDownList_ProductName.Location = new System.Drawing.Point(32, 31);
            this.lb_DropDownList_ProductName.Name = "lb_DropDownList_ProductName";
            this.lb_DropDownList_ProductName.Size = new System.Drawing.Size(89, 14);
            this.lb_DropDownList_ProductName.TabIndex = 0;
            this.lb_DropDownList_ProductName.Text = "机构/资管产品：";
            // 
            // tab_PdtManager
            // 
            this.tab_PdtManager.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_PdtManager.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(72)))), ((int)(((byte)(72)))));
            this.tab_PdtManager.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tab_PdtManager.Appearance.Options.UseBorderColor = true;
            this.tab_PdtManager.Appearance.Options.UseFont = true;
            this.tab_PdtManager.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tab_PdtManager.AppearancePage.Header.Options.UseFont = true;
            this.tab_PdtManager.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tab_PdtManager.AppearancePage.HeaderActive.Options.UseFont = true;
            this.tab_PdtManager.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tab_PdtManager.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.tab_PdtManager.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tab_PdtManager.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.tab_PdtManager.AppearancePage.PageClient.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tab_PdtManager.AppearancePage.PageClient.Options.UseFont = true;
            this.tab_PdtManager.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.tab_PdtManager.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tab_PdtManager.Location = new System.Drawing.Point(14, 100);
            this.tab_PdtManager.Name = "tab_PdtManager";
            this.tab_PdtManager.SelectedTabPage = this.TabOverview;
            this.tab_PdtManager.Size = new System.Drawing.Size(1072, 713);
            this.tab_PdtManager.TabIndex = 2;
            this.tab_PdtManager.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabOverview,
            this.TabProductInfo,
            this.TabActualBenefiter,
            this.TabPortfolioInfo,
            this.TabAccountInfo,
            this.TabFileInfo});
            this.tab_PdtManager.TabPageWidth = 130;
            // 

            // TabOverview
            // 
            this.TabOverview.Appearance.Header.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabOverview.Appearance.Header.Options.UseFont = true;
            this.TabOverview.Appearance.Header.Options.UseTextOptions = true;
            this.TabOverview.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TabOverview.Appearance.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabOverview.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(154)))), ((int)(((byte)(255)))));
            this.TabOverview.Appearance.HeaderActive.Options.UseFont = true;
            this.TabOverview.Appearance.HeaderActive.Options.UseForeColor = true;
            this.TabOverview.Controls.Add(this.tableLayoutOverview);
            this.TabOverview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("TabOverview.ImageOptions.Image")));
            this.TabOverview.Name = "TabOverview";
            this.TabOverview.Size = new System.Drawing.Size(1064, 632);
            this.TabOverview.Text = "总览";
            // 
            // tableLayoutOverview
            // 
            this.tableLayoutOverview.AutoSize = true;
            this.tableLayoutOverview.ColumnCount = 4;

            this.tableLayoutOverview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutOverview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutOverview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 134F));
            this.tableLayoutOverview.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 331F));
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.lb_PdtNameValue, 1, 0);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.lb_PdtNameKey, 0, 0);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.lb_PdtNoKey, 0, 1);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.lb_PdtNoValue, 1, 1);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.btn_QueryPdt, 2, 0);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.lb_PortfolioCountKey, 0, 2);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.lb_PortfolioCountValue, 1, 2);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.lb_AccOwnStateValue, 1, 3);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.lb_AccOwnStateKey, 0, 3);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.btn_QueryPortfolio, 2, 1);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.btn_OpenAccount, 3, 3);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.btn_QueryAcc, 2, 3);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.lb_AuditStateDisplayKey, 0, 4);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.lb_AuditStateDisplayValue, 1, 4);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.lb_RefusalReasonKey, 0, 5);
            this.tableLayoutOverview.Controls.Add((System.Windows.Forms.Control)this.lb_RefusalReasonValue, 1, 5);
            this.tableLayoutOverview.Location = new System.Drawing.Point(104, 33);
            this.tableLayoutOverview.Name = "tableLayoutOverview";
            this.tableLayoutOverview.RowCount = 6;
            this.tableLayoutOverview.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutOverview.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutOverview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOverview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutOverview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutOverview.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutOverview.Size = new System.Drawing.Size(860, 227);
            this.tableLayoutOverview.TabIndex = 14;
            // 
            // lb_PdtNameValue
            // 
            this.lb_PdtNameValue.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_PdtNameValue.Appearance.Options.UseFont = true;
            this.lb_PdtNameValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lb_PdtNameValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_PdtNameValue.Location = new System.Drawing.Point(138, 3);
            this.lb_PdtNameValue.Name = "lb_PdtNameValue";
            this.lb_PdtNameValue.Size = new System.Drawing.Size(254, 23);
            this.lb_PdtNameValue.TabIndex = 1;
            // 
            // lb_PdtNameKey
            // 
            this.lb_PdtNameKey.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_PdtNameKey.Appearance.Options.UseFont = true;
            this.lb_PdtNameKey.Location = new System.Drawing.Point(3, 3);
            this.lb_PdtNameKey.Name = "lb_PdtNameKey";
            this.lb_PdtNameKey.Size = new System.Drawing.Size(132, 20);
            this.lb_PdtNameKey.TabIndex = 0;
            this.lb_PdtNameKey.Text = "机构/资管产品名称：";
            // 
            // lb_PdtNoKey
            // 
            this.lb_PdtNoKey.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_PdtNoKey.Appearance.Options.UseFont = true;
            this.lb_PdtNoKey.Location = new System.Drawing.Point(3, 32);
            this.lb_PdtNoKey.Name = "lb_PdtNoKey";
            this.lb_PdtNoKey.Size = new System.Drawing.Size(132, 20);
            this.lb_PdtNoKey.TabIndex = 2;
            this.lb_PdtNoKey.Text = "机构/资管产品编号：";
            // 
            // lb_PdtNoValue
            // 
            this.lb_PdtNoValue.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_PdtNoValue.Appearance.Options.UseFont = true;
            this.lb_PdtNoValue.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lb_PdtNoValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_PdtNoValue.Location = new System.Drawing.Point(138, 32);
            this.lb_PdtNoValue.Name = "lb_PdtNoValue";
            this.lb_PdtNoValue.Size = new System.Drawing.Size(254, 23);
            this.lb_PdtNoValue.TabIndex = 3;
            // 
            // btn_QueryPdt
            // 
            this.btn_QueryPdt.Location = new System.Drawing.Point(398, 3);
            this.btn_QueryPdt.Name = "btn_QueryPdt";
            this.btn_QueryPdt.Size = new System.Drawing.Size(123, 23);
            this.btn_QueryPdt.TabIndex = 8;
            this.btn_QueryPdt.Text = "查看产品信息";
            this.btn_QueryPdt.Click += new System.EventHandler(this.btn_QueryPdt_Click);
            // 
            // lb_PortfolioCountKey
            // 
            this.lb_PortfolioCountKey.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_PortfolioCountKey.Appearance.Options.UseFont = true;
            this.lb_PortfolioCountKey.Location = new System.Drawing.Point(3, 61);
            this.lb_PortfolioCountKey.Name = "lb_PortfolioCountKey";
            this.lb_PortfolioCountKey.Size = new System.Drawing.Size(132, 20);
            this.lb_PortfolioCountKey.TabIndex = 4;
            this.lb_PortfolioCountKey.Text = "下属组合/单元数量：";
            // 
            // lb_PortfolioCountValue
            // 
            this.lb_PortfolioCountValue.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_PortfolioCountValue.Appearance.Options.UseFont = true;
            this.lb_PortfolioCountValue.Location = new System.Drawing.Point(138, 61);
            this.lb_PortfolioCountValue.Name = "lb_PortfolioCountValue";
            this.lb_PortfolioCountValue.Size = new System.Drawing.Size(0, 20);
            this.lb_PortfolioCountValue.TabIndex = 5;
            // 
            // lb_AccOwnStateValue
            // 
            this.lb_AccOwnStateValue.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_AccOwnStateValue.Appearance.Options.UseFont = true;
            this.lb_AccOwnStateValue.Location = new System.Drawing.Point(138, 91);
            this.lb_AccOwnStateValue.Name = "lb_AccOwnStateValue";
            this.lb_AccOwnStateValue.Size = new System.Drawing.Size(0, 20);
            this.lb_AccOwnStateValue.TabIndex = 7;
            // 
            // lb_AccOwnStateKey
            // 
            this.lb_AccOwnStateKey.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lb_AccOwnStateKey.Appearance.Options.UseFont = true;
            this.lb_AccOwnStateKey.Location = new System.Drawing.Point(3, 91);
            this.lb_AccOwnStateKey.Name = "lb_AccOwnStateKey";
            this.lb_AccOwnStateKey.Size = new System.Drawing.Size(98, 20);
            this.lb_AccOwnStateKey.TabIndex = 6;
            this.lb_AccOwnStateKey.Text = "账户保有情况：";
            // 
            // btn_QueryPortfolio
            // 
            this.btn_QueryPortfolio.Location = new System.Drawing.Point(398, 32);
            this.btn_QueryPortfolio.Name = "btn_QueryPortfolio";
            this.btn_QueryPortfolio.Size = new System.Drawing.Size(123, 23);
            this.btn_QueryPortfolio.TabIndex = 9;
            this.btn_QueryPortfolio.Text = "查看组合/单元";
            this.btn_QueryPortfolio.Click += new System.EventHandler(this.btn_QueryPortfolio_Click);
            // 
            // btn_OpenAccount
            // 
            this.btn_OpenAccount.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.btn_OpenAccount.Appearance.Options.UseBackColor = true;
            this.btn_OpenAccount.Location = new System.Drawing.Point(532, 91);
            this.btn_OpenAccount.Name = "btn_OpenAccount";
            this.btn_OpenAccount.Size = new System.Drawing.Size(123, 23);
            this.btn_OpenAccount.TabIndex = 11;
            this.btn_OpenAccount.Text = "开户/注册基金账户";
            this.btn_OpenAccount.Visible = false;
            this.btn_OpenAccount.Click += new System.EventHandler(this.btn_OpenAccount_Click);
            // 
            // btn_QueryAcc
            // 
            this.btn_QueryAcc.Location = new System.Drawing.Point(398, 91);
            this.btn_QueryAcc.Name = "btn_QueryAcc";
            this.btn_QueryAcc.Size = new System.Drawing.Size(123, 23);
            this.btn_QueryAcc.TabIndex = 10;
            this.btn_QueryAcc.Text = "查看账户信息";
            this.btn_QueryAcc.Click += new System.EventHandler(this.btn_QueryAcc_Click);
            // 
            // lb_AuditStateDisplayKey
            // 
            this.lb_AuditStateDisplayKey.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lb_AuditStateDisplayKey.Appearance.Options.UseFont = true;
            this.lb_AuditStateDisplayKey.Location = new System.Drawing.Point(3, 121);
            this.lb_AuditStateDisplayKey.Name = "lb_AuditStateDisplayKey";
            this.lb_AuditStateDisplayKey.Size = new System.Drawing.Size(42, 20);
            this.lb_AuditStateDisplayKey.TabIndex = 12;
            this.lb_AuditStateDisplayKey.Text = "状态：";
            // 
            // lb_AuditStateDisplayValue
            // 
            this.lb_AuditStateDisplayValue.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lb_AuditStateDisplayValue.Appearance.Options.UseFont = true;
            this.lb_AuditStateDisplayValue.Location = new System.Drawing.Point(138, 121);
            this.lb_AuditStateDisplayValue.Name = "lb_AuditStateDisplayValue";
            this.lb_AuditStateDisplayValue.Size = new System.Drawing.Size(0, 20);
            this.lb_AuditStateDisplayValue.TabIndex = 13;
            // 
            // lb_RefusalReasonKey
            // 
            this.lb_RefusalReasonKey.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lb_RefusalReasonKey.Appearance.Options.UseFont = true;
            this.lb_RefusalReasonKey.Location = new System.Drawing.Point(3, 145);
            this.lb_RefusalReasonKey.Name = "lb_RefusalReasonKey";
            this.lb_RefusalReasonKey.Size = new System.Drawing.Size(132, 20);
            this.lb_RefusalReasonKey.TabIndex = 14;
            this.lb_RefusalReasonKey.Text = "审核/复核失败原因：";
            this.lb_RefusalReasonKey.Visible = false;
            // 
            // lb_RefusalReasonValue
            // 
            this.lb_RefusalReasonValue.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.lb_RefusalReasonValue.Appearance.Options.UseFont = true;
            this.lb_RefusalReasonValue.Location = new System.Drawing.Point(138, 145);
            this.lb_RefusalReasonValue.Name = "lb_RefusalReasonValue";
            this.lb_RefusalReasonValue.Size = new System.Drawing.Size(0, 20);
            this.lb_RefusalReasonValue.TabIndex = 15;
            // 

            // TabProductInfo
            // 
            this.TabProductInfo.Appearance.Header.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabProductInfo.Appearance.Header.Options.UseFont = true;
            this.TabProductInfo.Appearance.Header.Options.UseTextOptions = true;
            this.TabProductInfo.Appearance.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TabProductInfo.Appearance.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TabProductInfo.Appearance.HeaderActive.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(154)))), ((int)(((byte)(255)))));
            this.TabProductInfo.Appearance.HeaderActive.Options.UseFont = true;
            this.TabProductInfo.Appearance.HeaderActive.Options.UseForeColor = true;
            this.TabProductInfo.Controls.Add(this.panelControl2);
            this.TabProductInfo.Name = "TabProductInfo";
            this.TabProductInfo.Size = new System.Drawing.Size(1064, 632);
            this.TabProductInfo.Text = "产品信息";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.LayoutCtl_Product);
            this.panelControl2.Controls.Add(this.LayoutCtl_Head);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(5);
            this.panelControl2.Size = new System.Drawing.Size(1064, 632);
            this.panelControl2.TabIndex = 4;
            // 
            // LayoutCtl_Product
            // 
            this.LayoutCtl_Product.Controls.Add(this.lb_PrdM_InstReprManageRange);
            this.LayoutCtl_Product.Dock = System.Windows.Forms.DockStyle.Fill;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}

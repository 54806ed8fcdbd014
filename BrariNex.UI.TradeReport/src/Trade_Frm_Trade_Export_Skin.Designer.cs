using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BrariNex.BusinessLogic.Report;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Export;

namespace BrariNex.UI.TradeReport
{
    #region Trade_Frm_Trade_Export
    public partial class Trade_Frm_Trade_Export_Skin : BaseForm
    {
        /// <summary>
        /// Designer layout for five export tabs; each tab pairs a date range, query and download
        /// button with a read-only grid bound to that format's entity type.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Trade_Frm_Trade_Export_Skin));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceChecked = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceChecked1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceDisabled1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancePressed1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition21 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition22 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition23 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition24 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition25 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition6 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceChecked2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceDisabled2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancePressed2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceChecked3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceDisabled3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancePressed3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition26 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition27 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition28 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition29 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition30 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition7 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceChecked4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceDisabled4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancePressed4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceChecked5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceDisabled5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancePressed5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition31 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition32 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition33 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition34 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition35 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition8 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceChecked6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceDisabled6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancePressed6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceChecked7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceDisabled7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancePressed7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition36 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition37 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition38 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition39 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition40 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition9 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceChecked8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceDisabled8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancePressed8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceChecked9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearanceDisabled9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearancePressed9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition41 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition42 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition43 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition44 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition45 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition10 = new DevExpress.XtraLayout.RowDefinition();
            this.tabPane_GZ = new DevExpress.XtraBars.Navigation.TabPane();
            this.tabNavigationPage_Yss25 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.customGridControl1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.trade_Ent_DataExportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customGridView1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductFundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecuteCfmNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeOfTargetFund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeOfTargetFundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClearApplicationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnQuery_Yss25 = new DevExpress.XtraEditors.SimpleButton();
            this.dtp_Yss25_End = new DevExpress.XtraEditors.DateEdit();
            this.dtp_Yss25_Start = new DevExpress.XtraEditors.DateEdit();
            this.btnDownload_Yss25 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage_HS26 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.customGridControl2 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.trade_Ent_032DataExportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customGridView2 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colTransactionCfmDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShortAppSheetNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinesscode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestProductcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestType1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeMarketNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundcode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNav = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmedVol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCharge1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQsSpeed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeWay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDYBondNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrokerageSalesSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepurchaseDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelationNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRelationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepurchaseDueAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRepurchaseCoupon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClearWay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOurAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClearInstitution = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAddTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassification1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnDownLoad_HS26 = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery_HS26 = new DevExpress.XtraEditors.SimpleButton();
            this.dtp_HS26_End = new DevExpress.XtraEditors.DateEdit();
            this.dtp_HS26_Start = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage_O32Deal = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.customGridControl3 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.trade_Ent_O32DealBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customGridView3 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colProductFundCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestType2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTradeMarket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelegateDirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNav1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmedVol1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCharge2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRollbackAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRaiseInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeOfTargetFund1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetFundPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetNAV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCfmVolOfTargetFund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChangeFee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOriginalCfmDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoneyArrivalDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetFundGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTargetFundInvestType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinancialEntryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecuteCfmNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.dtp_O32Deal_End = new DevExpress.XtraEditors.DateEdit();
            this.btnDownLoad_O32Deal = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery_O32Deal = new DevExpress.XtraEditors.SimpleButton();
            this.dtp_O32Deal_Start = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage_HS30 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.customGridControl4 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.trade_Ent_XdDataExportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customGridView4 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colAccountNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealMarket = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConFirmedVol2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConFirmedAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCharge3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCommission = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealDefend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRedemptionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShareHolderAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSeatNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.btnDownLoad_HS30 = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery_HS30 = new DevExpress.XtraEditors.SimpleButton();
            this.dtp_HS30_End = new DevExpress.XtraEditors.DateEdit();
            this.dtp_HS30_Start = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabNavigationPage_Yss45 = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.customGridControl5 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.trade_YSS4BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customGridView5 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colTransactionDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductFundCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestType4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundCode4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassification2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExecuteCfmNo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeOfTargetFund2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeOfTargetFundName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationVol2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCharge4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClearApplicationAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWanIncomeMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.btnDownLoad_YSS45 = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery_Yss45 = new DevExpress.XtraEditors.SimpleButton();
            this.dtp_Yss45_End = new DevExpress.XtraEditors.DateEdit();
            this.dtp_Yss45_Start = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnQueryO32 = new DevExpress.XtraEditors.SimpleButton();
            this.btnDownloadO32 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_GZ)).BeginInit();
            this.tabPane_GZ.SuspendLayout();
            this.tabNavigationPage_Yss25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_DataExportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss25_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss25_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss25_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss25_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.tabNavigationPage_HS26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_032DataExportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS26_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS26_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS26_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS26_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.tabNavigationPage_O32Deal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_O32DealBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_O32Deal_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_O32Deal_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_O32Deal_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_O32Deal_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            this.tabNavigationPage_HS30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_XdDataExportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS30_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS30_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS30_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS30_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.tabNavigationPage_Yss45.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_YSS4BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss45_End.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss45_End.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss45_Start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss45_Start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            this.SuspendLayout();
            //
            // tabPane_GZ
            //
            this.tabPane_GZ.AllowCollapse = DevExpress.Utils.DefaultBoolean.Default;
            this.tabPane_GZ.AppearanceButton.Normal.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tabPane_GZ.AppearanceButton.Normal.ForeColor = System.Drawing.Color.Gray;
            this.tabPane_GZ.AppearanceButton.Normal.Options.UseFont = true;
            this.tabPane_GZ.AppearanceButton.Normal.Options.UseForeColor = true;
            this.tabPane_GZ.AppearanceButton.Pressed.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tabPane_GZ.AppearanceButton.Pressed.Options.UseFont = true;
            this.tabPane_GZ.Controls.Add(this.tabNavigationPage_Yss25);
            this.tabPane_GZ.Controls.Add(this.tabNavigationPage_HS26);
            this.tabPane_GZ.Controls.Add(this.tabNavigationPage_O32Deal);
            this.tabPane_GZ.Controls.Add(this.tabNavigationPage_HS30);
            this.tabPane_GZ.Controls.Add(this.tabNavigationPage_Yss45);
            this.tabPane_GZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane_GZ.Location = new System.Drawing.Point(0, 0);
            this.tabPane_GZ.Name = "tabPane_GZ";
            this.tabPane_GZ.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage_Yss25,
            this.tabNavigationPage_HS26,
            this.tabNavigationPage_O32Deal,
            this.tabNavigationPage_HS30,
            this.tabNavigationPage_Yss45});
            this.tabPane_GZ.RegularSize = new System.Drawing.Size(800, 600);
            this.tabPane_GZ.SelectedPage = this.tabNavigationPage_Yss25;
            this.tabPane_GZ.Size = new System.Drawing.Size(800, 600);
            this.tabPane_GZ.TabIndex = 0;
            this.tabPane_GZ.Text = "tabPane1";
            this.tabPane_GZ.SelectedPageChanged += new DevExpress.XtraBars.Navigation.SelectedPageChangedEventHandler(this.TabPane_GZ_SelectedPageChanged);
            //
            // tabNavigationPage_Yss25
            //
            this.tabNavigationPage_Yss25.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage_Yss25.Caption = "赢时胜2.5估值文件导出";
            this.tabNavigationPage_Yss25.Controls.Add(this.customGridControl1);
            this.tabNavigationPage_Yss25.Controls.Add(this.layoutControl1);
            this.tabNavigationPage_Yss25.Name = "tabNavigationPage_Yss25";
            this.tabNavigationPage_Yss25.Size = new System.Drawing.Size(800, 569);
            //
            // customGridControl1
            //
            this.customGridControl1.CustomNavigator = false;
            this.customGridControl1.DataSource = this.trade_Ent_DataExportBindingSource;
            this.customGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridControl1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.customGridControl1.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.customGridControl1.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.customGridControl1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customGridControl1.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customGridControl1.Location = new System.Drawing.Point(0, 50);
            this.customGridControl1.MainView = this.customGridView1;
            this.customGridControl1.Name = "customGridControl1";
            this.customGridControl1.Size = new System.Drawing.Size(800, 519);
            this.customGridControl1.SplitPage = null;
            this.customGridControl1.TabIndex = 5;
            this.customGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView1});
            //
            // trade_Ent_DataExportBindingSource
            //
            this.trade_Ent_DataExportBindingSource.DataSource = typeof(BrariNex.BusinessLogic.TradeManager.Entity.Trade_Ent_DataExport);
            //
            // customGridView1
            //
            this.customGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransactionDate,
            this.colProductFundCode,
            this.colInvestType,
            this.colFundCode,
            this.colFundName,
            this.colClassification,
            this.colExecuteCfmNo,
            this.colBusinessName,
            this.colCodeOfTargetFund,
            this.colCodeOfTargetFundName,
            this.colApplicationAmount,
            this.colClearApplicationAmount,
            this.colApplicationVol,
            this.colCharge});
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView1.GridControl = this.customGridControl1;
            this.customGridView1.IsShowNoDataPrompt = false;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsBehavior.Editable = false;
            this.customGridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView1.OptionsCustomization.AllowFilter = false;
            this.customGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView1.OptionsMenu.EnableColumnMenu = false;
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView1.OptionsView.ColumnAutoWidth = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            this.customGridView1.OptionsView.ShowIndicator = false;
            this.customGridView1.PromptMsg = null;
            //
            // colTransactionDate
            //
            this.colTransactionDate.AppearanceCell.Options.UseTextOptions = true;
            this.colTransactionDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTransactionDate.Caption = "日期";
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 0;
            //
            // colProductFundCode
            //
            this.colProductFundCode.AppearanceCell.Options.UseTextOptions = true;
            this.colProductFundCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProductFundCode.Caption = "基金代码";
            this.colProductFundCode.FieldName = "ProductFundCode";
            this.colProductFundCode.MinWidth = 90;
            this.colProductFundCode.Name = "colProductFundCode";
            this.colProductFundCode.Visible = true;
            this.colProductFundCode.VisibleIndex = 1;
            this.colProductFundCode.Width = 90;
            //
            // colInvestType
            //
            this.colInvestType.AppearanceCell.Options.UseTextOptions = true;
            this.colInvestType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInvestType.Caption = "投资类型";
            this.colInvestType.FieldName = "InvestType";
            this.colInvestType.Name = "colInvestType";
            this.colInvestType.Visible = true;
            this.colInvestType.VisibleIndex = 2;
            //
            // colFundCode
            //
            this.colFundCode.AppearanceCell.Options.UseTextOptions = true;
            this.colFundCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundCode.Caption = "证券代码";
            this.colFundCode.FieldName = "FundCode";
            this.colFundCode.Name = "colFundCode";
            this.colFundCode.Visible = true;
            this.colFundCode.VisibleIndex = 3;
            //
            // colFundName
            //
            this.colFundName.AppearanceCell.Options.UseTextOptions = true;
            this.colFundName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundName.Caption = "证券名称";
            this.colFundName.FieldName = "FundName";
            this.colFundName.MinWidth = 135;
            this.colFundName.Name = "colFundName";
            this.colFundName.Visible = true;
            this.colFundName.VisibleIndex = 4;
            this.colFundName.Width = 135;
            //
            // colClassification
            //
            this.colClassification.AppearanceCell.Options.UseTextOptions = true;
            this.colClassification.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colClassification.Caption = "杂项分类";
            this.colClassification.FieldName = "Classification";
            this.colClassification.Name = "colClassification";
            this.colClassification.Visible = true;
            this.colClassification.VisibleIndex = 5;
            //
            // colExecuteCfmNo
            //
            this.colExecuteCfmNo.AppearanceCell.Options.UseTextOptions = true;
            this.colExecuteCfmNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExecuteCfmNo.Caption = "执行确认号";
            this.colExecuteCfmNo.FieldName = "ExecuteCfmNo";
            this.colExecuteCfmNo.Name = "colExecuteCfmNo";
            this.colExecuteCfmNo.Visible = true;
            this.colExecuteCfmNo.VisibleIndex = 6;
            this.colExecuteCfmNo.Width = 190;
            //
            // colBusinessName
            //
            this.colBusinessName.AppearanceCell.Options.UseTextOptions = true;
            this.colBusinessName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBusinessName.Caption = "业务类别";
            this.colBusinessName.FieldName = "BusinessName";
            this.colBusinessName.Name = "colBusinessName";
            this.colBusinessName.Visible = true;
            this.colBusinessName.VisibleIndex = 7;
            this.colBusinessName.Width = 160;
            //
            // colCodeOfTargetFund
            //
            this.colCodeOfTargetFund.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeOfTargetFund.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodeOfTargetFund.Caption = "转入证券代码";
            this.colCodeOfTargetFund.FieldName = "CodeOfTargetFund";
            this.colCodeOfTargetFund.Name = "colCodeOfTargetFund";
            this.colCodeOfTargetFund.Visible = true;
            this.colCodeOfTargetFund.VisibleIndex = 8;
            this.colCodeOfTargetFund.Width = 125;
            //
            // colCodeOfTargetFundName
            //
            this.colCodeOfTargetFundName.AppearanceCell.Options.UseTextOptions = true;
            this.colCodeOfTargetFundName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCodeOfTargetFundName.Caption = "转入证券名称";
            this.colCodeOfTargetFundName.FieldName = "CodeOfTargetFundName";
            this.colCodeOfTargetFundName.Name = "colCodeOfTargetFundName";
            this.colCodeOfTargetFundName.Visible = true;
            this.colCodeOfTargetFundName.VisibleIndex = 9;
            this.colCodeOfTargetFundName.Width = 125;
            //
            // colApplicationAmount
            //
            this.colApplicationAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colApplicationAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colApplicationAmount.Caption = "金额";
            this.colApplicationAmount.FieldName = "ApplicationAmount";
            this.colApplicationAmount.Name = "colApplicationAmount";
            this.colApplicationAmount.Visible = true;
            this.colApplicationAmount.VisibleIndex = 10;
            //
            // colClearApplicationAmount
            //
            this.colClearApplicationAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colClearApplicationAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colClearApplicationAmount.Caption = "清算金额";
            this.colClearApplicationAmount.FieldName = "ClearApplicationAmount";
            this.colClearApplicationAmount.Name = "colClearApplicationAmount";
            this.colClearApplicationAmount.Visible = true;
            this.colClearApplicationAmount.VisibleIndex = 11;
            //
            // colApplicationVol
            //
            this.colApplicationVol.AppearanceCell.Options.UseTextOptions = true;
            this.colApplicationVol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colApplicationVol.Caption = "数量";
            this.colApplicationVol.FieldName = "ApplicationVol";
            this.colApplicationVol.Name = "colApplicationVol";
            this.colApplicationVol.Visible = true;
            this.colApplicationVol.VisibleIndex = 12;
            //
            // colCharge
            //
            this.colCharge.AppearanceCell.Options.UseTextOptions = true;
            this.colCharge.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCharge.Caption = "费用";
            this.colCharge.FieldName = "Charge";
            this.colCharge.Name = "colCharge";
            this.colCharge.Visible = true;
            this.colCharge.VisibleIndex = 13;
            //
            // layoutControl1
            //
            this.layoutControl1.Controls.Add(this.btnQuery_Yss25);
            this.layoutControl1.Controls.Add(this.dtp_Yss25_End);
            this.layoutControl1.Controls.Add(this.dtp_Yss25_Start);
            this.layoutControl1.Controls.Add(this.btnDownload_Yss25);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(800, 50);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            //
            // btnQuery_Yss25
            //
            this.btnQuery_Yss25.AllowFocus = false;
            this.btnQuery_Yss25.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery_Yss25.ImageOptions.Image")));
            this.btnQuery_Yss25.Location = new System.Drawing.Point(375, 14);
            this.btnQuery_Yss25.Name = "btnQuery_Yss25";
            this.btnQuery_Yss25.Size = new System.Drawing.Size(70, 22);
            this.btnQuery_Yss25.StyleController = this.layoutControl1;
            this.btnQuery_Yss25.TabIndex = 1;
            this.btnQuery_Yss25.Text = "查询";
            this.btnQuery_Yss25.Click += new System.EventHandler(this.BtnQuery_Yss25_Click);
            //
            // dtp_Yss25_End
            //
            this.dtp_Yss25_End.EditValue = null;
            this.dtp_Yss25_End.Location = new System.Drawing.Point(225, 14);
            this.dtp_Yss25_End.Name = "dtp_Yss25_End";
            this.dtp_Yss25_End.Properties.AllowFocused = false;
            this.dtp_Yss25_End.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dtp_Yss25_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance, appearanceChecked, appearanceDisabled, appearancePressed, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_Yss25_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_Yss25_End.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtp_Yss25_End.Size = new System.Drawing.Size(140, 22);
            this.dtp_Yss25_End.StyleController = this.layoutControl1;
            this.dtp_Yss25_End.TabIndex = 2;
            //
            // dtp_Yss25_Start
            //
            this.dtp_Yss25_Start.EditValue = null;
            this.dtp_Yss25_Start.Location = new System.Drawing.Point(66, 14);
            this.dtp_Yss25_Start.Name = "dtp_Yss25_Start";
            this.dtp_Yss25_Start.Properties.AllowFocused = false;
            this.dtp_Yss25_Start.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dtp_Yss25_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance1, appearanceChecked1, appearanceDisabled1, appearancePressed1, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_Yss25_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_Yss25_Start.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtp_Yss25_Start.Size = new System.Drawing.Size(140, 22);
            this.dtp_Yss25_Start.StyleController = this.layoutControl1;
            this.dtp_Yss25_Start.TabIndex = 0;
            //
            // btnDownload_Yss25
            //
            this.btnDownload_Yss25.AllowFocus = false;
            this.btnDownload_Yss25.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownload_Yss25.ImageOptions.Image")));
            this.btnDownload_Yss25.Location = new System.Drawing.Point(455, 14);
            this.btnDownload_Yss25.Name = "btnDownload_Yss25";
            this.btnDownload_Yss25.Size = new System.Drawing.Size(70, 22);
            this.btnDownload_Yss25.StyleController = this.layoutControl1;
            this.btnDownload_Yss25.TabIndex = 1;
            this.btnDownload_Yss25.Text = "下载";
            this.btnDownload_Yss25.Click += new System.EventHandler(this.BtnDownload_Yss25_Click);
            //
            // layoutControlGroup1
            //
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem11,
            this.layoutControlItem5,
            this.layoutControlItem10});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Name = "Root";
            columnDefinition21.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition21.Width = 196D;
            columnDefinition22.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition22.Width = 164D;
            columnDefinition23.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition23.Width = 80D;
            columnDefinition24.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition24.Width = 80D;
            columnDefinition25.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition25.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition21,
            columnDefinition22,
            columnDefinition23,
            columnDefinition24,
            columnDefinition25});
            rowDefinition6.Height = 100D;
            rowDefinition6.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition6});
            this.layoutControlGroup1.Size = new System.Drawing.Size(800, 50);
            this.layoutControlGroup1.TextVisible = false;
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.btnQuery_Yss25;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem2.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.TrimClientAreaToControl = false;
            //
            // layoutControlItem11
            //
            this.layoutControlItem11.Control = this.dtp_Yss25_Start;
            this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem11.CustomizationFormText = "确认日期";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.layoutControlItem11.Size = new System.Drawing.Size(196, 30);
            this.layoutControlItem11.Text = "确认日期";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem11.TrimClientAreaToControl = false;
            //
            // layoutControlItem5
            //
            this.layoutControlItem5.Control = this.btnDownload_Yss25;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem5.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem5.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem5.Text = "layoutControlItem3";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            this.layoutControlItem5.TrimClientAreaToControl = false;
            //
            // layoutControlItem10
            //
            this.layoutControlItem10.Control = this.dtp_Yss25_End;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem10.CustomizationFormText = "~";
            this.layoutControlItem10.Location = new System.Drawing.Point(196, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(164, 30);
            this.layoutControlItem10.Text = "~";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem10.TextToControlDistance = 5;
            this.layoutControlItem10.TrimClientAreaToControl = false;
            //
            // tabNavigationPage_HS26
            //
            this.tabNavigationPage_HS26.BackgroundPadding = new System.Windows.Forms.Padding(0);
            this.tabNavigationPage_HS26.Caption = "恒生估值2.6导出";
            this.tabNavigationPage_HS26.Controls.Add(this.customGridControl2);
            this.tabNavigationPage_HS26.Controls.Add(this.layoutControl2);
            this.tabNavigationPage_HS26.Name = "tabNavigationPage_HS26";
            this.tabNavigationPage_HS26.Size = new System.Drawing.Size(800, 569);
            //
            // customGridControl2
            //
            this.customGridControl2.CustomNavigator = false;
            this.customGridControl2.DataSource = this.trade_Ent_032DataExportBindingSource;
            this.customGridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridControl2.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customGridControl2.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customGridControl2.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customGridControl2.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customGridControl2.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.customGridControl2.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.customGridControl2.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.customGridControl2.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.customGridControl2.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customGridControl2.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customGridControl2.Location = new System.Drawing.Point(0, 50);
            this.customGridControl2.MainView = this.customGridView2;
            this.customGridControl2.Name = "customGridControl2";
            this.customGridControl2.Size = new System.Drawing.Size(800, 519);
            this.customGridControl2.SplitPage = null;
            this.customGridControl2.TabIndex = 6;
            this.customGridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView2});
            //
            // trade_Ent_032DataExportBindingSource
            //
            this.trade_Ent_032DataExportBindingSource.DataSource = typeof(BrariNex.BusinessLogic.TradeManager.Entity.Trade_Ent_032DataExport);
            //
            // customGridView2
            //
            this.customGridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView2.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransactionCfmDate,
            this.colShortAppSheetNo,
            this.colBusinesscode,
            this.colInvestProductcode,
            this.colUnitId,
            this.colInvestType1,
            this.colTradeMarketNo,
            this.colFundcode1,
            this.colApplicationAmount1,
            this.colNav,
            this.colConfirmedVol,
            this.colCharge1,
            this.colCurrencyType,
            this.colQsSpeed,
            this.colTradeWay,
            this.colDYBondNum,
            this.colBalanceFee,
            this.colTransferFee,
            this.colBusinessRemark,
            this.colBrokerageSalesSign,
            this.colRepurchaseDays,
            this.colRelationNo,
            this.colRelationDate,
            this.colRepurchaseDueAmount,
            this.colRepurchaseCoupon,
            this.colClearWay,
            this.colOurAccount,
            this.colClearInstitution,
            this.colInterest,
            this.colIsAddTax,
            this.colTaxPercentage,
            this.colClassification1});
            this.customGridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView2.GridControl = this.customGridControl2;
            this.customGridView2.IsShowNoDataPrompt = false;
            this.customGridView2.Name = "customGridView2";
            this.customGridView2.OptionsBehavior.Editable = false;
            this.customGridView2.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView2.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView2.OptionsCustomization.AllowFilter = false;
            this.customGridView2.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView2.OptionsMenu.EnableColumnMenu = false;
            this.customGridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView2.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView2.OptionsView.ColumnAutoWidth = false;
            this.customGridView2.OptionsView.ShowGroupPanel = false;
            this.customGridView2.OptionsView.ShowIndicator = false;
            this.customGridView2.PromptMsg = null;
            //
            // colTransactionCfmDate
            //
            this.colTransactionCfmDate.AppearanceCell.Options.UseTextOptions = true;
            this.colTransactionCfmDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTransactionCfmDate.Caption = "fsrq";
            this.colTransactionCfmDate.FieldName = "TransactionCfmDate";
            this.colTransactionCfmDate.Name = "colTransactionCfmDate";
            this.colTransactionCfmDate.Visible = true;
            this.colTransactionCfmDate.VisibleIndex = 0;
            //
            // colShortAppSheetNo
            //
            this.colShortAppSheetNo.AppearanceCell.Options.UseTextOptions = true;
            this.colShortAppSheetNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colShortAppSheetNo.Caption = "lsxh";
            this.colShortAppSheetNo.FieldName = "ShortAppSheetNo";
            this.colShortAppSheetNo.Name = "colShortAppSheetNo";
            this.colShortAppSheetNo.Visible = true;
            this.colShortAppSheetNo.VisibleIndex = 1;
            //
            // colBusinesscode
            //
            this.colBusinesscode.AppearanceCell.Options.UseTextOptions = true;
            this.colBusinesscode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBusinesscode.Caption = "ywdm";
            this.colBusinesscode.FieldName = "Businesscode";
            this.colBusinesscode.Name = "colBusinesscode";
            this.colBusinesscode.Visible = true;
            this.colBusinesscode.VisibleIndex = 2;
            //
            // colInvestProductcode
            //
            this.colInvestProductcode.AppearanceCell.Options.UseTextOptions = true;
            this.colInvestProductcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInvestProductcode.Caption = "jjdm";
            this.colInvestProductcode.FieldName = "InvestProductcode";
            this.colInvestProductcode.Name = "colInvestProductcode";
            this.colInvestProductcode.Visible = true;
            this.colInvestProductcode.VisibleIndex = 3;
            //
            // colUnitId
            //
            this.colUnitId.AppearanceCell.Options.UseTextOptions = true;
            this.colUnitId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUnitId.Caption = "zcdybh";
            this.colUnitId.FieldName = "UnitId";
            this.colUnitId.Name = "colUnitId";
            this.colUnitId.Visible = true;
            this.colUnitId.VisibleIndex = 4;
            //
            // colInvestType1
            //
            this.colInvestType1.AppearanceCell.Options.UseTextOptions = true;
            this.colInvestType1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInvestType1.Caption = "tzlx";
            this.colInvestType1.FieldName = "InvestType";
            this.colInvestType1.Name = "colInvestType1";
            this.colInvestType1.Visible = true;
            this.colInvestType1.VisibleIndex = 5;
            //
            // colTradeMarketNo
            //
            this.colTradeMarketNo.AppearanceCell.Options.UseTextOptions = true;
            this.colTradeMarketNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTradeMarketNo.Caption = "jyscbh";
            this.colTradeMarketNo.FieldName = "TradeMarketNo";
            this.colTradeMarketNo.Name = "colTradeMarketNo";
            this.colTradeMarketNo.Visible = true;
            this.colTradeMarketNo.VisibleIndex = 6;
            //
            // colFundcode1
            //
            this.colFundcode1.AppearanceCell.Options.UseTextOptions = true;
            this.colFundcode1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundcode1.Caption = "sbdm";
            this.colFundcode1.FieldName = "Fundcode";
            this.colFundcode1.Name = "colFundcode1";
            this.colFundcode1.Visible = true;
            this.colFundcode1.VisibleIndex = 7;
            //
            // colApplicationAmount1
            //
            this.colApplicationAmount1.AppearanceCell.Options.UseTextOptions = true;
            this.colApplicationAmount1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colApplicationAmount1.Caption = "cjje";
            this.colApplicationAmount1.FieldName = "ApplicationAmount";
            this.colApplicationAmount1.Name = "colApplicationAmount1";
            this.colApplicationAmount1.Visible = true;
            this.colApplicationAmount1.VisibleIndex = 8;
            //
            // colNav
            //
            this.colNav.AppearanceCell.Options.UseTextOptions = true;
            this.colNav.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNav.Caption = "cjjg";
            this.colNav.FieldName = "Nav";
            this.colNav.Name = "colNav";
            this.colNav.Visible = true;
            this.colNav.VisibleIndex = 9;
            //
            // colConfirmedVol
            //
            this.colConfirmedVol.AppearanceCell.Options.UseTextOptions = true;
            this.colConfirmedVol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colConfirmedVol.Caption = "cjsl";
            this.colConfirmedVol.FieldName = "ConfirmedVol";
            this.colConfirmedVol.Name = "colConfirmedVol";
            this.colConfirmedVol.Visible = true;
            this.colConfirmedVol.VisibleIndex = 10;
            //
            // colCharge1
            //
            this.colCharge1.AppearanceCell.Options.UseTextOptions = true;
            this.colCharge1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCharge1.Caption = "zsf";
            this.colCharge1.FieldName = "Charge";
            this.colCharge1.Name = "colCharge1";
            this.colCharge1.Visible = true;
            this.colCharge1.VisibleIndex = 11;
            //
            // colCurrencyType
            //
            this.colCurrencyType.AppearanceCell.Options.UseTextOptions = true;
            this.colCurrencyType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCurrencyType.Caption = "bz";
            this.colCurrencyType.FieldName = "CurrencyType";
            this.colCurrencyType.Name = "colCurrencyType";
            this.colCurrencyType.Visible = true;
            this.colCurrencyType.VisibleIndex = 12;
            //
            // colQsSpeed
            //
            this.colQsSpeed.AppearanceCell.Options.UseTextOptions = true;
            this.colQsSpeed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colQsSpeed.Caption = "qssd";
            this.colQsSpeed.FieldName = "QsSpeed";
            this.colQsSpeed.Name = "colQsSpeed";
            this.colQsSpeed.Visible = true;
            this.colQsSpeed.VisibleIndex = 13;
            //
            // colTradeWay
            //
            this.colTradeWay.AppearanceCell.Options.UseTextOptions = true;
            this.colTradeWay.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTradeWay.Caption = "jyfs";
            this.colTradeWay.FieldName = "TradeWay";
            this.colTradeWay.Name = "colTradeWay";
            this.colTradeWay.Visible = true;
            this.colTradeWay.VisibleIndex = 14;
            //
            // colDYBondNum
            //
            this.colDYBondNum.AppearanceCell.Options.UseTextOptions = true;
            this.colDYBondNum.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDYBondNum.Caption = "dyqgs";
            this.colDYBondNum.FieldName = "DYBondNum";
            this.colDYBondNum.Name = "colDYBondNum";
            this.colDYBondNum.Visible = true;
            this.colDYBondNum.VisibleIndex = 15;
            //
            // colBalanceFee
            //
            this.colBalanceFee.AppearanceCell.Options.UseTextOptions = true;
            this.colBalanceFee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBalanceFee.Caption = "jsf";
            this.colBalanceFee.FieldName = "BalanceFee";
            this.colBalanceFee.Name = "colBalanceFee";
            this.colBalanceFee.Visible = true;
            this.colBalanceFee.VisibleIndex = 16;
            //
            // colTransferFee
            //
            this.colTransferFee.AppearanceCell.Options.UseTextOptions = true;
            this.colTransferFee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTransferFee.Caption = "ghf";
            this.colTransferFee.FieldName = "TransferFee";
            this.colTransferFee.Name = "colTransferFee";
            this.colTransferFee.Visible = true;
            this.colTransferFee.VisibleIndex = 17;
            this.colTransferFee.Width = 100;
            //
            // colBusinessRemark
            //
            this.colBusinessRemark.AppearanceCell.Options.UseTextOptions = true;
            this.colBusinessRemark.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBusinessRemark.Caption = "ywsm";
            this.colBusinessRemark.FieldName = "BusinessRemark";
            this.colBusinessRemark.Name = "colBusinessRemark";
            this.colBusinessRemark.Visible = true;
            this.colBusinessRemark.VisibleIndex = 18;
            //
            // colBrokerageSalesSign
            //
            this.colBrokerageSalesSign.AppearanceCell.Options.UseTextOptions = true;
            this.colBrokerageSalesSign.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBrokerageSalesSign.Caption = "qsdxbz";
            this.colBrokerageSalesSign.FieldName = "BrokerageSalesSign";
            this.colBrokerageSalesSign.Name = "colBrokerageSalesSign";
            this.colBrokerageSalesSign.Visible = true;
            this.colBrokerageSalesSign.VisibleIndex = 19;
            this.colBrokerageSalesSign.Width = 100;
            //
            // colRepurchaseDays
            //
            this.colRepurchaseDays.AppearanceCell.Options.UseTextOptions = true;
            this.colRepurchaseDays.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepurchaseDays.Caption = "hgts";
            this.colRepurchaseDays.FieldName = "RepurchaseDays";
            this.colRepurchaseDays.Name = "colRepurchaseDays";
            this.colRepurchaseDays.Visible = true;
            this.colRepurchaseDays.VisibleIndex = 20;
            this.colRepurchaseDays.Width = 100;
            //
            // colRelationNo
            //
            this.colRelationNo.AppearanceCell.Options.UseTextOptions = true;
            this.colRelationNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRelationNo.Caption = "glbh";
            this.colRelationNo.FieldName = "RelationNo";
            this.colRelationNo.Name = "colRelationNo";
            this.colRelationNo.Visible = true;
            this.colRelationNo.VisibleIndex = 21;
            this.colRelationNo.Width = 100;
            //
            // colRelationDate
            //
            this.colRelationDate.AppearanceCell.Options.UseTextOptions = true;
            this.colRelationDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRelationDate.Caption = "glrq";
            this.colRelationDate.FieldName = "RelationDate";
            this.colRelationDate.Name = "colRelationDate";
            this.colRelationDate.Visible = true;
            this.colRelationDate.VisibleIndex = 23;
            //
            // colRepurchaseDueAmount
            //
            this.colRepurchaseDueAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colRepurchaseDueAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepurchaseDueAmount.Caption = "dqje";
            this.colRepurchaseDueAmount.FieldName = "RepurchaseDueAmount";
            this.colRepurchaseDueAmount.Name = "colRepurchaseDueAmount";
            this.colRepurchaseDueAmount.Visible = true;
            this.colRepurchaseDueAmount.VisibleIndex = 22;
            //
            // colRepurchaseCoupon
            //
            this.colRepurchaseCoupon.AppearanceCell.Options.UseTextOptions = true;
            this.colRepurchaseCoupon.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRepurchaseCoupon.Caption = "hgbdqdm";
            this.colRepurchaseCoupon.FieldName = "RepurchaseCoupon";
            this.colRepurchaseCoupon.Name = "colRepurchaseCoupon";
            this.colRepurchaseCoupon.Visible = true;
            this.colRepurchaseCoupon.VisibleIndex = 24;
            //
            // colClearWay
            //
            this.colClearWay.AppearanceCell.Options.UseTextOptions = true;
            this.colClearWay.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colClearWay.Caption = "jsfs";
            this.colClearWay.FieldName = "ClearWay";
            this.colClearWay.Name = "colClearWay";
            this.colClearWay.Visible = true;
            this.colClearWay.VisibleIndex = 25;
            //
            // colOurAccount
            //
            this.colOurAccount.AppearanceCell.Options.UseTextOptions = true;
            this.colOurAccount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOurAccount.Caption = "bfzh";
            this.colOurAccount.FieldName = "OurAccount";
            this.colOurAccount.Name = "colOurAccount";
            this.colOurAccount.Visible = true;
            this.colOurAccount.VisibleIndex = 26;
            //
            // colClearInstitution
            //
            this.colClearInstitution.AppearanceCell.Options.UseTextOptions = true;
            this.colClearInstitution.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colClearInstitution.Caption = "jsjg";
            this.colClearInstitution.FieldName = "ClearInstitution";
            this.colClearInstitution.Name = "colClearInstitution";
            this.colClearInstitution.Visible = true;
            this.colClearInstitution.VisibleIndex = 27;
            //
            // colInterest
            //
            this.colInterest.AppearanceCell.Options.UseTextOptions = true;
            this.colInterest.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colInterest.Caption = "lx";
            this.colInterest.FieldName = "Interest";
            this.colInterest.Name = "colInterest";
            this.colInterest.Visible = true;
            this.colInterest.VisibleIndex = 28;
            //
            // colIsAddTax
            //
            this.colIsAddTax.AppearanceCell.Options.UseTextOptions = true;
            this.colIsAddTax.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsAddTax.Caption = "sfjtzzs";
            this.colIsAddTax.FieldName = "IsAddTax";
            this.colIsAddTax.Name = "colIsAddTax";
            this.colIsAddTax.Visible = true;
            this.colIsAddTax.VisibleIndex = 29;
            //
            // colTaxPercentage
            //
            this.colTaxPercentage.AppearanceCell.Options.UseTextOptions = true;
            this.colTaxPercentage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTaxPercentage.Caption = "zzsjtbl";
            this.colTaxPercentage.FieldName = "TaxPercentage";
            this.colTaxPercentage.Name = "colTaxPercentage";
            this.colTaxPercentage.Visible = true;
            this.colTaxPercentage.VisibleIndex = 30;
            //
            // colClassification1
            //
            this.colClassification1.AppearanceCell.Options.UseTextOptions = true;
            this.colClassification1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colClassification1.Caption = "zqlb";
            this.colClassification1.FieldName = "Classification";
            this.colClassification1.Name = "colClassification1";
            this.colClassification1.Visible = true;
            this.colClassification1.VisibleIndex = 31;
            //
            // layoutControl2
            //
            this.layoutControl2.Controls.Add(this.btnDownLoad_HS26);
            this.layoutControl2.Controls.Add(this.btnQuery_HS26);
            this.layoutControl2.Controls.Add(this.dtp_HS26_End);
            this.layoutControl2.Controls.Add(this.dtp_HS26_Start);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(848, 0, 650, 400);
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(800, 50);
            this.layoutControl2.TabIndex = 5;
            this.layoutControl2.Text = "layoutControl2";
            //
            // btnDownLoad_HS26
            //
            this.btnDownLoad_HS26.AllowFocus = false;
            this.btnDownLoad_HS26.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownLoad_HS26.ImageOptions.Image")));
            this.btnDownLoad_HS26.Location = new System.Drawing.Point(452, 14);
            this.btnDownLoad_HS26.Name = "btnDownLoad_HS26";
            this.btnDownLoad_HS26.Size = new System.Drawing.Size(76, 22);
            this.btnDownLoad_HS26.StyleController = this.layoutControl2;
            this.btnDownLoad_HS26.TabIndex = 6;
            this.btnDownLoad_HS26.Text = "下载";
            this.btnDownLoad_HS26.Click += new System.EventHandler(this.BtnDownload_HS26_Click);
            //
            // btnQuery_HS26
            //
            this.btnQuery_HS26.AllowFocus = false;
            this.btnQuery_HS26.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery_HS26.ImageOptions.Image")));
            this.btnQuery_HS26.Location = new System.Drawing.Point(372, 14);
            this.btnQuery_HS26.Name = "btnQuery_HS26";
            this.btnQuery_HS26.Size = new System.Drawing.Size(76, 22);
            this.btnQuery_HS26.StyleController = this.layoutControl2;
            this.btnQuery_HS26.TabIndex = 5;
            this.btnQuery_HS26.Text = "查询";
            this.btnQuery_HS26.Click += new System.EventHandler(this.BtnQuery_HS26_Click);
            //
            // dtp_HS26_End
            //
            this.dtp_HS26_End.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtp_HS26_End.EditValue = null;
            this.dtp_HS26_End.Location = new System.Drawing.Point(222, 14);
            this.dtp_HS26_End.Name = "dtp_HS26_End";
            this.dtp_HS26_End.Properties.AllowFocused = false;
            this.dtp_HS26_End.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            editorButtonImageOptions3.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dtp_HS26_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance2, appearanceChecked2, appearanceDisabled2, appearancePressed2, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_HS26_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_HS26_End.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtp_HS26_End.Size = new System.Drawing.Size(146, 22);
            this.dtp_HS26_End.StyleController = this.layoutControl2;
            this.dtp_HS26_End.TabIndex = 4;
            //
            // dtp_HS26_Start
            //
            this.dtp_HS26_Start.EditValue = null;
            this.dtp_HS26_Start.Location = new System.Drawing.Point(66, 14);
            this.dtp_HS26_Start.Name = "dtp_HS26_Start";
            this.dtp_HS26_Start.Properties.AllowFocused = false;
            this.dtp_HS26_Start.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            editorButtonImageOptions4.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dtp_HS26_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance3, appearanceChecked3, appearanceDisabled3, appearancePressed3, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_HS26_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_HS26_Start.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtp_HS26_Start.Size = new System.Drawing.Size(140, 22);
            this.dtp_HS26_Start.StyleController = this.layoutControl2;
            this.dtp_HS26_Start.TabIndex = 0;
            //
            // layoutControlGroup2
            //
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem1});
            this.layoutControlGroup2.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup2.Name = "Root";
            columnDefinition26.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition26.Width = 196D;
            columnDefinition27.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition27.Width = 164D;
            columnDefinition28.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition28.Width = 80D;
            columnDefinition29.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition29.Width = 80D;
            columnDefinition30.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition30.Width = 100D;
            this.layoutControlGroup2.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition26,
            columnDefinition27,
            columnDefinition28,
            columnDefinition29,
            columnDefinition30});
            rowDefinition7.Height = 100D;
            rowDefinition7.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup2.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition7});
            this.layoutControlGroup2.Size = new System.Drawing.Size(800, 50);
            this.layoutControlGroup2.TextVisible = false;
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.dtp_HS26_End;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem3.CustomizationFormText = "~";
            this.layoutControlItem3.Location = new System.Drawing.Point(196, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.Size = new System.Drawing.Size(164, 30);
            this.layoutControlItem3.Text = "~";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem3.TextToControlDistance = 5;
            this.layoutControlItem3.TrimClientAreaToControl = false;
            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.btnQuery_HS26;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem4.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem4.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.TrimClientAreaToControl = false;
            //
            // layoutControlItem6
            //
            this.layoutControlItem6.Control = this.btnDownLoad_HS26;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem6.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem6.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.TrimClientAreaToControl = false;
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.dtp_HS26_Start;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem1.CustomizationFormText = "确认日期";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 0, 2, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(196, 30);
            this.layoutControlItem1.Text = "确认日期";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem1.TrimClientAreaToControl = false;
            //
            // tabNavigationPage_O32Deal
            //
            this.tabNavigationPage_O32Deal.Caption = "O32成交文件导出";
            this.tabNavigationPage_O32Deal.Controls.Add(this.customGridControl3);
            this.tabNavigationPage_O32Deal.Controls.Add(this.layoutControl3);
            this.tabNavigationPage_O32Deal.Name = "tabNavigationPage_O32Deal";
            this.tabNavigationPage_O32Deal.Size = new System.Drawing.Size(800, 569);
            //
            // customGridControl3
            //
            this.customGridControl3.CustomNavigator = false;
            this.customGridControl3.DataSource = this.trade_Ent_O32DealBindingSource;
            this.customGridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridControl3.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customGridControl3.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customGridControl3.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customGridControl3.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customGridControl3.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.customGridControl3.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.customGridControl3.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.customGridControl3.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.customGridControl3.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.customGridControl3.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.customGridControl3.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customGridControl3.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customGridControl3.Location = new System.Drawing.Point(0, 50);
            this.customGridControl3.MainView = this.customGridView3;
            this.customGridControl3.Name = "customGridControl3";
            this.customGridControl3.Size = new System.Drawing.Size(800, 519);
            this.customGridControl3.SplitPage = null;
            this.customGridControl3.TabIndex = 1;
            this.customGridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView3});
            //
            // customGridView3
            //
            this.customGridView3.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView3.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView3.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductFundCode1,
            this.colGroupNo,
            this.colInvestType2,
            this.colTradeMarket,
            this.colFundCode2,
            this.colDelegateDirection,
            this.colNav1,
            this.colConfirmedVol1,
            this.colConfirmedAmount,
            this.colCharge2,
            this.colRollbackAmount,
            this.colRaiseInterest,
            this.colCodeOfTargetFund1,
            this.colTargetFundPrice,
            this.colTargetNAV,
            this.colCfmVolOfTargetFund,
            this.colChangeFee,
            this.colOriginalCfmDate,
            this.colMoneyArrivalDate,
            this.colTargetFundGroupCode,
            this.colTargetFundInvestType,
            this.colFinancialEntryDate,
            this.colTransactionDate1,
            this.colExecuteCfmNo1});
            this.customGridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView3.GridControl = this.customGridControl3;
            this.customGridView3.IsShowNoDataPrompt = false;
            this.customGridView3.Name = "customGridView3";
            this.customGridView3.OptionsBehavior.Editable = false;
            this.customGridView3.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView3.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView3.OptionsCustomization.AllowFilter = false;
            this.customGridView3.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView3.OptionsMenu.EnableColumnMenu = false;
            this.customGridView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView3.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView3.OptionsView.ColumnAutoWidth = false;
            this.customGridView3.OptionsView.ShowGroupPanel = false;
            this.customGridView3.OptionsView.ShowIndicator = false;
            this.customGridView3.PromptMsg = null;
            //
            // colProductFundCode1
            //
            this.colProductFundCode1.Caption = "基金代码";
            this.colProductFundCode1.FieldName = "ProductFundCode";
            this.colProductFundCode1.Name = "colProductFundCode1";
            this.colProductFundCode1.Visible = true;
            this.colProductFundCode1.VisibleIndex = 0;
            //
            // colGroupNo
            //
            this.colGroupNo.Caption = "组合编号";
            this.colGroupNo.FieldName = "GroupNo";
            this.colGroupNo.Name = "colGroupNo";
            this.colGroupNo.Visible = true;
            this.colGroupNo.VisibleIndex = 1;
            //
            // colInvestType2
            //
            this.colInvestType2.Caption = "投资类型";
            this.colInvestType2.FieldName = "InvestType";
            this.colInvestType2.Name = "colInvestType2";
            this.colInvestType2.Visible = true;
            this.colInvestType2.VisibleIndex = 2;
            //
            // colTradeMarket
            //
            this.colTradeMarket.Caption = "交易市场";
            this.colTradeMarket.FieldName = "TradeMarket";
            this.colTradeMarket.Name = "colTradeMarket";
            this.colTradeMarket.Visible = true;
            this.colTradeMarket.VisibleIndex = 3;
            //
            // colFundCode2
            //
            this.colFundCode2.Caption = "证券代码";
            this.colFundCode2.FieldName = "FundCode";
            this.colFundCode2.Name = "colFundCode2";
            this.colFundCode2.Visible = true;
            this.colFundCode2.VisibleIndex = 4;
            //
            // colDelegateDirection
            //
            this.colDelegateDirection.Caption = "委托方向";
            this.colDelegateDirection.FieldName = "DelegateDirection";
            this.colDelegateDirection.Name = "colDelegateDirection";
            this.colDelegateDirection.Visible = true;
            this.colDelegateDirection.VisibleIndex = 5;
            //
            // colNav1
            //
            this.colNav1.Caption = "确认净值";
            this.colNav1.FieldName = "Nav";
            this.colNav1.Name = "colNav1";
            this.colNav1.Visible = true;
            this.colNav1.VisibleIndex = 6;
            //
            // colConfirmedVol1
            //
            this.colConfirmedVol1.Caption = "确认份额";
            this.colConfirmedVol1.FieldName = "ConfirmedVol";
            this.colConfirmedVol1.Name = "colConfirmedVol1";
            this.colConfirmedVol1.Visible = true;
            this.colConfirmedVol1.VisibleIndex = 7;
            //
            // colConfirmedAmount
            //
            this.colConfirmedAmount.Caption = "确认金额";
            this.colConfirmedAmount.FieldName = "ConfirmedAmount";
            this.colConfirmedAmount.Name = "colConfirmedAmount";
            this.colConfirmedAmount.Visible = true;
            this.colConfirmedAmount.VisibleIndex = 8;
            //
            // colCharge2
            //
            this.colCharge2.Caption = "确认费用";
            this.colCharge2.FieldName = "Charge";
            this.colCharge2.Name = "colCharge2";
            this.colCharge2.Visible = true;
            this.colCharge2.VisibleIndex = 9;
            //
            // colRollbackAmount
            //
            this.colRollbackAmount.Caption = "退款金额";
            this.colRollbackAmount.FieldName = "RollbackAmount";
            this.colRollbackAmount.Name = "colRollbackAmount";
            this.colRollbackAmount.Visible = true;
            this.colRollbackAmount.VisibleIndex = 10;
            //
            // colRaiseInterest
            //
            this.colRaiseInterest.Caption = "返还利息";
            this.colRaiseInterest.FieldName = "RaiseInterest";
            this.colRaiseInterest.Name = "colRaiseInterest";
            this.colRaiseInterest.Visible = true;
            this.colRaiseInterest.VisibleIndex = 11;
            //
            // colCodeOfTargetFund1
            //
            this.colCodeOfTargetFund1.Caption = "转入代码";
            this.colCodeOfTargetFund1.FieldName = "CodeOfTargetFund";
            this.colCodeOfTargetFund1.Name = "colCodeOfTargetFund1";
            this.colCodeOfTargetFund1.Visible = true;
            this.colCodeOfTargetFund1.VisibleIndex = 12;
            //
            // colTargetFundPrice
            //
            this.colTargetFundPrice.Caption = "转入金额";
            this.colTargetFundPrice.FieldName = "TargetFundPrice";
            this.colTargetFundPrice.Name = "colTargetFundPrice";
            this.colTargetFundPrice.Visible = true;
            this.colTargetFundPrice.VisibleIndex = 13;
            //
            // colTargetNAV
            //
            this.colTargetNAV.Caption = "转入净值";
            this.colTargetNAV.FieldName = "TargetNAV";
            this.colTargetNAV.Name = "colTargetNAV";
            this.colTargetNAV.Visible = true;
            this.colTargetNAV.VisibleIndex = 14;
            //
            // colCfmVolOfTargetFund
            //
            this.colCfmVolOfTargetFund.Caption = "转入份额";
            this.colCfmVolOfTargetFund.FieldName = "CfmVolOfTargetFund";
            this.colCfmVolOfTargetFund.Name = "colCfmVolOfTargetFund";
            this.colCfmVolOfTargetFund.Visible = true;
            this.colCfmVolOfTargetFund.VisibleIndex = 15;
            //
            // colChangeFee
            //
            this.colChangeFee.Caption = "转入费用";
            this.colChangeFee.FieldName = "ChangeFee";
            this.colChangeFee.Name = "colChangeFee";
            this.colChangeFee.Visible = true;
            this.colChangeFee.VisibleIndex = 16;
            //
            // colOriginalCfmDate
            //
            this.colOriginalCfmDate.Caption = "TA确认日期";
            this.colOriginalCfmDate.FieldName = "OriginalCfmDate";
            this.colOriginalCfmDate.MinWidth = 25;
            this.colOriginalCfmDate.Name = "colOriginalCfmDate";
            this.colOriginalCfmDate.Visible = true;
            this.colOriginalCfmDate.VisibleIndex = 17;
            this.colOriginalCfmDate.Width = 90;
            //
            // colMoneyArrivalDate
            //
            this.colMoneyArrivalDate.Caption = "到账日期";
            this.colMoneyArrivalDate.FieldName = "MoneyArrivalDate";
            this.colMoneyArrivalDate.Name = "colMoneyArrivalDate";
            this.colMoneyArrivalDate.Visible = true;
            this.colMoneyArrivalDate.VisibleIndex = 18;
            this.colMoneyArrivalDate.Width = 90;
            //
            // colTargetFundGroupCode
            //
            this.colTargetFundGroupCode.Caption = "转入组合编号";
            this.colTargetFundGroupCode.FieldName = "TargetFundGroupCode";
            this.colTargetFundGroupCode.MinWidth = 25;
            this.colTargetFundGroupCode.Name = "colTargetFundGroupCode";
            this.colTargetFundGroupCode.Visible = true;
            this.colTargetFundGroupCode.VisibleIndex = 19;
            this.colTargetFundGroupCode.Width = 100;
            //
            // colTargetFundInvestType
            //
            this.colTargetFundInvestType.Caption = "转入投资类型";
            this.colTargetFundInvestType.FieldName = "TargetFundInvestType";
            this.colTargetFundInvestType.MinWidth = 25;
            this.colTargetFundInvestType.Name = "colTargetFundInvestType";
            this.colTargetFundInvestType.Visible = true;
            this.colTargetFundInvestType.VisibleIndex = 20;
            this.colTargetFundInvestType.Width = 100;
            //
            // colFinancialEntryDate
            //
            this.colFinancialEntryDate.Caption = "财务入账信息";
            this.colFinancialEntryDate.FieldName = "FinancialEntryDate";
            this.colFinancialEntryDate.MinWidth = 25;
            this.colFinancialEntryDate.Name = "colFinancialEntryDate";
            this.colFinancialEntryDate.Visible = true;
            this.colFinancialEntryDate.VisibleIndex = 21;
            this.colFinancialEntryDate.Width = 100;
            //
            // colTransactionDate1
            //
            this.colTransactionDate1.Caption = "交易日期";
            this.colTransactionDate1.FieldName = "TransactionDate";
            this.colTransactionDate1.Name = "colTransactionDate1";
            this.colTransactionDate1.Visible = true;
            this.colTransactionDate1.VisibleIndex = 22;
            this.colTransactionDate1.Width = 90;
            //
            // colExecuteCfmNo1
            //
            this.colExecuteCfmNo1.Caption = "执行确认号";
            this.colExecuteCfmNo1.FieldName = "ExecuteCfmNo";
            this.colExecuteCfmNo1.MinWidth = 160;
            this.colExecuteCfmNo1.Name = "colExecuteCfmNo1";
            this.colExecuteCfmNo1.Visible = true;
            this.colExecuteCfmNo1.VisibleIndex = 23;
            this.colExecuteCfmNo1.Width = 160;
            //
            // layoutControl3
            //
            this.layoutControl3.Controls.Add(this.dtp_O32Deal_End);
            this.layoutControl3.Controls.Add(this.btnDownLoad_O32Deal);
            this.layoutControl3.Controls.Add(this.btnQuery_O32Deal);
            this.layoutControl3.Controls.Add(this.dtp_O32Deal_Start);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(800, 50);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            //
            // dtp_O32Deal_End
            //
            this.dtp_O32Deal_End.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtp_O32Deal_End.EditValue = null;
            this.dtp_O32Deal_End.Location = new System.Drawing.Point(222, 14);
            this.dtp_O32Deal_End.Name = "dtp_O32Deal_End";
            this.dtp_O32Deal_End.Properties.AllowFocused = false;
            this.dtp_O32Deal_End.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            this.dtp_O32Deal_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance4, appearanceChecked4, appearanceDisabled4, appearancePressed4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_O32Deal_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_O32Deal_End.Size = new System.Drawing.Size(146, 22);
            this.dtp_O32Deal_End.StyleController = this.layoutControl3;
            this.dtp_O32Deal_End.TabIndex = 18;
            //
            // btnDownLoad_O32Deal
            //
            this.btnDownLoad_O32Deal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownLoad_O32Deal.ImageOptions.Image")));
            this.btnDownLoad_O32Deal.Location = new System.Drawing.Point(452, 14);
            this.btnDownLoad_O32Deal.Name = "btnDownLoad_O32Deal";
            this.btnDownLoad_O32Deal.Size = new System.Drawing.Size(76, 22);
            this.btnDownLoad_O32Deal.StyleController = this.layoutControl3;
            this.btnDownLoad_O32Deal.TabIndex = 17;
            this.btnDownLoad_O32Deal.Text = "下载";
            this.btnDownLoad_O32Deal.Click += new System.EventHandler(this.BtnDownload_O32Deal_Click);
            //
            // btnQuery_O32Deal
            //
            this.btnQuery_O32Deal.AllowFocus = false;
            this.btnQuery_O32Deal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery_O32Deal.ImageOptions.Image")));
            this.btnQuery_O32Deal.Location = new System.Drawing.Point(372, 14);
            this.btnQuery_O32Deal.Name = "btnQuery_O32Deal";
            this.btnQuery_O32Deal.Size = new System.Drawing.Size(76, 22);
            this.btnQuery_O32Deal.StyleController = this.layoutControl3;
            this.btnQuery_O32Deal.TabIndex = 16;
            this.btnQuery_O32Deal.Text = "查询";
            this.btnQuery_O32Deal.Click += new System.EventHandler(this.BtnQuery_O32Deal_Click);
            //
            // dtp_O32Deal_Start
            //
            this.dtp_O32Deal_Start.EditValue = null;
            this.dtp_O32Deal_Start.Location = new System.Drawing.Point(66, 14);
            this.dtp_O32Deal_Start.Name = "dtp_O32Deal_Start";
            this.dtp_O32Deal_Start.Properties.AllowFocused = false;
            this.dtp_O32Deal_Start.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions6.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            editorButtonImageOptions6.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dtp_O32Deal_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance5, appearanceChecked5, appearanceDisabled5, appearancePressed5, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_O32Deal_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_O32Deal_Start.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtp_O32Deal_Start.Size = new System.Drawing.Size(135, 22);
            this.dtp_O32Deal_Start.StyleController = this.layoutControl3;
            this.dtp_O32Deal_Start.TabIndex = 15;
            //
            // layoutControlGroup3
            //
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem16});
            this.layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup3.Name = "Root";
            columnDefinition31.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition31.Width = 196D;
            columnDefinition32.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition32.Width = 164D;
            columnDefinition33.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition33.Width = 80D;
            columnDefinition34.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition34.Width = 80D;
            columnDefinition35.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition35.Width = 100D;
            this.layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition31,
            columnDefinition32,
            columnDefinition33,
            columnDefinition34,
            columnDefinition35});
            rowDefinition8.Height = 100D;
            rowDefinition8.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition8});
            this.layoutControlGroup3.Size = new System.Drawing.Size(800, 50);
            this.layoutControlGroup3.TextVisible = false;
            //
            // layoutControlItem7
            //
            this.layoutControlItem7.Control = this.dtp_O32Deal_Start;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem7.CustomizationFormText = "确认日期";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem7.Size = new System.Drawing.Size(196, 30);
            this.layoutControlItem7.Text = "确认日期";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem7.TrimClientAreaToControl = false;
            //
            // layoutControlItem8
            //
            this.layoutControlItem8.AllowHtmlStringInCaption = true;
            this.layoutControlItem8.Control = this.btnQuery_O32Deal;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem8.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem8.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            this.layoutControlItem8.TrimClientAreaToControl = false;
            //
            // layoutControlItem9
            //
            this.layoutControlItem9.AllowHtmlStringInCaption = true;
            this.layoutControlItem9.Control = this.btnDownLoad_O32Deal;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem9.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem9.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem9.TrimClientAreaToControl = false;
            //
            // layoutControlItem16
            //
            this.layoutControlItem16.Control = this.dtp_O32Deal_End;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem16.Location = new System.Drawing.Point(196, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem16.Size = new System.Drawing.Size(164, 30);
            this.layoutControlItem16.Text = "~";
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem16.TextToControlDistance = 5;
            this.layoutControlItem16.TrimClientAreaToControl = false;
            //
            // tabNavigationPage_HS30
            //
            this.tabNavigationPage_HS30.Caption = "恒生估值3.0导出";
            this.tabNavigationPage_HS30.Controls.Add(this.customGridControl4);
            this.tabNavigationPage_HS30.Controls.Add(this.layoutControl4);
            this.tabNavigationPage_HS30.Name = "tabNavigationPage_HS30";
            this.tabNavigationPage_HS30.Size = new System.Drawing.Size(800, 569);
            //
            // customGridControl4
            //
            this.customGridControl4.CustomNavigator = false;
            this.customGridControl4.DataSource = this.trade_Ent_XdDataExportBindingSource;
            this.customGridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridControl4.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customGridControl4.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customGridControl4.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customGridControl4.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customGridControl4.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.customGridControl4.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.customGridControl4.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.customGridControl4.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.customGridControl4.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.customGridControl4.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.customGridControl4.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customGridControl4.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customGridControl4.Location = new System.Drawing.Point(0, 50);
            this.customGridControl4.MainView = this.customGridView4;
            this.customGridControl4.Name = "customGridControl4";
            this.customGridControl4.Size = new System.Drawing.Size(800, 519);
            this.customGridControl4.SplitPage = null;
            this.customGridControl4.TabIndex = 1;
            this.customGridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView4});
            //
            // customGridView4
            //
            this.customGridView4.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView4.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView4.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView4.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccountNo,
            this.colExtProductCode,
            this.colFundCode3,
            this.colDealMarket,
            this.colConfirmDate,
            this.colBusinType,
            this.colConFirmedVol2,
            this.colConFirmedAmount2,
            this.colCharge3,
            this.colCommission,
            this.colDealDefend,
            this.colBankAccount,
            this.colRedemptionDate,
            this.colShareHolderAccount,
            this.colSeatNo});
            this.customGridView4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView4.GridControl = this.customGridControl4;
            this.customGridView4.IsShowNoDataPrompt = false;
            this.customGridView4.Name = "customGridView4";
            this.customGridView4.OptionsBehavior.Editable = false;
            this.customGridView4.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView4.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView4.OptionsCustomization.AllowFilter = false;
            this.customGridView4.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView4.OptionsMenu.EnableColumnMenu = false;
            this.customGridView4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView4.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView4.OptionsView.ColumnAutoWidth = false;
            this.customGridView4.OptionsView.ShowGroupPanel = false;
            this.customGridView4.OptionsView.ShowIndicator = false;
            this.customGridView4.PromptMsg = null;
            //
            // colAccountNo
            //
            this.colAccountNo.Caption = "账套编号";
            this.colAccountNo.FieldName = "AccountNo";
            this.colAccountNo.Name = "colAccountNo";
            this.colAccountNo.Visible = true;
            this.colAccountNo.VisibleIndex = 0;
            //
            // colExtProductCode
            //
            this.colExtProductCode.Caption = "产品代码";
            this.colExtProductCode.FieldName = "ExtProductCode";
            this.colExtProductCode.MinWidth = 100;
            this.colExtProductCode.Name = "colExtProductCode";
            this.colExtProductCode.Visible = true;
            this.colExtProductCode.VisibleIndex = 1;
            this.colExtProductCode.Width = 100;
            //
            // colFundCode3
            //
            this.colFundCode3.Caption = "基金市场代码";
            this.colFundCode3.FieldName = "FundCode";
            this.colFundCode3.MinWidth = 90;
            this.colFundCode3.Name = "colFundCode3";
            this.colFundCode3.Visible = true;
            this.colFundCode3.VisibleIndex = 2;
            this.colFundCode3.Width = 90;
            //
            // colDealMarket
            //
            this.colDealMarket.Caption = "交易市场";
            this.colDealMarket.FieldName = "DealMarket";
            this.colDealMarket.Name = "colDealMarket";
            this.colDealMarket.Visible = true;
            this.colDealMarket.VisibleIndex = 3;
            //
            // colConfirmDate
            //
            this.colConfirmDate.Caption = "日期";
            this.colConfirmDate.FieldName = "ConfirmDate";
            this.colConfirmDate.Name = "colConfirmDate";
            this.colConfirmDate.Visible = true;
            this.colConfirmDate.VisibleIndex = 4;
            //
            // colBusinType
            //
            this.colBusinType.Caption = "业务类别";
            this.colBusinType.FieldName = "BusinType";
            this.colBusinType.MinWidth = 90;
            this.colBusinType.Name = "colBusinType";
            this.colBusinType.Visible = true;
            this.colBusinType.VisibleIndex = 5;
            this.colBusinType.Width = 90;
            //
            // colConFirmedVol2
            //
            this.colConFirmedVol2.Caption = "数量";
            this.colConFirmedVol2.FieldName = "ConFirmedVol";
            this.colConFirmedVol2.Name = "colConFirmedVol2";
            this.colConFirmedVol2.Visible = true;
            this.colConFirmedVol2.VisibleIndex = 6;
            //
            // colConFirmedAmount2
            //
            this.colConFirmedAmount2.Caption = "金额";
            this.colConFirmedAmount2.FieldName = "ConFirmedAmount";
            this.colConFirmedAmount2.Name = "colConFirmedAmount2";
            this.colConFirmedAmount2.Visible = true;
            this.colConFirmedAmount2.VisibleIndex = 7;
            //
            // colCharge3
            //
            this.colCharge3.Caption = "手续费";
            this.colCharge3.FieldName = "Charge";
            this.colCharge3.Name = "colCharge3";
            this.colCharge3.Visible = true;
            this.colCharge3.VisibleIndex = 8;
            //
            // colCommission
            //
            this.colCommission.Caption = "佣金";
            this.colCommission.FieldName = "Commission";
            this.colCommission.Name = "colCommission";
            this.colCommission.Visible = true;
            this.colCommission.VisibleIndex = 9;
            //
            // colDealDefend
            //
            this.colDealDefend.Caption = "交易对手";
            this.colDealDefend.FieldName = "DealDefend";
            this.colDealDefend.Name = "colDealDefend";
            this.colDealDefend.Visible = true;
            this.colDealDefend.VisibleIndex = 10;
            //
            // colBankAccount
            //
            this.colBankAccount.Caption = "资金账户";
            this.colBankAccount.FieldName = "BankAccount";
            this.colBankAccount.MinWidth = 135;
            this.colBankAccount.Name = "colBankAccount";
            this.colBankAccount.Visible = true;
            this.colBankAccount.VisibleIndex = 11;
            this.colBankAccount.Width = 135;
            //
            // colRedemptionDate
            //
            this.colRedemptionDate.Caption = "赎回到账日期";
            this.colRedemptionDate.FieldName = "RedemptionDate";
            this.colRedemptionDate.MinWidth = 135;
            this.colRedemptionDate.Name = "colRedemptionDate";
            this.colRedemptionDate.Visible = true;
            this.colRedemptionDate.VisibleIndex = 12;
            this.colRedemptionDate.Width = 135;
            //
            // colShareHolderAccount
            //
            this.colShareHolderAccount.Caption = "股东账户";
            this.colShareHolderAccount.FieldName = "ShareHolderAccount";
            this.colShareHolderAccount.Name = "colShareHolderAccount";
            this.colShareHolderAccount.Visible = true;
            this.colShareHolderAccount.VisibleIndex = 13;
            //
            // colSeatNo
            //
            this.colSeatNo.Caption = "席位号";
            this.colSeatNo.FieldName = "SeatNo";
            this.colSeatNo.Name = "colSeatNo";
            this.colSeatNo.Visible = true;
            this.colSeatNo.VisibleIndex = 14;
            //
            // layoutControl4
            //
            this.layoutControl4.Controls.Add(this.btnDownLoad_HS30);
            this.layoutControl4.Controls.Add(this.btnQuery_HS30);
            this.layoutControl4.Controls.Add(this.dtp_HS30_End);
            this.layoutControl4.Controls.Add(this.dtp_HS30_Start);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(800, 50);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            //
            // btnDownLoad_HS30
            //
            this.btnDownLoad_HS30.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownLoad_HS30.ImageOptions.Image")));
            this.btnDownLoad_HS30.Location = new System.Drawing.Point(452, 14);
            this.btnDownLoad_HS30.Name = "btnDownLoad_HS30";
            this.btnDownLoad_HS30.Size = new System.Drawing.Size(76, 22);
            this.btnDownLoad_HS30.StyleController = this.layoutControl4;
            this.btnDownLoad_HS30.TabIndex = 7;
            this.btnDownLoad_HS30.Text = "下载";
            this.btnDownLoad_HS30.Click += new System.EventHandler(this.BtnDownLoad_HS30_Click);
            //
            // btnQuery_HS30
            //
            this.btnQuery_HS30.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery_HS30.ImageOptions.Image")));
            this.btnQuery_HS30.Location = new System.Drawing.Point(372, 14);
            this.btnQuery_HS30.Name = "btnQuery_HS30";
            this.btnQuery_HS30.Size = new System.Drawing.Size(76, 22);
            this.btnQuery_HS30.StyleController = this.layoutControl4;
            this.btnQuery_HS30.TabIndex = 6;
            this.btnQuery_HS30.Text = "查询";
            this.btnQuery_HS30.Click += new System.EventHandler(this.BtnQuery_HS30_Click);
            //
            // dtp_HS30_End
            //
            this.dtp_HS30_End.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.dtp_HS30_End.EditValue = null;
            this.dtp_HS30_End.Location = new System.Drawing.Point(222, 14);
            this.dtp_HS30_End.Name = "dtp_HS30_End";
            this.dtp_HS30_End.Properties.AllowFocused = false;
            this.dtp_HS30_End.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions7.Image")));
            this.dtp_HS30_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance6, appearanceChecked6, appearanceDisabled6, appearancePressed6, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_HS30_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_HS30_End.Size = new System.Drawing.Size(146, 22);
            this.dtp_HS30_End.StyleController = this.layoutControl4;
            this.dtp_HS30_End.TabIndex = 5;
            //
            // dtp_HS30_Start
            //
            this.dtp_HS30_Start.EditValue = null;
            this.dtp_HS30_Start.Location = new System.Drawing.Point(63, 14);
            this.dtp_HS30_Start.Name = "dtp_HS30_Start";
            this.dtp_HS30_Start.Properties.AllowFocused = false;
            this.dtp_HS30_Start.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions8.Image")));
            this.dtp_HS30_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance7, appearanceChecked7, appearanceDisabled7, appearancePressed7, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_HS30_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_HS30_Start.Size = new System.Drawing.Size(141, 22);
            this.dtp_HS30_Start.StyleController = this.layoutControl4;
            this.dtp_HS30_Start.TabIndex = 4;
            //
            // layoutControlGroup4
            //
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroup4.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            columnDefinition36.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition36.Width = 196D;
            columnDefinition37.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition37.Width = 164D;
            columnDefinition38.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition38.Width = 80D;
            columnDefinition39.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition39.Width = 80D;
            columnDefinition40.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition40.Width = 100D;
            this.layoutControlGroup4.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition36,
            columnDefinition37,
            columnDefinition38,
            columnDefinition39,
            columnDefinition40});
            rowDefinition9.Height = 100D;
            rowDefinition9.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup4.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition9});
            this.layoutControlGroup4.Size = new System.Drawing.Size(800, 50);
            this.layoutControlGroup4.TextVisible = false;
            //
            // layoutControlItem12
            //
            this.layoutControlItem12.Control = this.dtp_HS30_Start;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(196, 30);
            this.layoutControlItem12.Text = "确认日期";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem12.TrimClientAreaToControl = false;
            //
            // layoutControlItem13
            //
            this.layoutControlItem13.Control = this.dtp_HS30_End;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem13.Location = new System.Drawing.Point(196, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem13.Size = new System.Drawing.Size(164, 30);
            this.layoutControlItem13.Text = "~";
            this.layoutControlItem13.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem13.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem13.TextToControlDistance = 5;
            this.layoutControlItem13.TrimClientAreaToControl = false;
            //
            // layoutControlItem14
            //
            this.layoutControlItem14.Control = this.btnQuery_HS30;
            this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem14.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem14.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem14.TrimClientAreaToControl = false;
            //
            // layoutControlItem15
            //
            this.layoutControlItem15.Control = this.btnDownLoad_HS30;
            this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem15.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem15.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem15.TrimClientAreaToControl = false;
            //
            // tabNavigationPage_Yss45
            //
            this.tabNavigationPage_Yss45.Caption = "赢时胜4.5估值文件导出";
            this.tabNavigationPage_Yss45.Controls.Add(this.customGridControl5);
            this.tabNavigationPage_Yss45.Controls.Add(this.layoutControl5);
            this.tabNavigationPage_Yss45.Name = "tabNavigationPage_Yss45";
            this.tabNavigationPage_Yss45.Size = new System.Drawing.Size(800, 569);
            //
            // customGridControl5
            //
            this.customGridControl5.CustomNavigator = false;
            this.customGridControl5.DataSource = this.trade_YSS4BindingSource;
            this.customGridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGridControl5.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.customGridControl5.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.customGridControl5.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.customGridControl5.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.customGridControl5.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.customGridControl5.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.customGridControl5.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.customGridControl5.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.customGridControl5.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.customGridControl5.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.customGridControl5.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.customGridControl5.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.customGridControl5.Location = new System.Drawing.Point(0, 50);
            this.customGridControl5.MainView = this.customGridView5;
            this.customGridControl5.Name = "customGridControl5";
            this.customGridControl5.Size = new System.Drawing.Size(800, 519);
            this.customGridControl5.SplitPage = null;
            this.customGridControl5.TabIndex = 1;
            this.customGridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView5});
            //
            // customGridView5
            //
            this.customGridView5.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView5.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView5.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView5.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransactionDate2,
            this.ProductFundCode2,
            this.colProductName,
            this.colUnitCode,
            this.colUnitName,
            this.colInvestType4,
            this.colFundCode4,
            this.colFundName4,
            this.colClassification2,
            this.colExecuteCfmNo2,
            this.colBusinessName2,
            this.colCodeOfTargetFund2,
            this.colCodeOfTargetFundName2,
            this.colApplicationAmount2,
            this.colApplicationVol2,
            this.colCharge4,
            this.colClearApplicationAmount2,
            this.colWanIncomeMethod});
            this.customGridView5.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView5.GridControl = this.customGridControl5;
            this.customGridView5.IsShowNoDataPrompt = false;
            this.customGridView5.Name = "customGridView5";
            this.customGridView5.OptionsBehavior.Editable = false;
            this.customGridView5.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView5.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView5.OptionsCustomization.AllowFilter = false;
            this.customGridView5.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView5.OptionsMenu.EnableColumnMenu = false;
            this.customGridView5.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView5.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView5.OptionsView.ColumnAutoWidth = false;
            this.customGridView5.OptionsView.ShowGroupPanel = false;
            this.customGridView5.OptionsView.ShowIndicator = false;
            this.customGridView5.PromptMsg = null;
            //
            // colTransactionDate2
            //
            this.colTransactionDate2.Caption = "日期";
            this.colTransactionDate2.FieldName = "TransactionDate";
            this.colTransactionDate2.MinWidth = 75;
            this.colTransactionDate2.Name = "colTransactionDate2";
            this.colTransactionDate2.Visible = true;
            this.colTransactionDate2.VisibleIndex = 0;
            //
            // ProductFundCode2
            //
            this.ProductFundCode2.Caption = "基金代码";
            this.ProductFundCode2.FieldName = "ProductFundCode";
            this.ProductFundCode2.MinWidth = 90;
            this.ProductFundCode2.Name = "ProductFundCode2";
            this.ProductFundCode2.Visible = true;
            this.ProductFundCode2.VisibleIndex = 1;
            this.ProductFundCode2.Width = 90;
            //
            // colProductName
            //
            this.colProductName.Caption = "基金名称";
            this.colProductName.FieldName = "ProductName";
            this.colProductName.MinWidth = 135;
            this.colProductName.Name = "colProductName";
            this.colProductName.Visible = true;
            this.colProductName.VisibleIndex = 2;
            this.colProductName.Width = 135;
            //
            // colUnitCode
            //
            this.colUnitCode.Caption = "资产单元编号";
            this.colUnitCode.FieldName = "UnitCode";
            this.colUnitCode.MinWidth = 120;
            this.colUnitCode.Name = "colUnitCode";
            this.colUnitCode.Visible = true;
            this.colUnitCode.VisibleIndex = 3;
            this.colUnitCode.Width = 120;
            //
            // colUnitName
            //
            this.colUnitName.Caption = "资产单元名称";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.MinWidth = 120;
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 4;
            this.colUnitName.Width = 120;
            //
            // colInvestType4
            //
            this.colInvestType4.Caption = "投资类型";
            this.colInvestType4.FieldName = "InvestType";
            this.colInvestType4.MinWidth = 75;
            this.colInvestType4.Name = "colInvestType4";
            this.colInvestType4.Visible = true;
            this.colInvestType4.VisibleIndex = 5;
            //
            // colFundCode4
            //
            this.colFundCode4.Caption = "证券代码";
            this.colFundCode4.FieldName = "FundCode";
            this.colFundCode4.MinWidth = 75;
            this.colFundCode4.Name = "colFundCode4";
            this.colFundCode4.Visible = true;
            this.colFundCode4.VisibleIndex = 6;
            //
            // colFundName4
            //
            this.colFundName4.Caption = "证券名称";
            this.colFundName4.FieldName = "FundName";
            this.colFundName4.MinWidth = 135;
            this.colFundName4.Name = "colFundName4";
            this.colFundName4.Visible = true;
            this.colFundName4.VisibleIndex = 7;
            this.colFundName4.Width = 135;
            //
            // colClassification2
            //
            this.colClassification2.Caption = "杂项分类";
            this.colClassification2.FieldName = "Classification";
            this.colClassification2.MinWidth = 75;
            this.colClassification2.Name = "colClassification2";
            this.colClassification2.Visible = true;
            this.colClassification2.VisibleIndex = 8;
            //
            // colExecuteCfmNo2
            //
            this.colExecuteCfmNo2.Caption = "执行确认号";
            this.colExecuteCfmNo2.FieldName = "ExecuteCfmNo";
            this.colExecuteCfmNo2.Name = "colExecuteCfmNo2";
            this.colExecuteCfmNo2.Visible = true;
            this.colExecuteCfmNo2.VisibleIndex = 9;
            this.colExecuteCfmNo2.Width = 190;
            //
            // colBusinessName2
            //
            this.colBusinessName2.Caption = "业务类别";
            this.colBusinessName2.FieldName = "BusinessName";
            this.colBusinessName2.Name = "colBusinessName2";
            this.colBusinessName2.Visible = true;
            this.colBusinessName2.VisibleIndex = 10;
            this.colBusinessName2.Width = 160;
            //
            // colCodeOfTargetFund2
            //
            this.colCodeOfTargetFund2.Caption = "转入证券代码";
            this.colCodeOfTargetFund2.FieldName = "CodeOfTargetFund";
            this.colCodeOfTargetFund2.Name = "colCodeOfTargetFund2";
            this.colCodeOfTargetFund2.Visible = true;
            this.colCodeOfTargetFund2.VisibleIndex = 11;
            this.colCodeOfTargetFund2.Width = 125;
            //
            // colCodeOfTargetFundName2
            //
            this.colCodeOfTargetFundName2.Caption = "转入证券名称";
            this.colCodeOfTargetFundName2.FieldName = "CodeOfTargetFundName";
            this.colCodeOfTargetFundName2.Name = "colCodeOfTargetFundName2";
            this.colCodeOfTargetFundName2.Visible = true;
            this.colCodeOfTargetFundName2.VisibleIndex = 12;
            this.colCodeOfTargetFundName2.Width = 125;
            //
            // colApplicationAmount2
            //
            this.colApplicationAmount2.Caption = "金额";
            this.colApplicationAmount2.FieldName = "ApplicationAmount";
            this.colApplicationAmount2.MinWidth = 75;
            this.colApplicationAmount2.Name = "colApplicationAmount2";
            this.colApplicationAmount2.Visible = true;
            this.colApplicationAmount2.VisibleIndex = 13;
            //
            // colApplicationVol2
            //
            this.colApplicationVol2.Caption = "数量";
            this.colApplicationVol2.FieldName = "ApplicationVol";
            this.colApplicationVol2.MinWidth = 75;
            this.colApplicationVol2.Name = "colApplicationVol2";
            this.colApplicationVol2.Visible = true;
            this.colApplicationVol2.VisibleIndex = 14;
            //
            // colCharge4
            //
            this.colCharge4.Caption = "费用";
            this.colCharge4.FieldName = "Charge";
            this.colCharge4.MinWidth = 75;
            this.colCharge4.Name = "colCharge4";
            this.colCharge4.Visible = true;
            this.colCharge4.VisibleIndex = 15;
            //
            // colClearApplicationAmount2
            //
            this.colClearApplicationAmount2.Caption = "清算金额";
            this.colClearApplicationAmount2.FieldName = "ClearApplicationAmount";
            this.colClearApplicationAmount2.MinWidth = 90;
            this.colClearApplicationAmount2.Name = "colClearApplicationAmount2";
            this.colClearApplicationAmount2.Visible = true;
            this.colClearApplicationAmount2.VisibleIndex = 16;
            this.colClearApplicationAmount2.Width = 90;
            //
            // colWanIncomeMethod
            //
            this.colWanIncomeMethod.Caption = "万份收益计提方式";
            this.colWanIncomeMethod.FieldName = "WanIncomeMethod";
            this.colWanIncomeMethod.MinWidth = 100;
            this.colWanIncomeMethod.Name = "colWanIncomeMethod";
            this.colWanIncomeMethod.Visible = true;
            this.colWanIncomeMethod.VisibleIndex = 17;
            this.colWanIncomeMethod.Width = 100;
            //
            // layoutControl5
            //
            this.layoutControl5.Controls.Add(this.btnDownLoad_YSS45);
            this.layoutControl5.Controls.Add(this.btnQuery_Yss45);
            this.layoutControl5.Controls.Add(this.dtp_Yss45_End);
            this.layoutControl5.Controls.Add(this.dtp_Yss45_Start);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(800, 50);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            //
            // btnDownLoad_YSS45
            //
            this.btnDownLoad_YSS45.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDownLoad_YSS45.ImageOptions.Image")));
            this.btnDownLoad_YSS45.Location = new System.Drawing.Point(452, 14);
            this.btnDownLoad_YSS45.Name = "btnDownLoad_YSS45";
            this.btnDownLoad_YSS45.Size = new System.Drawing.Size(76, 22);
            this.btnDownLoad_YSS45.StyleController = this.layoutControl5;
            this.btnDownLoad_YSS45.TabIndex = 7;
            this.btnDownLoad_YSS45.Text = "下载";
            this.btnDownLoad_YSS45.Click += new System.EventHandler(this.BtnDownLoad_YSS45_Click);
            //
            // btnQuery_Yss45
            //
            this.btnQuery_Yss45.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery_Yss45.ImageOptions.Image")));
            this.btnQuery_Yss45.Location = new System.Drawing.Point(372, 14);
            this.btnQuery_Yss45.Name = "btnQuery_Yss45";
            this.btnQuery_Yss45.Size = new System.Drawing.Size(76, 22);
            this.btnQuery_Yss45.StyleController = this.layoutControl5;
            this.btnQuery_Yss45.TabIndex = 6;
            this.btnQuery_Yss45.Text = "查询";
            this.btnQuery_Yss45.Click += new System.EventHandler(this.Btn_Query_Yss45_Click);
            //
            // dtp_Yss45_End
            //
            this.dtp_Yss45_End.EditValue = null;
            this.dtp_Yss45_End.Location = new System.Drawing.Point(222, 14);
            this.dtp_Yss45_End.Name = "dtp_Yss45_End";
            this.dtp_Yss45_End.Properties.AllowFocused = false;
            this.dtp_Yss45_End.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions9.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions9.Image")));
            this.dtp_Yss45_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance8, appearanceChecked8, appearanceDisabled8, appearancePressed8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_Yss45_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_Yss45_End.Size = new System.Drawing.Size(146, 22);
            this.dtp_Yss45_End.StyleController = this.layoutControl5;
            this.dtp_Yss45_End.TabIndex = 5;
            //
            // dtp_Yss45_Start
            //
            this.dtp_Yss45_Start.EditValue = null;
            this.dtp_Yss45_Start.Location = new System.Drawing.Point(63, 14);
            this.dtp_Yss45_Start.Name = "dtp_Yss45_Start";
            this.dtp_Yss45_Start.Properties.AllowFocused = false;
            this.dtp_Yss45_Start.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions10.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions10.Image")));
            this.dtp_Yss45_Start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance9, appearanceChecked9, appearanceDisabled9, appearancePressed9, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_Yss45_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_Yss45_Start.Size = new System.Drawing.Size(141, 22);
            this.dtp_Yss45_Start.StyleController = this.layoutControl5;
            this.dtp_Yss45_Start.TabIndex = 4;
            //
            // layoutControlGroup5
            //
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20});
            this.layoutControlGroup5.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            columnDefinition41.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition41.Width = 196D;
            columnDefinition42.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition42.Width = 164D;
            columnDefinition43.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition43.Width = 80D;
            columnDefinition44.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition44.Width = 80D;
            columnDefinition45.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition45.Width = 100D;
            this.layoutControlGroup5.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition41,
            columnDefinition42,
            columnDefinition43,
            columnDefinition44,
            columnDefinition45});
            rowDefinition10.Height = 100D;
            rowDefinition10.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup5.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition10});
            this.layoutControlGroup5.Size = new System.Drawing.Size(800, 50);
            this.layoutControlGroup5.TextVisible = false;
            //
            // layoutControlItem17
            //
            this.layoutControlItem17.Control = this.dtp_Yss45_Start;
            this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(196, 30);
            this.layoutControlItem17.Text = "确认日期";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem17.TrimClientAreaToControl = false;
            //
            // layoutControlItem18
            //
            this.layoutControlItem18.Control = this.dtp_Yss45_End;
            this.layoutControlItem18.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem18.Location = new System.Drawing.Point(196, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem18.Size = new System.Drawing.Size(164, 30);
            this.layoutControlItem18.Text = "~";
            this.layoutControlItem18.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(9, 14);
            this.layoutControlItem18.TextToControlDistance = 5;
            this.layoutControlItem18.TrimClientAreaToControl = false;
            //
            // layoutControlItem19
            //
            this.layoutControlItem19.Control = this.btnQuery_Yss45;
            this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem19.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.OptionsTableLayoutItem.ColumnIndex = 2;
            this.layoutControlItem19.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem19.TrimClientAreaToControl = false;
            //
            // layoutControlItem20
            //
            this.layoutControlItem20.Control = this.btnDownLoad_YSS45;
            this.layoutControlItem20.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem20.Location = new System.Drawing.Point(440, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.OptionsTableLayoutItem.ColumnIndex = 3;
            this.layoutControlItem20.Size = new System.Drawing.Size(80, 30);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem20.TrimClientAreaToControl = false;
            //
            // btnQueryO32
            //
            this.btnQueryO32.AllowFocus = false;
            this.btnQueryO32.Location = new System.Drawing.Point(216, 14);
            this.btnQueryO32.Name = "btnQueryO32";
            this.btnQueryO32.Size = new System.Drawing.Size(70, 22);
            this.btnQueryO32.TabIndex = 8;
            this.btnQueryO32.Text = "查询";
            //
            // btnDownloadO32
            //
            this.btnDownloadO32.AllowFocus = false;
            this.btnDownloadO32.Location = new System.Drawing.Point(296, 14);
            this.btnDownloadO32.Name = "btnDownloadO32";
            this.btnDownloadO32.Size = new System.Drawing.Size(70, 22);
            this.btnDownloadO32.TabIndex = 18;
            this.btnDownloadO32.Text = "下载";
            //
            // Trade_Frm_Trade_Export_Skin
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabPane_GZ);
            this.Name = "Trade_Frm_Trade_Export_Skin";
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.Trade_Frm_Trade_Export_Skin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabPane_GZ)).EndInit();
            this.tabPane_GZ.ResumeLayout(false);
            this.tabNavigationPage_Yss25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_DataExportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss25_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss25_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss25_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss25_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.tabNavigationPage_HS26.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_032DataExportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS26_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS26_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS26_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS26_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.tabNavigationPage_O32Deal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_O32DealBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_O32Deal_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_O32Deal_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_O32Deal_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_O32Deal_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            this.tabNavigationPage_HS30.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_Ent_XdDataExportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS30_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS30_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS30_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_HS30_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.tabNavigationPage_Yss45.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customGridControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trade_YSS4BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss45_End.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss45_End.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss45_Start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_Yss45_Start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            this.ResumeLayout(false);

        }
    }
    #endregion
}

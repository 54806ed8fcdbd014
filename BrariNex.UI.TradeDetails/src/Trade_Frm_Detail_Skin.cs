/*
 * Declares the state and controls of a trade detail dialog that MEF exports under the contract
 * name "Trade_Frm_Detail_Skin" as a BaseDialogForm. NonShared creation means each import builds a
 * new form with its own copies of these fields. The form carries one TradeContentDetailCondition,
 * either passed straight to a constructor or, in the parameterless constructor, taken from
 * transfer data for this form under the key "Param". Both constructors run InitializeComponent
 * first and only then assign the condition. The other fields hold application, confirmation and
 * state data, next to the DevExpress labels, layout items, grids, tabs and buttons declared below.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Windows.Forms;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.UI.UICommon.CustomUserControl;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;

namespace BrariNex.UI.TradeDetails
{
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Trade_Frm_Detail_Skin", typeof(BaseDialogForm))]
    public partial class Trade_Frm_Detail_Skin : UICommon.BasicForm.BaseDialogForm
    {
        //VIEW层共享数据。
        private int pdfCount = 0;
        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it before it is
        /// assigned do not throw.
        /// </summary>
        private string investAppSheetNo = string.Empty;
        /// <summary>
        /// Has no initializer, so it stays null until something assigns it; any code that reads it
        /// must allow for null.
        /// </summary>
        protected O32FileInfo O32FileInfo;
        /// <summary>
        /// Created with the form, so it is never null at construction and starts with zero items;
        /// code can add to it without a null check.
        /// </summary>
        protected List<BusinApp> businapps = new List<BusinApp>();
        /// <summary>
        /// Like businapps, this list exists from construction and starts empty.
        /// </summary>
        protected List<BusinCfm> businCfms = new List<BusinCfm>();
        /// <summary>
        /// Stays null when the parameterless constructor finds no transfer data, no "Param" key, or
        /// a value of another type; anything that reads it has to handle null.
        /// </summary>
        TradeContentDetailCondition param = null;
        /// <summary>
        /// Created empty with each form instance, starting with zero entries.
        /// </summary>
        List<string> ia = new List<string>();
        /// <summary>
        /// One exporter per form. Field initializers run before either constructor body, so it
        /// already exists when InitializeComponent is called.
        /// </summary>
        PdfExport pdfExport = new PdfExport();
        /// <summary>
        /// 确认信息
        /// </summary>
        protected List<Trade_Ent_CfmDetail> cfmdata = new List<Trade_Ent_CfmDetail>();
        /// <summary>
        /// 执行状态
        /// </summary>
        protected string execState = string.Empty;
        /// <summary>
        /// This field and the next two start as empty strings rather than null, like execState
        /// above.
        /// </summary>
        protected string execStateName = string.Empty;
        protected string revokeState = string.Empty;
        protected string revokeStateName = string.Empty;

        /// <summary>
        /// Starts null and is only set if something assigns it, so any disposal code that uses it
        /// must check for null first.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource trade_Ent_CfmDetailBindingSource;
        /// <summary>
        /// The fields from here to the constructors make up the dialog's visual layout: panels
        /// holding DevExpress LayoutControls with label controls and their layout items, plus a tab
        /// control and two custom grids with their views and columns.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl lbl_OrderCode;
        private DevExpress.XtraEditors.LabelControl lbl_InvestProductCodeName;
        private DevExpress.XtraEditors.LabelControl lbl_WorkDay;
        private DevExpress.XtraEditors.LabelControl lbl_BusinessCode;
        private DevExpress.XtraEditors.LabelControl lbl_FundName1;
        private DevExpress.XtraEditors.LabelControl lbl_FundCode;
        private DevExpress.XtraEditors.LabelControl lbl_DistributorName;
        private DevExpress.XtraEditors.LabelControl lbl_ApplicationAmount;
        private DevExpress.XtraEditors.LabelControl lbl_ApplicationVol;
        private DevExpress.XtraEditors.LabelControl lbl_CodeOfTargetFund;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem lcgFundType;
        private DevExpress.XtraLayout.LayoutControlItem lcgFundCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem lcgAppAmount;
        private DevExpress.XtraLayout.LayoutControlItem lcgAppShare;
        private DevExpress.XtraLayout.LayoutControlItem lcgToFundCode;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl2;
        /// <summary>
        /// Three tab page fields are declared below: xtpComInfo, which sits next to gcComInfo and
        /// its columns; xtpBankAccInfo; and xtpAppDetailsInfo, which sits next to gcAppDetailsInfo.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtpComInfo;
        private CustomGridControl gcComInfo;
        private CustomGridView customGridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colComDay;
        private DevExpress.XtraGrid.Columns.GridColumn gcFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcTargetFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcBusState;
        private DevExpress.XtraGrid.Columns.GridColumn colComState;
        private DevExpress.XtraGrid.Columns.GridColumn colComValue;
        private DevExpress.XtraGrid.Columns.GridColumn colComMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gcComShare;
        private DevExpress.XtraGrid.Columns.GridColumn gcTargetNav;
        private DevExpress.XtraGrid.Columns.GridColumn gcTargetVol;
        private DevExpress.XtraGrid.Columns.GridColumn gcFee;
        private DevExpress.XtraGrid.Columns.GridColumn gcReturnCode;
        private DevExpress.XtraTab.XtraTabPage xtpBankAccInfo;
        private DevExpress.XtraTab.XtraTabPage xtpAppDetailsInfo;
        private CustomGridControl gcAppDetailsInfo;
        private CustomGridView customGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAppDay;
        private DevExpress.XtraGrid.Columns.GridColumn colFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFundName;
        private DevExpress.XtraGrid.Columns.GridColumn colBusType;
        private DevExpress.XtraGrid.Columns.GridColumn colAppShare;
        private DevExpress.XtraGrid.Columns.GridColumn colAppAmount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl lbl_Error;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl lbl_ErrorDetail;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.LabelControl lbl_SourceName;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        private DevExpress.XtraEditors.LabelControl lbl_Source;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.LabelControl lbl_ExcuteState;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.LabelControl lbl_MoneyStatue;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private CustomGridView customGridView3;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.LabelControl lbl_AccountName2;
        private DevExpress.XtraEditors.LabelControl lbl_AccountAgency2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.LabelControl lbl_AccountName;
        private DevExpress.XtraEditors.LabelControl lbl_AccountAgency;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.LabelControl lbl_AccountNo2;
        private DevExpress.XtraEditors.LabelControl lbl_LargePayNum2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.LabelControl lbl_AccountNo;
        private DevExpress.XtraEditors.LabelControl lbl_LargePayNum;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        /// <summary>
        /// Four SimpleButton fields are declared in this class: sbDownloadApp and sbDownloadCom
        /// here, and sb_downapp and sb_downcom at the end of the field list.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sbDownloadApp;
        private DevExpress.XtraEditors.SimpleButton sbDownloadCom;
        private DevExpress.XtraEditors.LabelControl slAssertUnit;
        private DevExpress.XtraLayout.LayoutControlItem slAssertUnit1;
        private DevExpress.XtraEditors.LabelControl slInvestGroup;
        private DevExpress.XtraLayout.LayoutControlItem slInvestGroup1;
        private DevExpress.XtraEditors.LabelControl slToFund;
        private DevExpress.XtraLayout.LayoutControlItem lcgToFund;
        private DevExpress.XtraEditors.LabelControl lbl_DefDividendMethod;
        private DevExpress.XtraLayout.LayoutControlItem lcgDefDividendMethod;
        private DevExpress.XtraEditors.LabelControl lcSalerCode;
        private DevExpress.XtraEditors.LabelControl lcSiteNo;
        private DevExpress.XtraEditors.LabelControl lcTAAccountID;
        private DevExpress.XtraEditors.LabelControl lcTransactionAccountID;
        private DevExpress.XtraLayout.LayoutControlItem lctSalerCode;
        private DevExpress.XtraLayout.LayoutControlItem lctSiteNo;
        private DevExpress.XtraLayout.LayoutControlItem lctTAAccountID;
        private DevExpress.XtraLayout.LayoutControlItem lct_TransactionAccountID;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.LabelControl lbl_RevokeState;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton sb_downapp;
        private DevExpress.XtraEditors.SimpleButton sb_downcom;

        /// <summary>
        /// Used when the form is created without an argument, such as through the MEF export. MEF
        /// calls the public parameterless constructor when no constructor is marked with
        /// ImportingConstructor.
        /// </summary>
        public Trade_Frm_Detail_Skin()
        {
            // Runs before the transfer data is read, so param is assigned only after component
            // setup.
            this.InitializeComponent();

            // Fetches data passed to this form, with true as the second argument. The result may
            // be null, so it is checked before any lookup.
            Dictionary<string, object> dicParam = TransferHelper.GetTransferData(this, true);
            // A null or empty dictionary leaves param null. For example, an empty dictionary has
            // Count 0, so the key lookup is skipped.
            if (dicParam != null && dicParam.Count > 0)
            {
                // Checking the key first guards the indexer, which would throw
                // KeyNotFoundException for a missing key.
                if (dicParam.ContainsKey("Param"))
                {
                    // The as cast yields null instead of throwing when the stored object is not a
                    // TradeContentDetailCondition, so a wrongly typed entry also leaves param
                    // null.
                    param = dicParam["Param"] as TradeContentDetailCondition;
                }
            }
        }

        /// <summary>
        /// Used when the caller already holds the condition. It is stored as given, so passing null
        /// leaves param null, just as missing transfer data does.
        /// </summary>
        public Trade_Frm_Detail_Skin(TradeContentDetailCondition input)
        {
            // Runs first here too, matching the parameterless constructor, so both paths assign
            // param only after component setup.
            this.InitializeComponent();
            // Unlike the other constructor, this path does not consult TransferHelper, so any
            // "Param" entry in transfer data is ignored.
            param = input;
        }
    }
}

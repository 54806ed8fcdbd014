using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using BrariNex.UI.TradeReport;
using Fisp = ObvaRia;

namespace BrariNex.UI.AccountManager {
    [System.ComponentModel.Composition.PartCreationPolicy(System.ComponentModel.Composition.CreationPolicy.NonShared)]
    [System.ComponentModel.Composition.Export("Account_Frm_QueryApp_Skin", typeof(UICommon.BasicForm.BaseForm))]
    public class Account_Frm_QueryApp_Skin : UICommon.BasicForm.BaseForm {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public DateTime StartDate
        {
            get
            {
                return dateEditStartDate.DateTime;
            }
        }
        public DateTime EndDate
        {
            get
            {
                return dateEditEndDate.DateTime;
            }
        }
        public string DistributorCode
        {
            get
            {
                return BusinessLogic.LogicCommon.Biz.BaseBiz._qualaViaDistributorCode2;
            }
        }
        public string BusinCode
        {
            get
            {
                return BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.GetSelectedValue<string>(cmbBusinessCode);
            }
        }
        public string ProductCode
        {
            get
            {
                return BusinessLogic.ViewLogicHelper.DevHelper.DevHelper_LoopUpEdit.GetEditValue<string>(searchLookUpProduct);
            }
        }
        public string UnitId
        {
            get
            {
                var info = BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.GetSelectedValue<Fisp.Business.Entity.Model.InvestmentUnitModel>(cmbUnit);
                return info == null ? "" : info.InvestmentUnitInfo.UnitId.ToString();
            }
        }
        public string PortfolioId
        {
            get
            {
                var info = BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.GetSelectedValue<ObvaRia.Business.Entity.PortfolioInfo>(cmbPortfolios);
                return info == null ? "" : info.PortfolioId.ToString();
            }
        }

        public string RegistrarCode2
        {
            get
            {
                return BusinessLogic.ViewLogicHelper.DevHelper.DevHelper_LoopUpEdit.GetEditValue<string>(searchLookUpTaCompany);
            }
        }
        public string DealStatus {
            get {
                return BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.GetSelectedValue<string>(cmbAppStatus);
            }
        }

        public Account_Frm_QueryApp_Skin()
        {
            InitializeComponent();
            //仅允许下拉选择
            cmbBusinessCode.Properties.AllowMouseWheel = false; //下拉框避免被鼠标滚轮修改
            cmbUnit.Properties.AllowMouseWheel = false;
            cmbPortfolios.Properties.AllowMouseWheel = false;
            cmbBusinessCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbUnit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbPortfolios.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            dateEditStartDate.DateTime = DateTime.Now;
            dateEditEndDate.DateTime = DateTime.Now;

            gridControlAccountApp.PageIndexChanged += () => { Search(gridControlAccountApp.SplitPage); };

            //事件绑定
            cmbUnit.SelectedIndexChanged += cmbUnit_SelectedIndexChanged;
            searchLookUpProduct.EditValueChanged += searchLookUpProduct_EditValueChanged;
            gridViewAccountApp.CustomRowCellEdit += gridViewAccountApp_CustomRowCellEdit;
        }

        private void gridViewAccountApp_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
            var entity = gridViewAccountApp.GetRow(e.RowHandle) as BusinessLogic.AccountManager.Entity.Account_Ent_AppView;
            if (entity == null)
                return;

            if (e.Column == colOperate) {//操作列允许点击
                if (entity.DealStatus == "90")//“收阅”状态电子单据可查看，其他状态不能查看
                    e.RepositoryItem = repositoryItemHyperLinkEdit1;
                else
                    e.RepositoryItem = repositoryItemHyperLinkEdit2;
            }
            if (e.Column == colCheck) {
                if (entity.DealStatus != "90") {//非”收阅“状态 隐藏CheckBox
                    e.RepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItem();
                }
            }
        }

        private void Account_Frm_QueryApp_Skin_Load(object sender, EventArgs e)
        {
            btnQuery.Enabled = false;
            btnExport.Enabled = false;
            btn_ExportAll_Excel.Enabled = false;
            gridViewAccountApp.IsShowNoDataPrompt = true;
            AdjustLayoutControlSize(DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
            Task.Factory.StartNew(() => {
                BusinessLogic.ViewLogicHelper.DevHelper.SplashScreenHelper.OpenSplashing(this);
                try {
                    var dicAccountAppType = BusinessLogic.LogicCommon.Biz.Data_BusinAccountType.GetAccountAppTypeData();
                    var businAccountTypeBinds = new List<BusinessLogic.LogicCommon.Entity.DevCbSource<string>>();
                    foreach (var kvp in dicAccountAppType) {
                        businAccountTypeBinds.Add(new BusinessLogic.LogicCommon.Entity.DevCbSource<string>(kvp.Key, kvp.Value, kvp.Key));
                    }

                    var dicDealStatus = BusinessLogic.LogicCommon.Biz.Data_BusinAccountType.GetAccountAppDealStatus();
                    var DealStautsBinds = new List<BusinessLogic.LogicCommon.Entity.DevCbSource<string>>();
                    foreach (var kvp in dicDealStatus) {
                        DealStautsBinds.Add(new BusinessLogic.LogicCommon.Entity.DevCbSource<string>(kvp.Key, kvp.Value, kvp.Key));
                    }

                    var taCompanyList = BusinessLogic.LogicCommon.Biz.Data_TaCompanyInfoList.GetData(BusinessLogic.MainFormService.TransferHelper.LoginUser, true);

                    var productList = BusinessLogic.LogicCommon.Biz.Data_ProductList.GetData(BusinessLogic.MainFormService.TransferHelper.LoginUser);

                    BusinessLogic.ViewLogicHelper.DevHelper.InvokeHelper.PrivateInvokeSync(this, () => {
                        BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.BindingDataSource<string>(cmbBusinessCode, businAccountTypeBinds, null,
                            DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor);
                        BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.BindingDataSource<string>(cmbAppStatus, DealStautsBinds, null,
                            DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor);

                        if (productList != null && productList.Count > 0) {
                            productList.Insert(0, new Fisp.Business.Entity.Product() { InvestorName = "全部", InvestProductCode = "" });
                            searchLookUpProduct.Properties.DataSource = productList;
                        }
                        if (taCompanyList != null && taCompanyList.Count > 0) {
                            searchLookUpTaCompany.Properties.DataSource = taCompanyList;
                        }

                        //refresh
                        var page = new BusinessLogic.LogicCommon.Entity.SplitPage();
                        Search(page);
                    });
                } finally {
                    BusinessLogic.ViewLogicHelper.DevHelper.SplashScreenHelper.CloseSplashing(this);
                    BusinessLogic.ViewLogicHelper.DevHelper.InvokeHelper.PrivateInvokeSync(this, () => {
                        btnQuery.Enabled = true;
                        btnExport.Enabled = true;
                        btn_ExportAll_Excel.Enabled = true;
                    });
                }
            });
        }

        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() => {
                BusinessLogic.ViewLogicHelper.DevHelper.SplashScreenHelper.OpenSplashing(this);
                try {
                    var portfolioList = new List<BusinessLogic.LogicCommon.Entity.DevCbSource<ObvaRia.Business.Entity.PortfolioInfo>>();
                    portfolioList.Insert(0, new BusinessLogic.LogicCommon.Entity.DevCbSource<ObvaRia.Business.Entity.PortfolioInfo>(string.Empty, "全部", null));
                    var info = BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.GetSelectedValue<Fisp.Business.Entity.Model.InvestmentUnitModel>(cmbUnit);
                    if (info != null) {
                        foreach (var item in info.PortfolioList) {
                            portfolioList.Add(new BusinessLogic.LogicCommon.Entity.DevCbSource<ObvaRia.Business.Entity.PortfolioInfo>(item.Id,
                                item.PortfolioId == 100 ? item.PortfolioName : string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode),
                                item));
                        }
                    }

                    BusinessLogic.ViewLogicHelper.DevHelper.InvokeHelper.PrivateInvokeSync(this, () => {
                        BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.BindingDataSource<ObvaRia.Business.Entity.PortfolioInfo>(cmbPortfolios,
                            portfolioList, null, DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor);
                    });
                } finally {
                    BusinessLogic.ViewLogicHelper.DevHelper.SplashScreenHelper.CloseSplashing(this);
                }
            });
        }

        private void searchLookUpProduct_EditValueChanged(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() => {
                BusinessLogic.ViewLogicHelper.DevHelper.SplashScreenHelper.OpenSplashing(this);
                try {
                    var list = new List<BusinessLogic.LogicCommon.Entity.DevCbSource<ObvaRia.Business.Entity.Model.InvestmentUnitModel>>();
                    list.Insert(0, new BusinessLogic.LogicCommon.Entity.DevCbSource<Fisp.Business.Entity.Model.InvestmentUnitModel>(string.Empty, "全部", null));
                    string val = BusinessLogic.ViewLogicHelper.DevHelper.DevHelper_LoopUpEdit.GetEditValue<string>(searchLookUpProduct);
                    if (!string.IsNullOrEmpty(val)) {

                        //产品规则依赖与投资单元
                        var info = BusinessLogic.LogicCommon.Biz.Data_UnitPortfolio.GetUnitPortfolioListByProductCode(BusinessLogic.MainFormService.TransferHelper.LoginUser, val, true);
                        if (info != null && info.data != null) {
                            foreach (var item in info.data) {
                                list.Add(new BusinessLogic.LogicCommon.Entity.DevCbSource<ObvaRia.Business.Entity.Model.InvestmentUnitModel>(item.InvestmentUnitInfo.Id,
                                    item.InvestmentUnitInfo.UnitId == 100 ? item.InvestmentUnitInfo.UnitName : string.Format("{0}({1})", item.InvestmentUnitInfo.UnitName, item.InvestmentUnitInfo.UnitCode),
                                    item));
                            }
                        }
                    }

                    BusinessLogic.ViewLogicHelper.DevHelper.InvokeHelper.PrivateInvokeSync(this, () => {
                        BusinessLogic.ViewLogicHelper.DevHelper.DevComboBoxHelper.BindingDataSource<ObvaRia.Business.Entity.Model.InvestmentUnitModel>(cmbUnit,
                            list, null, DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor);
                    });
                } finally {
                    BusinessLogic.ViewLogicHelper.DevHelper.SplashScreenHelper.CloseSplashing(this);
                }
            });
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (!IsHaveOperationPrivilage())
                return;
            var lstView = gridControlAccountApp.DataSource as List<BusinessLogic.AccountManager.Entity.Account_Ent_AppView>;
            if (lstView == null || lstView.Count == 0)
                return;
            var fieldName = DateTime.Now.ToString("yyyyMMdd") + "_AccountApp";
            var fieldNames = new List<string>();
            var captionNames = new List<string>();
            for (int i = 1; i < gridViewAccountApp.VisibleColumns.Count; i++) {
                if (gridViewAccountApp.VisibleColumns[i].Name == "colCheck" || gridViewAccountApp.VisibleColumns[i].Name == "colOperate")
                    continue;
                fieldNames.Add(gridViewAccountApp.VisibleColumns[i].FieldName);
                captionNames.Add(gridViewAccountApp.VisibleColumns[i].Caption);
            }
            try {
                string[] names = fieldNames.ToArray(); 
                BusinessLogic.ViewLogicHelper.DevHelper.ExportHelper.ExportExcelFile(lstView, names, captionNames.ToArray(), fieldName);
            } catch (Exception ex) {
                BraleVo.LogManager.LogTrigger.WriteWinformErorrLog(ex, "导出数据基金账户申请查询");
                ShowError("导出数据时出现异常！", "", true);
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            var page = new BusinessLogic.LogicCommon.Entity.SplitPage();
            Search(page);
        }

        private void Search(BusinessLogic.LogicCommon.Entity.SplitPage page)
        {
            BusinessLogic.ViewLogicHelper.DevHelper.SplashScreenHelper.OpenSplashing(this);
            try {
                var result = SearchAccountAppData(page, false);
                if (result != null && result.Succeed) {
                    if (result.Result != null && result.Result.Count > 0) {
                        gridControlAccountApp.DataSource = result.Result;
                        var pg1 = BusinessLogic.LogicCommon.Entity.PageUtil.createPage(page.EveryPage, page.CurrentPage, result.TotalCount);
                        gridControlAccountApp.SplitPage = pg1;
                    } else {
                        Utility.VisualHelper.ControlInvoke(this, new Action(()=> {
                            gridViewAccountApp.PromptMsg = "没有查询到数据";
                            gridControlAccountApp.DataSource = null;
                        }));
                        var pg1 = BusinessLogic.LogicCommon.Entity.PageUtil.createPage(page.EveryPage, page.CurrentPage, result.TotalCount);
                        gridControlAccountApp.SplitPage = pg1;
                    }
                } else if (result != null) {
                    gridControlAccountApp.DataSource = null;
                    ShowWarning(string.Format("查询失败：{0}", result.Message), result.ErrorCode, true);
                } else {
                    gridControlAccountApp.DataSource = null;
                    ShowWarning("查询失败!", "", true);
                }
            } catch (Exception er) {
                BraleVo.LogManager.LogTrigger.WriteWinformErorrLog(er, "基金账户申请查询");
                ShowError("网络通信异常", "", true);
            } finally {
                BusinessLogic.ViewLogicHelper.DevHelper.SplashScreenHelper.CloseSplashing(this);
            }
        }

        private void hyperlinkMoreOptions_Click(object sender, EventArgs e) {
            var visibility = layoutControlItemAppType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            layoutControlItemAppType.Visibility =
            layoutControlItemProduct.Visibility =
            layoutControlItemFundCompany.Visibility =
            layoutControlItemUnit.Visibility =
            layoutControlItemPortofolio.Visibility =
            emptySpaceItemProduct.Visibility =
            layoutControlItemDealStatus.Visibility = visibility;

            AdjustLayoutControlSize(visibility);

        }

        private void AdjustLayoutControlSize(DevExpress.XtraLayout.Utils.LayoutVisibility visibility) {
            int height = layoutControlItemFundCompany.Height + layoutControlItemProduct.Height;
            if (visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) {
                layoutControl1.Height += height;
            } else {
                layoutControl1.Height -= height;
            }
        }

        private void repositoryItemHyperLinkEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            try {
                if (e.Button.Tag == null)
                    return;
                var strButtonID = e.Button.Tag.ToString();
                var focusRowItem = gridViewAccountApp.GetFocusedRow() as BusinessLogic.AccountManager.Entity.Account_Ent_AppView;
                if (focusRowItem == null)
                    return;
                if (strButtonID == "btnDetail") {
                    BusinessLogic.MainFormService.TransferHelper.ShowDialogView("账户详细", "Account_Frm_New_Preview_Skin",
                        new System.Collections.Generic.Dictionary<string, object>() { { "InvestAppSheetNo", focusRowItem.InvestAppSheetNo } });
                } else if (strButtonID == "btnPdf") {
                    var requestObj = new Fisp.Business.Entity.PageEntity.TradeInfo.BillRptReq() {
                        RptType = "4",
                        SheetSerialNo = focusRowItem.InvestAppSheetNo,
                        RptDate = focusRowItem.TransactionDate
                    };
                    Fisp.Business.Entity.PageEntity.TradeInfo.BillRptResponse Rsp = BrariNex.BusinessLogic.TradeManager.Biz.Trade_Biz_Export.GetBillRptResponse(BrariNex.BusinessLogic.MainFormService.TransferHelper.LoginUser,requestObj);
                    ExportReport exportForm = new ExportReport(focusRowItem,Rsp);
                    exportForm.DownLoadFile();
                }
            } catch (Exception ex) {
                ShowError(string.Format("发生错误.详细:{0}", ex.Message), "", true);
                BraleVo.LogManager.LogTrigger.WriteWinformErorrLog(ex, "基金账户申请查询HyperLinkEdit1_ButtonClick");
            }
        }

        private Fisp.Business.Entity.WCF.ResultInfo<List<BusinessLogic.AccountManager.Entity.Account_Ent_AppView>> SearchAccountAppData(
            BusinessLogic.LogicCommon.Entity.SplitPage page, bool isAll) {
            Fisp.Business.Entity.WCF.ResultInfo<List<BusinessLogic.AccountManager.Entity.Account_Ent_AppView>> result = null;
            try {
                Fisp.Business.Entity.PageEntity.PagingEntity pageEnt = new Fisp.Business.Entity.PageEntity.PagingEntity();
                pageEnt.CurrentPageIndex = page.CurrentPage;
                pageEnt.NumInPage = page.EveryPage;
                pageEnt.IsNoPaging = isAll;
                DateTime startTime = this.StartDate;
                DateTime endTime = this.EndDate;
                string distributorCode = this.DistributorCode;
                string busiCode = this.BusinCode;
                string productCode = this.ProductCode;
                string unitId = this.UnitId;
                string portolioId = this.PortfolioId;
                string registerCode = this.RegistrarCode2;
                string dealStatus = this.DealStatus;
                var reqObj = new Fisp.Business.Entity.PageEntity.Account.AccountAppSearchOption() {
                    Paging = pageEnt,
                    DistributorCode = distributorCode,
                    StartTime = startTime,
                    EndTime = endTime,
                    BusinCode = busiCode,
                    ProductCode = productCode,
                    UnitId = unitId,
                    PortfolioId = portolioId,
                    RegistrarCode2 = registerCode,
                    DealStatus = DealStatus
                };
                result = BusinessLogic.AccountManager.Biz.Account_Biz.GetAccountAppList(BusinessLogic.MainFormService.TransferHelper.LoginUser, reqObj);
            } catch (Exception ex) {
                BraleVo.LogManager.LogTrigger.WriteWinformErorrLog(ex, "基金账户申请查询异常");
            }
            return result;
        }

        private void btn_ExportAll_Excel_Click(object sender, EventArgs e) {
            if (!IsHaveOperationPrivilage())
                return;
            var lstView = gridControlAccountApp.DataSource as List<BusinessLogic.AccountManager.Entity.Account_Ent_AppView>;
            if (lstView == null || lstView.Count == 0)
                return;
            if (ShowQuestionOKCancel("你确定要执行导出全部数据，数据量比较大，请耐心等待！", false) == DialogResult.Cancel)
                return;
            try {
                Utility.VisualHelper.ControlInvoke(this, new Action(() => {
                    var fieldName = DateTime.Now.ToString("yyyyMMdd") + "_AllAccountApp";
                    var fieldNames = new List<string>();
                    var captionNames = new List<string>();
                    for (int i = 1; i < gridViewAccountApp.VisibleColumns.Count; i++) {
                        if (gridViewAccountApp.VisibleColumns[i].Name == "colCheck" || gridViewAccountApp.VisibleColumns[i].Name == "colOperate")
                            continue;
                        fieldNames.Add(gridViewAccountApp.VisibleColumns[i].FieldName);
                        captionNames.Add(gridViewAccountApp.VisibleColumns[i].Caption);
                    }
                    string[] names = fieldNames.ToArray();
                    //全部导出
                    var page = new BusinessLogic.LogicCommon.Entity.SplitPage();
                    var all = SearchAccountAppData(page, true);
                    if (all != null && all.Succeed) {
                        if (all.Result != null && all.Result.Count > 0) {
                            BusinessLogic.ViewLogicHelper.DevHelper.ExportHelper.ExportExcelFile(all.Result, names, captionNames.ToArray(), fieldName);
                        }
                    }
                }));
            } catch (Exception ex) {
                BraleVo.LogManager.LogTrigger.WriteWinformErorrLog(ex, "导出基金账户申请数据出现异常");
                Utility.Helper_XtraMessageBox.ShowError("导出数据时出现异常！");
            }
        }

        private bool IsHaveOperationPrivilage() {
            bool isHavePrivileged = true;
            Fisp.Business.Entity.WCF.ResultInfo<bool> res = BusinessLogic.LogicCommon.Biz.Data_IsHavePrivilaged.IsHaveOperationPrivilage(BusinessLogic.MainFormService.TransferHelper.LoginUser,
                "Account_Frm_QueryApp_Skin", ObvaRia.Business.Entity.Enums.PrivilageEnum.EXPORT);
            if (!res.Succeed || !res.Result) {
                ShowWarning(res.Message, res.ErrorCode, true);
                isHavePrivileged = false;
            }
            return isHavePrivileged;
        }

        private void btnBatchExportBills_Click(object sender, EventArgs e) {
            btnBatchExportBills.Enabled = false;
            string stringButtonName = btnBatchExportBills.Text;

            try {
                List<Fisp.Business.Entity.BillReq> lstReqParam = new List<Fisp.Business.Entity.BillReq>();
                for (int rowHandle = 0; rowHandle < this.gridViewAccountApp.RowCount; rowHandle++) {
                    var view = this.gridViewAccountApp.GetRow(rowHandle) as BusinessLogic.AccountManager.Entity.Account_Ent_AppView;
                    if (view.IsSelected && view.DealStatus == "90") {
                        var paramObj = new Fisp.Business.Entity.BillReq() {
                            RptType = "4",
                            InvestAppSheetNo = view.InvestAppSheetNo,
                            RptDate = view.TransactionDate.Replace("-", "")
                        };
                        lstReqParam.Add(paramObj);
                    }
                }
                if (lstReqParam.Count == 0) {
                    if (this.gridViewAccountApp.RowCount > 0) {
                        Utility.Helper_XtraMessageBox.ShowInformation("请选择需要下载的电子单据");
                    }
                    return;
                }
                if (Utility.Helper_XtraMessageBox.ShowQuestionYesNo("批量下载电子单据时间可能比较长，是否继续？") == DialogResult.No) {
                    return;
                }

                btnBatchExportBills.Text = "批量下载中…";
                btnBatchExportBills.Refresh();

                var Rsp = BusinessLogic.TradeManager.Biz.Trade_Biz_Export.GetBillRptResponseZip(BusinessLogic.MainFormService.TransferHelper.LoginUser, lstReqParam);
                if (Rsp.Bytes == null || Rsp.Bytes.Length == 0) {
                    Utility.Helper_XtraMessageBox.ShowInformation(Rsp.FriendlyMessage);
                }
                else {
                    SaveFileDialog dlgSave = new SaveFileDialog();
                    dlgSave.Filter = string.Format("Zip Files(*{0})|*{0}", System.IO.Path.GetExtension(Rsp.FileName));
                    dlgSave.FileName = System.IO.Path.GetFileName(Rsp.FileName);
                    if (dlgSave.ShowDialog() == DialogResult.OK) {
                        System.IO.File.WriteAllBytes(dlgSave.FileName, Rsp.Bytes);
                        Utility.Helper_XtraMessageBox.ShowInformation("批量下载电子单据成功");
                    }
                }
            }
            catch (Exception exp) {
                ShowError("批量下载电子单据异常：" + exp.Message, "", true);
            }
            finally {
                btnBatchExportBills.Text = stringButtonName;
                btnBatchExportBills.Enabled = true;
            }
        }

        private void ckSelect_CheckedChanged(object sender, EventArgs e) {
            int iCount = this.gridViewAccountApp.RowCount;
            for (int i = 0; i < iCount; i++) {
                var view = this.gridViewAccountApp.GetRow(i) as BusinessLogic.AccountManager.Entity.Account_Ent_AppView;
                if (view != null) {
                    if (view.DealStatus == "90") {
                        view.IsSelected = ckSelect.Checked;
                    }
                    else {
                        view.IsSelected = false;
                    }
                    this.gridViewAccountApp.RefreshRowCell(i, colCheck);
                }
            }
        }

        private void gridControlAccountApp_LocationChanged(object sender, EventArgs e) {
            ckSelect.Location = new Point(gridControlAccountApp.Location.X + 3, gridControlAccountApp.Location.Y + 2);
        }

        private void gridViewAccountApp_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e) {
            if (e.Button == MouseButtons.Left && e.Clicks == 1 && e.RowHandle >= 0) {
                if (e.Column == colCheck) {
                    var view = this.gridViewAccountApp.GetRow(e.RowHandle) as BusinessLogic.AccountManager.Entity.Account_Ent_AppView;
                    if (view != null) {
                        if (true.Equals(e.CellValue) || !view.IsSelected.Equals(e.CellValue)) {
                            if (view.DealStatus != "90") {
                                view.IsSelected = false;
                                this.gridViewAccountApp.RefreshRowCell(e.RowHandle, colCheck);
                                return;
                            }
                        }
                        if (view.DealStatus == "90") {
                            view.IsSelected = !(bool)(e.CellValue);
                            this.gridViewAccountApp.RefreshRowCell(e.RowHandle, colCheck);
                        }
                    }
                }
            }
        }


        #region Windows 窗体设计器生成的代码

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Account_Frm_QueryApp_Skin));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchLookUpTaCompany = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltaName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clotaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hyperlinkMoreOptions = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.cmbUnit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbPortfolios = new DevExpress.XtraEditors.ComboBoxEdit();
            this.searchLookUpProduct = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExtProductCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProInvestorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProInvestProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dateEditStartDate = new DevExpress.XtraEditors.DateEdit();
            this.dateEditEndDate = new DevExpress.XtraEditors.DateEdit();
            this.cmbBusinessCode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbAppStatus = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_ExportAll_Excel = new DevExpress.XtraEditors.SimpleButton();
            this.btnBatchExportBills = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemStartDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemProduct = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemProduct = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemAppType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemFundCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemPortofolio = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItemFundCompany = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItemDealStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControlAccountApp = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.accountAppViewEntBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewAccountApp = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colOperate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colInvestAppSheetNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusinessCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrinendlyBusinessCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrinendlyState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistrarCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistrarName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtProductCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvestProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortfolioId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortfolioName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistributorCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistributorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.dtp_EndTime = new DevExpress.XtraEditors.DateEdit();
            this.ckSelect = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpTaCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPortfolios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBusinessCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAppType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFundCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPortofolio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemFundCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDealStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAccountApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountAppViewEntBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccountApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelect.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchLookUpTaCompany);
            this.layoutControl1.Controls.Add(this.hyperlinkMoreOptions);
            this.layoutControl1.Controls.Add(this.btnExport);
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.cmbUnit);
            this.layoutControl1.Controls.Add(this.cmbPortfolios);
            this.layoutControl1.Controls.Add(this.searchLookUpProduct);
            this.layoutControl1.Controls.Add(this.dateEditStartDate);
            this.layoutControl1.Controls.Add(this.dateEditEndDate);
            this.layoutControl1.Controls.Add(this.cmbBusinessCode);
            this.layoutControl1.Controls.Add(this.cmbAppStatus);
            this.layoutControl1.Controls.Add(this.btn_ExportAll_Excel);
            this.layoutControl1.Controls.Add(this.btnBatchExportBills);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(668, 341, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1262, 101);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchLookUpTaCompany
            // 
            this.searchLookUpTaCompany.Location = new System.Drawing.Point(63, 38);
            this.searchLookUpTaCompany.Name = "searchLookUpTaCompany";
            this.searchLookUpTaCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpTaCompany.Properties.DisplayMember = "taName";
            this.searchLookUpTaCompany.Properties.NullText = "全部";
            this.searchLookUpTaCompany.Properties.PopupView = this.gridView1;
            this.searchLookUpTaCompany.Properties.ValueMember = "taCode";
            this.searchLookUpTaCompany.Size = new System.Drawing.Size(148, 20);
            this.searchLookUpTaCompany.StyleController = this.layoutControl1;
            this.searchLookUpTaCompany.TabIndex = 16;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltaName,
            this.clotaCode});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // coltaName
            // 
            this.coltaName.Caption = "基金公司";
            this.coltaName.FieldName = "taName";
            this.coltaName.Name = "coltaName";
            this.coltaName.Visible = true;
            this.coltaName.VisibleIndex = 0;
            // 
            // clotaCode
            // 
            this.clotaCode.Caption = "ta代码";
            this.clotaCode.FieldName = "taCode";
            this.clotaCode.Name = "clotaCode";
            this.clotaCode.Visible = true;
            this.clotaCode.VisibleIndex = 1;
            // 
            // hyperlinkMoreOptions
            // 
            this.hyperlinkMoreOptions.Location = new System.Drawing.Point(422, 12);
            this.hyperlinkMoreOptions.Name = "hyperlinkMoreOptions";
            this.hyperlinkMoreOptions.Size = new System.Drawing.Size(76, 22);
            this.hyperlinkMoreOptions.StyleController = this.layoutControl1;
            this.hyperlinkMoreOptions.TabIndex = 15;
            this.hyperlinkMoreOptions.Text = "更多筛选条件";
            this.hyperlinkMoreOptions.Click += new System.EventHandler(this.hyperlinkMoreOptions_Click);
            // 
            // btnExport
            // 
            this.btnExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.ImageOptions.Image")));
            this.btnExport.Location = new System.Drawing.Point(624, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 22);
            this.btnExport.StyleController = this.layoutControl1;
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "导出当前表格";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnQuery.ImageOptions.Image")));
            this.btnQuery.Location = new System.Drawing.Point(542, 12);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 22);
            this.btnQuery.StyleController = this.layoutControl1;
            this.btnQuery.TabIndex = 12;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // cmbUnit
            // 
            this.cmbUnit.Location = new System.Drawing.Point(266, 62);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbUnit.Size = new System.Drawing.Size(152, 20);
            this.cmbUnit.StyleController = this.layoutControl1;
            this.cmbUnit.TabIndex = 11;
            // 
            // cmbPortfolios
            // 
            this.cmbPortfolios.Location = new System.Drawing.Point(473, 62);
            this.cmbPortfolios.Name = "cmbPortfolios";
            this.cmbPortfolios.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPortfolios.Size = new System.Drawing.Size(180, 20);
            this.cmbPortfolios.StyleController = this.layoutControl1;
            this.cmbPortfolios.TabIndex = 10;
            // 
            // searchLookUpProduct
            // 
            this.searchLookUpProduct.Location = new System.Drawing.Point(63, 62);
            this.searchLookUpProduct.Name = "searchLookUpProduct";
            this.searchLookUpProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpProduct.Properties.DisplayMember = "InvestorName";
            this.searchLookUpProduct.Properties.NullText = "全部";
            this.searchLookUpProduct.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpProduct.Properties.ValueMember = "InvestProductCode";
            this.searchLookUpProduct.Size = new System.Drawing.Size(148, 20);
            this.searchLookUpProduct.StyleController = this.layoutControl1;
            this.searchLookUpProduct.TabIndex = 9;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExtProductCode1,
            this.colProInvestorName,
            this.colProInvestProductCode});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colExtProductCode1
            // 
            this.colExtProductCode1.Caption = "产品代码";
            this.colExtProductCode1.FieldName = "ExtProductCode";
            this.colExtProductCode1.MinWidth = 50;
            this.colExtProductCode1.Name = "colExtProductCode1";
            this.colExtProductCode1.Visible = true;
            this.colExtProductCode1.VisibleIndex = 0;
            this.colExtProductCode1.Width = 50;
            // 
            // colProInvestorName
            // 
            this.colProInvestorName.Caption = "产品名称";
            this.colProInvestorName.FieldName = "InvestorName";
            this.colProInvestorName.MinWidth = 150;
            this.colProInvestorName.Name = "colProInvestorName";
            this.colProInvestorName.Visible = true;
            this.colProInvestorName.VisibleIndex = 1;
            this.colProInvestorName.Width = 150;
            // 
            // colProInvestProductCode
            // 
            this.colProInvestProductCode.Caption = "产品代码";
            this.colProInvestProductCode.FieldName = "InvestProductCode";
            this.colProInvestProductCode.Name = "colProInvestProductCode";
            // 
            // dateEditStartDate
            // 
            this.dateEditStartDate.EditValue = null;
            this.dateEditStartDate.Location = new System.Drawing.Point(63, 12);
            this.dateEditStartDate.Name = "dateEditStartDate";
            this.dateEditStartDate.Properties.AllowFocused = false;
            this.dateEditStartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions6.Image")));
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dateEditStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateEditStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditStartDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEditStartDate.Size = new System.Drawing.Size(148, 22);
            this.dateEditStartDate.StyleController = this.layoutControl1;
            this.dateEditStartDate.TabIndex = 7;
            // 
            // dateEditEndDate
            // 
            this.dateEditEndDate.EditValue = null;
            this.dateEditEndDate.Location = new System.Drawing.Point(266, 12);
            this.dateEditEndDate.Name = "dateEditEndDate";
            this.dateEditEndDate.Properties.AllowFocused = false;
            this.dateEditEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dateEditEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dateEditEndDate.Properties.CalendarTimeProperties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEndDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dateEditEndDate.Size = new System.Drawing.Size(152, 22);
            this.dateEditEndDate.StyleController = this.layoutControl1;
            this.dateEditEndDate.TabIndex = 6;
            // 
            // cmbBusinessCode
            // 
            this.cmbBusinessCode.Location = new System.Drawing.Point(266, 38);
            this.cmbBusinessCode.Name = "cmbBusinessCode";
            this.cmbBusinessCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBusinessCode.Size = new System.Drawing.Size(152, 20);
            this.cmbBusinessCode.StyleController = this.layoutControl1;
            this.cmbBusinessCode.TabIndex = 5;
            // 
            // cmbAppStatus
            // 
            this.cmbAppStatus.Location = new System.Drawing.Point(473, 38);
            this.cmbAppStatus.Name = "cmbAppStatus";
            this.cmbAppStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAppStatus.Size = new System.Drawing.Size(180, 20);
            this.cmbAppStatus.StyleController = this.layoutControl1;
            this.cmbAppStatus.TabIndex = 5;
            // 
            // btn_ExportAll_Excel
            // 
            this.btn_ExportAll_Excel.AllowFocus = false;
            this.btn_ExportAll_Excel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_ExportAll_Excel.ImageOptions.Image")));
            this.btn_ExportAll_Excel.Location = new System.Drawing.Point(744, 12);
            this.btn_ExportAll_Excel.Name = "btn_ExportAll_Excel";
            this.btn_ExportAll_Excel.Size = new System.Drawing.Size(110, 22);
            this.btn_ExportAll_Excel.StyleController = this.layoutControl1;
            this.btn_ExportAll_Excel.TabIndex = 13;
            this.btn_ExportAll_Excel.Text = "导出全部";
            this.btn_ExportAll_Excel.Click += new System.EventHandler(this.btn_ExportAll_Excel_Click);
            // 
            // btnBatchExportBills
            // 
            this.btnBatchExportBills.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBatchExportBills.ImageOptions.Image")));
            this.btnBatchExportBills.Location = new System.Drawing.Point(864, 12);
            this.btnBatchExportBills.Name = "btnBatchExportBills";
            this.btnBatchExportBills.Size = new System.Drawing.Size(110, 22);
            this.btnBatchExportBills.StyleController = this.layoutControl1;
            this.btnBatchExportBills.TabIndex = 17;
            this.btnBatchExportBills.Text = "批量下载单据";
            this.btnBatchExportBills.Click += new System.EventHandler(this.btnBatchExportBills_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemEndDate,
            this.layoutControlItemStartDate,
            this.layoutControlItemProduct,
            this.emptySpaceItemProduct,
            this.layoutControlItemAppType,
            this.layoutControlItemFundCompany,
            this.layoutControlItem12,
            this.layoutControlItem11,
            this.layoutControlItem9,
            this.layoutControlItemUnit,
            this.layoutControlItemPortofolio,
            this.emptySpaceItemFundCompany,
            this.emptySpaceItem3,
            this.layoutControlItemDealStatus,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1262, 101);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItemEndDate
            // 
            this.layoutControlItemEndDate.Control = this.dateEditEndDate;
            this.layoutControlItemEndDate.Location = new System.Drawing.Point(203, 0);
            this.layoutControlItemEndDate.MaxSize = new System.Drawing.Size(207, 26);
            this.layoutControlItemEndDate.MinSize = new System.Drawing.Size(207, 26);
            this.layoutControlItemEndDate.Name = "layoutControlItemEndDate";
            this.layoutControlItemEndDate.Size = new System.Drawing.Size(207, 26);
            this.layoutControlItemEndDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemEndDate.Text = "     ~";
            this.layoutControlItemEndDate.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemStartDate
            // 
            this.layoutControlItemStartDate.Control = this.dateEditStartDate;
            this.layoutControlItemStartDate.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemStartDate.MaxSize = new System.Drawing.Size(203, 26);
            this.layoutControlItemStartDate.MinSize = new System.Drawing.Size(203, 26);
            this.layoutControlItemStartDate.Name = "layoutControlItemStartDate";
            this.layoutControlItemStartDate.Size = new System.Drawing.Size(203, 26);
            this.layoutControlItemStartDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemStartDate.Text = "申请日期";
            this.layoutControlItemStartDate.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItemProduct
            // 
            this.layoutControlItemProduct.Control = this.searchLookUpProduct;
            this.layoutControlItemProduct.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItemProduct.MaxSize = new System.Drawing.Size(203, 24);
            this.layoutControlItemProduct.MinSize = new System.Drawing.Size(203, 24);
            this.layoutControlItemProduct.Name = "layoutControlItemProduct";
            this.layoutControlItemProduct.Size = new System.Drawing.Size(203, 31);
            this.layoutControlItemProduct.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemProduct.Text = "资管产品";
            this.layoutControlItemProduct.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItemProduct.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItemProduct
            // 
            this.emptySpaceItemProduct.AllowHotTrack = false;
            this.emptySpaceItemProduct.Location = new System.Drawing.Point(645, 50);
            this.emptySpaceItemProduct.Name = "emptySpaceItemProduct";
            this.emptySpaceItemProduct.Size = new System.Drawing.Size(597, 31);
            this.emptySpaceItemProduct.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItemProduct.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemAppType
            // 
            this.layoutControlItemAppType.Control = this.cmbBusinessCode;
            this.layoutControlItemAppType.Location = new System.Drawing.Point(203, 26);
            this.layoutControlItemAppType.MaxSize = new System.Drawing.Size(207, 24);
            this.layoutControlItemAppType.MinSize = new System.Drawing.Size(207, 24);
            this.layoutControlItemAppType.Name = "layoutControlItemAppType";
            this.layoutControlItemAppType.Size = new System.Drawing.Size(207, 24);
            this.layoutControlItemAppType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemAppType.Text = "申请类型";
            this.layoutControlItemAppType.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItemAppType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemFundCompany
            // 
            this.layoutControlItemFundCompany.Control = this.searchLookUpTaCompany;
            this.layoutControlItemFundCompany.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItemFundCompany.MaxSize = new System.Drawing.Size(203, 24);
            this.layoutControlItemFundCompany.MinSize = new System.Drawing.Size(203, 24);
            this.layoutControlItemFundCompany.Name = "layoutControlItemFundCompany";
            this.layoutControlItemFundCompany.Size = new System.Drawing.Size(203, 24);
            this.layoutControlItemFundCompany.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemFundCompany.Text = "基金公司";
            this.layoutControlItemFundCompany.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItemFundCompany.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.hyperlinkMoreOptions;
            this.layoutControlItem12.Location = new System.Drawing.Point(410, 0);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(80, 26);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(80, 26);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.btnExport;
            this.layoutControlItem11.Location = new System.Drawing.Point(609, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(110, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem11.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnQuery;
            this.layoutControlItem9.Location = new System.Drawing.Point(530, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(79, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(79, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(79, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItemUnit
            // 
            this.layoutControlItemUnit.Control = this.cmbUnit;
            this.layoutControlItemUnit.Location = new System.Drawing.Point(203, 50);
            this.layoutControlItemUnit.MaxSize = new System.Drawing.Size(207, 24);
            this.layoutControlItemUnit.MinSize = new System.Drawing.Size(207, 24);
            this.layoutControlItemUnit.Name = "layoutControlItemUnit";
            this.layoutControlItemUnit.Size = new System.Drawing.Size(207, 31);
            this.layoutControlItemUnit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemUnit.Text = "投资单元";
            this.layoutControlItemUnit.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItemUnit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItemPortofolio
            // 
            this.layoutControlItemPortofolio.Control = this.cmbPortfolios;
            this.layoutControlItemPortofolio.Location = new System.Drawing.Point(410, 50);
            this.layoutControlItemPortofolio.MaxSize = new System.Drawing.Size(235, 24);
            this.layoutControlItemPortofolio.MinSize = new System.Drawing.Size(235, 24);
            this.layoutControlItemPortofolio.Name = "layoutControlItemPortofolio";
            this.layoutControlItemPortofolio.Size = new System.Drawing.Size(235, 31);
            this.layoutControlItemPortofolio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemPortofolio.Text = "投资组合";
            this.layoutControlItemPortofolio.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItemPortofolio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItemFundCompany
            // 
            this.emptySpaceItemFundCompany.AllowHotTrack = false;
            this.emptySpaceItemFundCompany.Location = new System.Drawing.Point(645, 26);
            this.emptySpaceItemFundCompany.Name = "emptySpaceItemFundCompany";
            this.emptySpaceItemFundCompany.Size = new System.Drawing.Size(597, 24);
            this.emptySpaceItemFundCompany.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(490, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(40, 26);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(40, 26);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(40, 26);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItemDealStatus
            // 
            this.layoutControlItemDealStatus.Control = this.cmbAppStatus;
            this.layoutControlItemDealStatus.CustomizationFormText = "申请类型";
            this.layoutControlItemDealStatus.Location = new System.Drawing.Point(410, 26);
            this.layoutControlItemDealStatus.MinSize = new System.Drawing.Size(105, 24);
            this.layoutControlItemDealStatus.Name = "layoutControlItemDealStatus";
            this.layoutControlItemDealStatus.Size = new System.Drawing.Size(235, 24);
            this.layoutControlItemDealStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemDealStatus.Text = "申请状态";
            this.layoutControlItemDealStatus.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItemDealStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btn_ExportAll_Excel;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(729, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(89, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(969, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(273, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnBatchExportBills;
            this.layoutControlItem1.Location = new System.Drawing.Point(849, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 2, 2);
            this.layoutControlItem1.Size = new System.Drawing.Size(120, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // gridControlAccountApp
            // 
            this.gridControlAccountApp.CustomNavigator = true;
            this.gridControlAccountApp.DataSource = this.accountAppViewEntBindingSource;
            this.gridControlAccountApp.Dock = System.Windows.Forms.DockStyle.Fill;

            this.gridControlAccountApp.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlAccountApp.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlAccountApp.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlAccountApp.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlAccountApp.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.gridControlAccountApp.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControlAccountApp.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.gridControlAccountApp.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControlAccountApp.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.gridControlAccountApp.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControlAccountApp.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.gridControlAccountApp.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControlAccountApp.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlAccountApp.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(0, 0, "第一页"),
            new DevExpress.XtraEditors.NavigatorCustomButton(1, 1, "前一页")});
            this.gridControlAccountApp.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.gridControlAccountApp.Location = new System.Drawing.Point(0, 101);
            this.gridControlAccountApp.MainView = this.gridViewAccountApp;
            this.gridControlAccountApp.Name = "gridControlAccountApp";
            this.gridControlAccountApp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemCheckEdit1});
            this.gridControlAccountApp.Size = new System.Drawing.Size(1262, 575);
            this.gridControlAccountApp.SplitPage = null;
            this.gridControlAccountApp.TabIndex = 13;
            this.gridControlAccountApp.UseEmbeddedNavigator = true;
            this.gridControlAccountApp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAccountApp});
            this.gridControlAccountApp.LocationChanged += new System.EventHandler(this.gridControlAccountApp_LocationChanged);
            // 
            // accountAppViewEntBindingSource
            // 
            this.accountAppViewEntBindingSource.DataSource = typeof(ObvaRia.Business.Entity.PageEntity.Account.AccountAppViewEnt);
            // 
            // gridViewAccountApp
            // 
            this.gridViewAccountApp.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.gridViewAccountApp.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewAccountApp.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewAccountApp.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAccountApp.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewAccountApp.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewAccountApp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheck,
            this.colOperate,
            this.colInvestAppSheetNo,
            this.colTransactionDate,
            this.colBusinessCode,
            this.colFrinendlyBusinessCode,
            this.colDealStatus,
            this.colFrinendlyState,
            this.colRegistrarCode2,
            this.colRegistrarName,
            this.colExtProductCode,
            this.colInvestProductName,
            this.colUnitId,
            this.colUnitName,
            this.colPortfolioId,
            this.colPortfolioName,
            this.colDistributorCode2,
            this.colDistributorName,
            this.colUpdateTime});
            this.gridViewAccountApp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewAccountApp.GridControl = this.gridControlAccountApp;
            this.gridViewAccountApp.IsShowNoDataPrompt = false;
            this.gridViewAccountApp.Name = "gridViewAccountApp";
            this.gridViewAccountApp.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewAccountApp.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewAccountApp.OptionsCustomization.AllowFilter = false;
            this.gridViewAccountApp.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAccountApp.OptionsMenu.EnableColumnMenu = false;
            this.gridViewAccountApp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAccountApp.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewAccountApp.OptionsView.ColumnAutoWidth = false;
            this.gridViewAccountApp.OptionsView.ShowGroupPanel = false;
            this.gridViewAccountApp.OptionsView.ShowIndicator = false;
            this.gridViewAccountApp.PromptMsg = null;
            this.gridViewAccountApp.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewAccountApp_RowCellClick);
            // 
            // colCheck
            // 
            this.colCheck.Caption = " ";
            this.colCheck.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colCheck.FieldName = "IsSelected";
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.AllowEdit = false;
            this.colCheck.OptionsColumn.AllowFocus = false;
            this.colCheck.OptionsColumn.AllowMove = false;
            this.colCheck.OptionsColumn.AllowSize = false;
            this.colCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheck.Visible = true;
            this.colCheck.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colOperate
            // 
            this.colOperate.Caption = "操作";
            this.colOperate.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.colOperate.MaxWidth = 150;
            this.colOperate.Name = "colOperate";
            this.colOperate.Visible = true;
            this.colOperate.VisibleIndex = 1;
            this.colOperate.Width = 150;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            editorButtonImageOptions7.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            editorButtonImageOptions7.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            serializableAppearanceObject25.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject25.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            serializableAppearanceObject25.Options.UseBackColor = true;
            serializableAppearanceObject25.Options.UseBorderColor = true;
            serializableAppearanceObject25.Options.UseForeColor = true;
            serializableAppearanceObject26.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject26.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject26.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            serializableAppearanceObject26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(29)))));
            serializableAppearanceObject26.Options.UseBackColor = true;
            serializableAppearanceObject26.Options.UseBorderColor = true;
            serializableAppearanceObject26.Options.UseFont = true;
            serializableAppearanceObject26.Options.UseForeColor = true;
            serializableAppearanceObject27.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject27.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject27.Options.UseBackColor = true;
            serializableAppearanceObject27.Options.UseBorderColor = true;
            serializableAppearanceObject28.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject28.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject28.Options.UseBackColor = true;
            serializableAppearanceObject28.Options.UseBorderColor = true;
            editorButtonImageOptions8.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions7.Image")));
            editorButtonImageOptions8.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            serializableAppearanceObject29.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject29.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            serializableAppearanceObject29.Options.UseBackColor = true;
            serializableAppearanceObject29.Options.UseBorderColor = true;
            serializableAppearanceObject29.Options.UseForeColor = true;
            serializableAppearanceObject30.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject30.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject30.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            serializableAppearanceObject30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(29)))));
            serializableAppearanceObject30.Options.UseBackColor = true;
            serializableAppearanceObject30.Options.UseBorderColor = true;
            serializableAppearanceObject30.Options.UseFont = true;
            serializableAppearanceObject30.Options.UseForeColor = true;
            serializableAppearanceObject31.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject31.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject31.Options.UseBackColor = true;
            serializableAppearanceObject31.Options.UseBorderColor = true;
            serializableAppearanceObject32.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject32.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject32.Options.UseBackColor = true;
            serializableAppearanceObject32.Options.UseBorderColor = true;
            this.repositoryItemHyperLinkEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详情", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", "btnDetail", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "电子单据", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", "btnPdf", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemHyperLinkEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit1_ButtonClick);
            // 
            // colInvestAppSheetNo
            // 
            this.colInvestAppSheetNo.Caption = "指令序号";
            this.colInvestAppSheetNo.FieldName = "InvestAppSheetNo";
            this.colInvestAppSheetNo.Name = "colInvestAppSheetNo";
            this.colInvestAppSheetNo.OptionsColumn.AllowEdit = false;
            this.colInvestAppSheetNo.Visible = true;
            this.colInvestAppSheetNo.VisibleIndex = 11;
            this.colInvestAppSheetNo.Width = 201;
            // 
            // colTransactionDate
            // 
            this.colTransactionDate.Caption = "申请日期";
            this.colTransactionDate.FieldName = "TransactionDate";
            this.colTransactionDate.Name = "colTransactionDate";
            this.colTransactionDate.OptionsColumn.AllowEdit = false;
            this.colTransactionDate.Visible = true;
            this.colTransactionDate.VisibleIndex = 2;
            this.colTransactionDate.Width = 108;
            // 
            // colBusinessCode
            // 
            this.colBusinessCode.FieldName = "BusinessCode";
            this.colBusinessCode.Name = "colBusinessCode";
            this.colBusinessCode.OptionsColumn.AllowEdit = false;
            // 
            // colFrinendlyBusinessCode
            // 
            this.colFrinendlyBusinessCode.Caption = "业务类型";
            this.colFrinendlyBusinessCode.FieldName = "FrinendlyBusinessCode";
            this.colFrinendlyBusinessCode.Name = "colFrinendlyBusinessCode";
            this.colFrinendlyBusinessCode.OptionsColumn.AllowEdit = false;
            this.colFrinendlyBusinessCode.Visible = true;
            this.colFrinendlyBusinessCode.VisibleIndex = 3;
            this.colFrinendlyBusinessCode.Width = 108;
            // 
            // colDealStatus
            // 
            this.colDealStatus.FieldName = "DealStatus";
            this.colDealStatus.Name = "colDealStatus";
            this.colDealStatus.OptionsColumn.AllowEdit = false;
            // 
            // colFrinendlyState
            // 
            this.colFrinendlyState.Caption = "状态";
            this.colFrinendlyState.FieldName = "FrinendlyState";
            this.colFrinendlyState.Name = "colFrinendlyState";
            this.colFrinendlyState.OptionsColumn.AllowEdit = false;
            this.colFrinendlyState.Visible = true;
            this.colFrinendlyState.VisibleIndex = 4;
            this.colFrinendlyState.Width = 108;
            // 
            // colRegistrarCode2
            // 
            this.colRegistrarCode2.FieldName = "RegistrarCode2";
            this.colRegistrarCode2.Name = "colRegistrarCode2";
            this.colRegistrarCode2.OptionsColumn.AllowEdit = false;
            // 
            // colRegistrarName
            // 
            this.colRegistrarName.Caption = "基金公司";
            this.colRegistrarName.FieldName = "RegistrarName";
            this.colRegistrarName.Name = "colRegistrarName";
            this.colRegistrarName.OptionsColumn.AllowEdit = false;
            this.colRegistrarName.Visible = true;
            this.colRegistrarName.VisibleIndex = 5;
            this.colRegistrarName.Width = 143;
            // 
            // colExtProductCode
            // 
            this.colExtProductCode.Caption = "产品代码";
            this.colExtProductCode.FieldName = "ExtProductCode";
            this.colExtProductCode.Name = "colExtProductCode";
            this.colExtProductCode.OptionsColumn.AllowEdit = false;
            this.colExtProductCode.Visible = true;
            this.colExtProductCode.VisibleIndex = 7;
            this.colExtProductCode.Width = 120;
            // 
            // colInvestProductName
            // 
            this.colInvestProductName.Caption = "资管产品名称";
            this.colInvestProductName.FieldName = "InvestProductName";
            this.colInvestProductName.Name = "colInvestProductName";
            this.colInvestProductName.OptionsColumn.AllowEdit = false;
            this.colInvestProductName.Visible = true;
            this.colInvestProductName.VisibleIndex = 6;
            this.colInvestProductName.Width = 214;
            // 
            // colUnitId
            // 
            this.colUnitId.FieldName = "UnitId";
            this.colUnitId.Name = "colUnitId";
            this.colUnitId.OptionsColumn.AllowEdit = false;
            // 
            // colUnitName
            // 
            this.colUnitName.Caption = "投资单元";
            this.colUnitName.FieldName = "UnitName";
            this.colUnitName.Name = "colUnitName";
            this.colUnitName.OptionsColumn.AllowEdit = false;
            this.colUnitName.Visible = true;
            this.colUnitName.VisibleIndex = 8;
            this.colUnitName.Width = 145;
            // 
            // colPortfolioId
            // 
            this.colPortfolioId.FieldName = "PortfolioId";
            this.colPortfolioId.Name = "colPortfolioId";
            this.colPortfolioId.OptionsColumn.AllowEdit = false;
            // 
            // colPortfolioName
            // 
            this.colPortfolioName.Caption = "投资组合";
            this.colPortfolioName.FieldName = "PortfolioName";
            this.colPortfolioName.Name = "colPortfolioName";
            this.colPortfolioName.OptionsColumn.AllowEdit = false;
            this.colPortfolioName.Visible = true;
            this.colPortfolioName.VisibleIndex = 9;
            this.colPortfolioName.Width = 149;
            // 
            // colDistributorCode2
            // 
            this.colDistributorCode2.Caption = "销售机构代码";
            this.colDistributorCode2.FieldName = "DistributorCode2";
            this.colDistributorCode2.Name = "colDistributorCode2";
            this.colDistributorCode2.OptionsColumn.AllowEdit = false;
            this.colDistributorCode2.Width = 108;
            // 
            // colDistributorName
            // 
            this.colDistributorName.Caption = "销售机构名称";
            this.colDistributorName.FieldName = "DistributorName";
            this.colDistributorName.Name = "colDistributorName";
            this.colDistributorName.OptionsColumn.AllowEdit = false;
            this.colDistributorName.Visible = true;
            this.colDistributorName.VisibleIndex = 10;
            this.colDistributorName.Width = 171;
            // 
            // colUpdateTime
            // 
            this.colUpdateTime.FieldName = "UpdateTime";
            this.colUpdateTime.Name = "colUpdateTime";
            this.colUpdateTime.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            serializableAppearanceObject33.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject33.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            serializableAppearanceObject33.Options.UseBackColor = true;
            serializableAppearanceObject33.Options.UseBorderColor = true;
            serializableAppearanceObject33.Options.UseForeColor = true;
            serializableAppearanceObject34.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject34.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject34.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            serializableAppearanceObject34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(29)))));
            serializableAppearanceObject34.Options.UseBackColor = true;
            serializableAppearanceObject34.Options.UseBorderColor = true;
            serializableAppearanceObject34.Options.UseFont = true;
            serializableAppearanceObject34.Options.UseForeColor = true;
            serializableAppearanceObject35.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject35.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject35.Options.UseBackColor = true;
            serializableAppearanceObject35.Options.UseBorderColor = true;
            serializableAppearanceObject36.BackColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject36.BorderColor = System.Drawing.Color.Transparent;
            serializableAppearanceObject36.Options.UseBackColor = true;
            serializableAppearanceObject36.Options.UseBorderColor = true;
            this.repositoryItemHyperLinkEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "详情", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", "btnDetail", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemHyperLinkEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemHyperLinkEdit1_ButtonClick);
            // 
            // dtp_EndTime
            // 
            this.dtp_EndTime.EditValue = null;
            this.dtp_EndTime.Location = new System.Drawing.Point(587, 14);
            this.dtp_EndTime.Name = "dtp_EndTime";
            this.dtp_EndTime.Properties.AllowFocused = false;
            this.dtp_EndTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            editorButtonImageOptions9.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions8.Image")));
            editorButtonImageOptions9.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.dtp_EndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.dtp_EndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtp_EndTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtp_EndTime.Size = new System.Drawing.Size(140, 22);
            this.dtp_EndTime.TabIndex = 16;
            // 
            // ckSelect
            // 
            this.ckSelect.Location = new System.Drawing.Point(2, 104);
            this.ckSelect.Name = "ckSelect";
            this.ckSelect.Properties.Caption = "";
            this.ckSelect.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ckSelect.Size = new System.Drawing.Size(71, 19);
            this.ckSelect.TabIndex = 14;
            this.ckSelect.CheckedChanged += new System.EventHandler(this.ckSelect_CheckedChanged);
            // 
            // Account_Frm_QueryApp_Skin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ckSelect);
            this.Controls.Add(this.gridControlAccountApp);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Account_Frm_QueryApp_Skin";
            this.Size = new System.Drawing.Size(1262, 676);
            this.Load += new System.EventHandler(this.Account_Frm_QueryApp_Skin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpTaCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPortfolios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBusinessCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAppStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAppType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFundCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPortofolio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemFundCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDealStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAccountApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountAppViewEntBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAccountApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_EndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckSelect.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBusinessCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAppType;
        private DevExpress.XtraEditors.DateEdit dtp_EndTime;
        private DevExpress.XtraEditors.DateEdit dateEditStartDate;
        private DevExpress.XtraEditors.DateEdit dateEditEndDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEndDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemStartDate;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProduct;
        private DevExpress.XtraEditors.ComboBoxEdit cmbUnit;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPortfolios;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPortofolio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUnit;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private UICommon.CustomUserControl.CustomGridControl gridControlAccountApp;
        private UICommon.CustomUserControl.CustomGridView gridViewAccountApp;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkMoreOptions;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemProduct;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colProInvestorName;
        private DevExpress.XtraGrid.Columns.GridColumn colProInvestProductCode;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpTaCompany;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemFundCompany;
        private DevExpress.XtraGrid.Columns.GridColumn clotaCode;
        private DevExpress.XtraGrid.Columns.GridColumn coltaName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemFundCompany;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.BindingSource accountAppViewEntBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestAppSheetNo;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colBusinessCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFrinendlyBusinessCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDealStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colFrinendlyState;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistrarCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistrarName;
        private DevExpress.XtraGrid.Columns.GridColumn colExtProductCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInvestProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitId;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colPortfolioId;
        private DevExpress.XtraGrid.Columns.GridColumn colPortfolioName;
        private DevExpress.XtraGrid.Columns.GridColumn colDistributorCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colDistributorName;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdateTime;
        private DevExpress.XtraGrid.Columns.GridColumn colOperate;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAppStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDealStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colExtProductCode1;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.SimpleButton btn_ExportAll_Excel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.CheckEdit ckSelect;
        private DevExpress.XtraEditors.SimpleButton btnBatchExportBills;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}

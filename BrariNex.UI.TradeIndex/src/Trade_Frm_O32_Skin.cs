/*
 * Drives an O32 order import screen with two tabs. On the import tab, the user picks an Excel
 * file; btnUpload_Click reads it, checks the order-date column against the current work day, and
 * uploads the bytes. The returned detail rows are bound to customGridView2 and the full upload
 * result is kept in SubMitData. Checkbox selection on that grid is filtered so that
 * already-imported rows and rows without a product cannot stay selected. The submit handler then
 * flags the matching content rows, validates them, and sends them. On the history tab, Search
 * loads a page of past files, and clicking a file row loads that file's orders into the lower
 * grid.
 */
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.BusinessLogic.ViewLogicHelper;
using DevHelper = BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using ObvaRia.Business.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel.Composition;
using BraleVo.LogManager;
using BrariNex.Utility;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.O32Info;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using DevExpress.XtraGrid.Views.Grid;
using BrariNex.BusinessLogic.TradeManager.Biz;
using System.Data;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
namespace BrariNex.UI.TradeIndex
{
    [PartCreationPolicy(CreationPolicy.NonShared), Export("Trade_Frm_O32_Skin", typeof(BaseForm))]
    public partial class Trade_Frm_O32_Skin : BaseForm
    {
        /// <summary>
        /// Builds the form and puts it in its empty "nothing uploaded" state.
        /// </summary>
        public Trade_Frm_O32_Skin()
        {
            // Designer controls must exist before BindEvents, the date editors and Initialize
            // touch them.
            InitializeComponent();
            this.BindEvents();
            // Both ends of the history date range default to today, so the first query covers a
            // single day.
            dtp_BeginTime.DateTime = System.DateTime.Now;
            dtp_EndTime.DateTime = System.DateTime.Now;
            // Initialize runs after the field initializers, so the colour it captures is the
            // label's designer colour rather than the White default.
            this.Initialize();
            // Only changes how editing is presented. The designer also sets the view's
            // OptionsBehavior.Editable to false.
            this.customGridView2.OptionsBehavior.EditingMode = GridEditingMode.EditFormInplaceHideCurrentRow;

        }
        /// <summary>
        /// Paging state for the first history query. Later pages come from
        /// customGridControl1.SplitPage via the page-changed handler.
        /// </summary>
        private SplitPage page = new SplitPage();
        /// <summary>
        /// Last successful history page. It is reset to null whenever a query returns no rows, and
        /// Search uses it to decide whether to focus the first row.
        /// </summary>
        private BrariNex.BusinessLogic.TradeManager.Entity.Trade_Ent_O32ListData DataList = null;
        /// <summary>
        /// Result of the last successful upload. btnSumbitSelected_Click builds its request from
        /// the file info and content list held here, so submitting without a prior upload only
        /// shows a warning.
        /// </summary>
        private BrariNex.BusinessLogic.TradeManager.Entity.Trade_Ent_O32Detail SubMitData = null;

        /// <summary>
        /// Resets the import tab. It is called at construction and again after a successful submit,
        /// once the grid's data source has been cleared.
        /// </summary>
        private void Initialize()
        {
            // Captures whatever colour the label has right now as the "normal" colour. Other
            // handlers compare against it to undo the red or orange used for errors.
            this.headTitleColor = this.lbl_HeadTitle.ForeColor;
            this.DataList = null;
            this.SubMitData = null;
            // Both submit buttons show the same count caption and are disabled until
            // customGridView2_SelectionChanged sees at least one selected row.
            this.btnSumbitSelected.Text = "导入（0）条指令";
            this.btnSubmitSelected2.Text = "导入（0）条指令";
            this.lbl_HeadTitle.Text = string.Empty;
            if (this.lbl_HeadTitle.ForeColor != this.headTitleColor)
            {
                this.lbl_HeadTitle.ForeColor = this.headTitleColor;
            }
            this.lbFileName.Text = string.Empty;
            this.txt_Path.Text = string.Empty;
            this.btnSumbitSelected.Enabled = false;
            this.btnSubmitSelected2.Enabled = false;
        }
        /// <summary>
        /// Normal head-title colour. Its White value is overwritten by the first Initialize call.
        /// </summary>
        System.Drawing.Color headTitleColor = Color.White;

        /// <summary>
        /// Row styling is wired in code here, while the other grid events are wired in the
        /// designer.
        /// </summary>
        private void BindEvents()
        {
            this.customGridView2.RowStyle += CustomGridView2_RowStyle;
        }

        /// <summary>
        /// Greys out rows that cannot be submitted: those already imported (IsImport == 1) and
        /// those with a blank ProductCode. Rows not bound to an O32Detail are left unstyled.
        /// </summary>
        private void CustomGridView2_RowStyle(object sender, RowStyleEventArgs e)
        {
            O32Detail model = customGridView2.GetRow(e.RowHandle) as O32Detail;
            if (model != null)
            {
                if (model.IsImport == 1)
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
            if (model != null)
            {
                if (string.IsNullOrWhiteSpace(model.ProductCode))
                {
                    e.Appearance.ForeColor = Color.Gray;
                }
            }
        }
        private void btnAssignOrgSettings_Click(object sender, EventArgs e)
        {

        }

        private void btnImportSettings_Click(object sender, EventArgs e)
        {

        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A query button click always uses the form's own page object. Paging clicks go
            // through customGridControl1_PageChanged instead.
            Search(this.page);
        }

        /// <summary>
        /// Loads one page of history files for the chosen date range and file-name filter, then
        /// refreshes the detail grid for the focused file.
        /// </summary>
        private void Search(SplitPage page)
        {
            // A splash screen covers the call. The finally block closes it on every path,
            // including exceptions.
            DevHelper.SplashScreenHelper.OpenSplashing(this);
            try
            {
                DateTime dt_beginTime = this.dtp_BeginTime.DateTime;
                DateTime dt_endTime = this.dtp_EndTime.DateTime;
                string path = this.txtFileName.Text.Trim();

                // Dates are sent as yyyy-MM-dd strings and paging as strings of CurrentPage and
                // EveryPage. The last two arguments are fixed literals passed unchanged on every
                // query.
                BrariNex.Utility.PageResultInfo<Trade_Ent_O32ListData> pageResult = BrariNex.BusinessLogic.TradeManager.Biz.Trade_Biz_O32.O32List(
                    BusinessLogic.MainFormService.TransferHelper.LoginUser, dt_beginTime.ToString("yyyy-MM-dd"), dt_endTime.ToString("yyyy-MM-dd"), path, page.CurrentPage.ToString(), page.EveryPage.ToString(), "1", "0");

                // Only a result of 1 with at least one row counts as data. Any other outcome
                // empties the grid and warns.
                if (pageResult.result == 1 && pageResult.data != null && pageResult.data.rows != null && pageResult.data.rows.Count > 0)
                {
                    this.DataList = pageResult.data;
                    o32ItemBindingSource.DataSource = pageResult.data.rows;
                    this.customGridControl1.RefreshDataSource();
                    // Rebuilds the pager from the requested page size and index plus the server's
                    // total count. For example, EveryPage 20, CurrentPage 1 and count 45 give the
                    // pager a new SplitPage for that position.
                    SplitPage newPage = PageUtil.createPage(page.EveryPage, page.CurrentPage, pageResult.count);
                    this.customGridControl1.SplitPage = newPage;
                }
                else
                {
                    this.DataList = null;
                    o32ItemBindingSource.DataSource = null;
                    this.customGridControl1.RefreshDataSource();
                    // With no data, the pager is rebuilt with a total of zero so it no longer
                    // shows stale page counts.
                    SplitPage newPage = PageUtil.createPage(page.EveryPage, page.CurrentPage, 0);
                    this.customGridControl1.SplitPage = newPage;
                    // Skips the warning if the form was closed while the request was running.
                    if (!(this.IsDisposed))
                    {
                        base.ShowWarning("没有查询到数据", pageResult.errorcode, true);
                    }
                }

                if (this.DataList != null && this.DataList.rows != null && this.DataList.rows.Count > 0)
                {
                    this.customGridView1.FocusedRowHandle = 0;
                }

                // Called directly with null arguments to reload the detail grid for the newly
                // focused row. This works because the handler reads only the focused row, and with
                // no rows it clears the detail grid.
                customGridView1_RowClick(null, null);

            }
            catch (Exception ex)
            {
                // Any exception is logged with its details but reported to the user only as a
                // generic network error.
                BraleVo.LogManager.LogTrigger.WriteWinformErorrLog(ex, "O32历史文件查询异常");
                base.ShowError("网络通信异常", "", true);
            }
            finally
            {
                DevHelper.SplashScreenHelper.CloseSplashing(this);
            }
        }

        /// <summary>
        /// Raised by the custom pager. customGridControl1.SplitPage already holds the page the user
        /// moved to.
        /// </summary>
        private void customGridControl1_PageChanged()
        {
            Search(this.customGridControl1.SplitPage);
        }

        /// <summary>
        /// The "详情" link in the history grid opens a modal detail form for the focused file, using
        /// its display name and link.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            O32Item model = customGridView1.GetFocusedRow() as O32Item;
            if (model != null)
            {
                string showFileName = model.ShowFileName;
                string link = model.Link;
                Trade_Frm_O32_Detail_Skin frm = new Trade_Frm_O32_Detail_Skin(showFileName, link);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Only fills the path box; nothing is read until the upload button is pressed. The filter
        /// admits both .xlsx and .xls.
        /// </summary>
        private void txt_Path_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            XtraOpenFileDialog fileOpenDialog = new XtraOpenFileDialog();
            fileOpenDialog.Filter = "O32 Files(*.xlsx)|*.xlsx;*.xls";
            if (fileOpenDialog.ShowDialog() == DialogResult.OK)
            {
                this.txt_Path.Text = fileOpenDialog.FileName;
            }
        }

        private void btn_Submit_Click(object sender, EventArgs e)
        {
        }

        private void Trade_Frm_O32_Skin_Load(object sender, EventArgs e)
        {
            // Privilege code "4001" gates uploading on this screen.
            BindPagePrivilage("4001");
        }

        /// <summary>
        /// If the user lacks the privilege, hides the browse button of the path editor and disables
        /// upload. A null privilege result is treated as a read failure, and the controls stay as
        /// they are.
        /// </summary>
        private void BindPagePrivilage(string userNeedPrivilage)
        {
            PrivilageEntity isHavePrilage = Data_IsHavePrivilaged.GetData(BusinessLogic.MainFormService.TransferHelper.LoginUser, userNeedPrivilage);
            if (isHavePrilage != null)
            {
                if (!isHavePrilage.IsHavedPrivilage)
                {
                    txt_Path.Properties.Buttons[0].Visible = false;
                    btnUpload.Enabled = false;
                    base.ShowWarning("没有权限", "", true);
                    return;
                }
            }
            else
            {
                base.ShowError("权限读取异常", "", true);
                return;
            }
        }

        /// <summary>
        /// Handles both submit buttons, since the designer wires btnSubmitSelected2 to this handler
        /// as well.
        /// </summary>
        private void btnSumbitSelected_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless at least one checkbox row is selected.
            if (this.customGridView2.SelectedRowsCount <= 0)
            {
                base.ShowWarning("请选择需要导入的指令", "", true);
                return;
            }
            if (this.lbl_HeadTitle.ForeColor != this.headTitleColor)
            {
                this.lbl_HeadTitle.ForeColor = this.headTitleColor;
            }
            this.lbl_HeadTitle.Text = "指令导入处理中，请稍等……";
            DevHelper.SplashScreenHelper.OpenSplashing(this);
            try
            {
                List<O32Detail> model = new List<O32Detail>();
                // Collects the selected rows to submit. The first selected row with a blank
                // ProductCode aborts the whole submit with a message in the head label. The
                // finally block still closes the splash.
                foreach (int SelectedRow in customGridView2.GetSelectedRows())
                {
                    O32Detail selectModel = customGridView2.GetRow(SelectedRow) as O32Detail;

                    if (selectModel != null)
                    {
                        if (string.IsNullOrWhiteSpace(selectModel.ProductCode))
                        {
                            this.lbl_HeadTitle.Text = "产品不存在的指令不能提交";
                            return;
                        }
                    }
                    // Rows already imported are dropped here without a message. Rows without a
                    // product never reach this point.
                    if (selectModel != null &&
                    selectModel.IsImport != 1 &&
                    !string.IsNullOrWhiteSpace(selectModel.ProductCode))
                    {
                        model.Add(selectModel);
                    }
                }
                // Submission is built from the stored upload result, not from the grid rows. It
                // needs file info and at least one content row from a prior upload.
                if (this.SubMitData != null && this.SubMitData.O32FileInfo != null && this.SubMitData.O32ContentInfoList != null && this.SubMitData.O32ContentInfoList.Count > 0)
                {
                    O32Entity submit = new O32Entity();
                    submit.O32FileInfo = this.SubMitData.O32FileInfo;
                    submit.O32DataList = this.SubMitData.O32ContentInfoList;
                    // Marks each uploaded content row 1 if its Id matches a collected grid row,
                    // and 0 otherwise. For example, with content Ids 5, 6 and 7 and rows 5 and 7
                    // chosen, the flags become 1, 0, 1.
                    foreach (O32ContentInfo item in submit.O32DataList)
                    {
                        if (model.FirstOrDefault(p => p.Id == item.Id) != null)
                        {
                            item.IsSelected = 1;
                        }
                        else
                        {
                            item.IsSelected = 0;
                        }
                    }
                   
                    //校验已有业务申请
                    var validbusinApp = new ValidateBusinApp
                    {
                        SourceRef = "O32"
                    };
                    // Only flagged rows are converted to business applications and checked against
                    // existing ones, with source "O32".
                    var needToValidList = Enumerable.ToList(Enumerable.Where(submit.O32DataList, o => o.IsSelected == 1));
                    validbusinApp.BusinApps = Trade_Biz_ValidBusinApp.Convert2BusinAppList(needToValidList);

                    var validResult = Trade_Biz_ValidBusinApp.IsValidBusinApp(BusinessLogic.MainFormService.TransferHelper.LoginUser, validbusinApp);
                    // A result of 0 is the only case handled here. If data is true, the user may
                    // confirm and continue; if it is false, the message is shown and the submit
                    // stops. Any other result falls through to the submit.
                    if (validResult.result == 0)
                    {
                        if (validResult.data)
                        {
                            var result = $"{validResult.message} 是否继续下单？";

                            if (base.ShowQuestionOKCancel(result, false) == DialogResult.Cancel)
                            {
                                return;
                            }
                            if (base.ShowQuestionOKCancel(result, false) == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                        else
                        {
                            base.ShowWarning(validResult.message, "", true);
                            return;
                        }
                    }

                    // The request carries only the flagged rows, so unselected content rows are
                    // not sent.
                    submit.O32DataList = Enumerable.ToList(Enumerable.Where(submit.O32DataList, o => o.IsSelected == 1));

                    BrariNex.Utility.PageResultInfo<BusinAppResponse> submitResult = BrariNex.BusinessLogic.TradeManager.Biz.Trade_Biz_O32.SubmitO32(BusinessLogic.MainFormService.TransferHelper.LoginUser, submit);
                    // After success, a transfer dialog is shown. Both outcomes clear the upload
                    // grid and reset the screen.
                    if (submitResult.result == 1)
                    {
                        this.lbl_HeadTitle.Text = "指令导入处理成功";
                        if (this.lbl_HeadTitle.ForeColor != this.headTitleColor)
                        {
                            this.lbl_HeadTitle.ForeColor = this.headTitleColor;
                        }
                        Trade_Frm_O32_Trans_Dlg dlg = new Trade_Frm_O32_Trans_Dlg();
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            this.o32DetailBindingSource.DataSource = null;
                            this.customGridControl2.RefreshDataSource();
                            this.Initialize();
                        }
                        else
                        {
                            // In the non-OK branch, the screen then moves to the order management
                            // view. The dictionary holds this form's name and the earliest and
                            // latest WorkDay among the submitted rows, for that view to use as its
                            // date range.
                            this.o32DetailBindingSource.DataSource = null;
                            this.customGridControl2.RefreshDataSource();
                            this.Initialize();
                            //手动指定页面跳转条件
                            var dic = new Dictionary<string, object>();
                            dic["FormName"] = this.Name;
                            dic["BeginTime"] = model.Min(p => Convert.ToDateTime(p.WorkDay));
                            dic["EndTime"] = model.Max(p => Convert.ToDateTime(p.WorkDay));

                            BusinessLogic.MainFormService.TransferHelper.TransferView("交易指令管理", "Trade_Frm_Index_Skin", dic);
                        }
                    }
                    else
                    {
                        this.lbl_HeadTitle.Text = submitResult.message;
                        this.lbl_HeadTitle.ForeColor = Color.Red;
                        // A result of 0 that reports accounts needing to be opened takes priority
                        // over other messages. Each account's ReservedField2 is tagged before the
                        // batch account-opening dialog opens with both the accounts and the
                        // converted investment units.
                        if (submitResult.result == 0 && submitResult.data != null && submitResult.data.OpenBusinAccountInfo != null && submitResult.data.OpenBusinAccountInfo.NeedOpenBusinAccount)
                        {
                            List<BusinAccountInfo> accounts = submitResult.data.OpenBusinAccountInfo.BusinAccountInfo;
                            accounts.ForEach(o => o.ProductApp.ReservedField2 = "O32开户");
                            var investUnits =
                                BrariNex.BusinessLogic.LogicCommon.Biz.InvestmentUnitModelConverter.Convert2InvestmentUnitModel(accounts);
                            BusinessLogic.MainFormService.TransferHelper.ShowDialogView("机构开户", "Account_Frm_BatchOpenAccount_Skin", new Dictionary<string, object> { { "Param", accounts }, { "InvestmentUnits", investUnits } });
                        }
                        else if (string.IsNullOrWhiteSpace(submitResult.message))
                        {
                            base.ShowWarning("O32文件提交失败", "", true);
                        }
                        else
                        {
                            base.ShowWarning(submitResult.message, submitResult.errorcode, true);
                        }
                    }
                }
                else
                {
                    // Reached when no upload result is held, for example after a failed upload or
                    // after Initialize has cleared SubMitData.
                    this.lbl_HeadTitle.Text = string.Empty;
                    base.ShowWarning("没有上传O32文件", "", true);
                }
            }
            catch (Exception ex)
            {
                // An exception leaves the label red with a failure text, and the user sees a
                // generic network error.
                LogTrigger.WriteWinformErorrLog(ex, "导入O32文件异常");
                this.lbl_HeadTitle.Text = "指令导入处理失败";
                this.lbl_HeadTitle.ForeColor = Color.Red;
                base.ShowError("网络通信异常", "", true);
            }
            finally
            {
                DevHelper.SplashScreenHelper.CloseSplashing(this);
            }
        }



        /// <summary>
        /// Keeps the checkbox selection limited to submittable rows and keeps the two submit
        /// buttons in step with the selected count. The grid's CheckBoxSelectorField is IsSelected,
        /// so the model flag is cleared alongside each unselect.
        /// </summary>
        private void customGridView2_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            string imports = string.Empty;
            string comma = string.Empty;

            // A single row checked (Add): if it is imported or has no product, it is unchecked
            // again and a warning names its order code.
            if (e.Action == System.ComponentModel.CollectionChangeAction.Add)
            {
                O32Detail model = this.customGridView2.GetRow(e.ControllerRow) as O32Detail;
                if (model != null &&
                    (model.IsImport == 1 || string.IsNullOrWhiteSpace(model.ProductCode)))
                {
                    this.customGridView2.UnselectRow(e.ControllerRow);
                    if (model.IsSelected)
                    {
                        model.IsSelected = false;
                    }
                    if (model.IsImport == 1)
                    {
                        ShowWarning($"指令[{model.OrderCode}]已导入，当日不允许交易指令重复", "", true);
                    }
                    else if (string.IsNullOrWhiteSpace(model.ProductCode))
                    {
                        ShowWarning($"指令[{model.OrderCode}]没找到产品【{model.ExtProductCode}：{model.ProductName}】，不允许发起该交易指令", "", true);
                    }
                    // Returns before the button update. UnselectRow is expected to raise this
                    // event again, and that call refreshes the count.
                    return;
                }
            }
            else if (e.Action == System.ComponentModel.CollectionChangeAction.Refresh)
            {
                // A bulk change (Refresh), such as select-all, scans every selected row and
                // unselects those that are imported or lack a product.
                foreach (int i in this.customGridView2.GetSelectedRows())
                {
                    O32Detail model = customGridView2.GetRow(i) as O32Detail;
                    if (model != null &&
                    model.IsSelected &&
                    model.IsImport == 1)
                    {
                        // Only imported rows add their order code to the warning text. Rows
                        // lacking a product are unselected without being named. For example,
                        // imported rows A1 and A3 give the text "A1,A3".
                        imports += comma + model.OrderCode;
                        comma = ",";
                        this.customGridView2.UnselectRow(i);
                        if (model.IsSelected)
                        {
                            model.IsSelected = false;
                        }
                    }
                    if (model != null &&
                        model.IsSelected &&
                        string.IsNullOrWhiteSpace(model.ProductCode))
                    {
                        this.customGridView2.UnselectRow(i);
                        if (model.IsSelected)
                        {
                            model.IsSelected = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(imports))
                {
                    ShowWarning($"指令[{imports}]已导入/产品未找到，不允许发起交易指令", "", true);
                }
            }
            else if (e.Action == System.ComponentModel.CollectionChangeAction.Remove)
            {
                // Unchecking (Remove) only clears the model flag on that row.
                O32Detail model = this.customGridView2.GetRow(e.ControllerRow) as O32Detail;
                if (model.IsSelected)
                {
                    model.IsSelected = false;
                }
            }

            // Buttons are enabled only while at least one row remains selected.
            if (this.customGridView2.SelectedRowsCount <= 0)
            {
                this.btnSumbitSelected.Enabled = false;
                this.btnSubmitSelected2.Enabled = false;
            }
            else
            {
                this.btnSumbitSelected.Enabled = true;
                this.btnSubmitSelected2.Enabled = true;
            }
            // The caption shows the live count; for example, three selected rows give "导入（3）条指令".
            var selectText = string.Format("导入（{0}）条指令", this.customGridView2.SelectedRowsCount);
            this.btnSumbitSelected.Text = selectText;
            this.btnSubmitSelected2.Text = selectText;
        }

        /// <summary>
        /// Loads the orders of the focused history file into the lower grid. It relies only on the
        /// focused row, so Search can call it with null arguments. Any failed or empty response
        /// clears that grid.
        /// </summary>
        private void customGridView1_RowClick(object sender, RowClickEventArgs e)
        {
            try
            {
                O32Item item = customGridView1.GetFocusedRow() as O32Item;
                if (item != null)
                {
                    // Passes a null byte array, so content is requested by file name and link
                    // rather than by uploaded bytes.
                    PageResultInfo<Trade_Ent_O32Detail> ret = BrariNex.BusinessLogic.TradeManager.Biz.Trade_Biz_O32.GetO32Content(BusinessLogic.MainFormService.TransferHelper.LoginUser, item.ShowFileName, item.Link, (byte[])null);
                    if (ret.result == 1 && ret.data != null && ret.data.O32DetailList != null && ret.data.O32DetailList.Count > 0 && ret.data.O32FileInfo != null)
                    {
                        gridO32Detail.DataSource = ret.data.O32DetailList;
                        this.gridO32Detail.RefreshDataSource();
                    }
                    else
                    {
                        this.gridO32Detail.DataSource = null;
                        this.gridO32Detail.RefreshDataSource();
                    }
                }
                else
                {
                    this.gridO32Detail.DataSource = null;
                    this.gridO32Detail.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "O32历史文件查询异常");
                base.ShowError("网络通信异常", "", true);
            }
        }

        /// <summary>
        /// Checks the path, resets the import tab and disables upload, then does the reading,
        /// validation and upload inside a callback passed to VisualHelper.DoSynExecut. All label
        /// and grid changes inside that callback go through VisualHelper.ControlInvoke.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            string filePath = txt_Path.Text;
            // A blank path or a missing file stops here, before any UI state is reset.
            if (string.IsNullOrWhiteSpace(filePath))
            {
                base.ShowError("请选择O32文件", "", true);
                return;
            }
            if (!File.Exists(filePath))
            {
                base.ShowError("选择的" + filePath + "文件不存在或不是O32文件", "", true);
                return;
            }
            if (this.lbl_HeadTitle.ForeColor != this.headTitleColor)
            {
                this.lbl_HeadTitle.ForeColor = this.headTitleColor;
            }
            this.lbl_HeadTitle.Text = "正在提交、解析O32文件，请稍等……";
            this.btnSumbitSelected.Text = "导入（0）条指令";
            this.btnSubmitSelected2.Text = "导入（0）条指令";
            this.lbFileName.Text = string.Empty;
            this.btnUpload.Enabled = false;
            // Clearing the old rows here means a failed upload leaves an empty grid, not the
            // previous file's rows.
            this.o32DetailBindingSource.DataSource = null;
            this.customGridControl2.RefreshDataSource();
            this.btnSumbitSelected.Enabled = false;
            this.btnSubmitSelected2.Enabled = false;
            VisualHelper.DoSynExecut(this, new System.Threading.WaitCallback(state =>
            {
                try
                {
                    byte[] data = null;
                    string fileName = Path.GetFileName(filePath);
                    DataTable dt = null;
                    // FileShare.ReadWrite lets the file be read even while another program holds
                    // it open for writing.
                    using (FileStream fsSource = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        // The raw bytes are what gets uploaded. The stream is rewound to 0 so the
                        // Excel reader parses from the start after those bytes are read.
                        data = new byte[fsSource.Length];
                        fsSource.Read(data, 0, data.Length);
                        fsSource.Position = 0;

                        dt = DevHelper.ExcelOperator.SpireDataFromExcelToDataTable(fsSource);
                    }
                    // An unreadable or empty sheet stops the upload with a red format message.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        VisualHelper.ControlInvoke(this, new Action(() =>
                        {
                            this.lbl_HeadTitle.Text = "O32文件内容格式不正确";
                            this.lbl_HeadTitle.ForeColor = Color.Red;
                        }));
                        return;
                    }
                    var hasOtherDay = false;
                    // A MinValue result means no work day was available, so it falls back to the
                    // local clock.
                    DateTime currWorkDay = PublicHelper.FetchCurrWorkDay();
                    if (currWorkDay == DateTime.MinValue)
                    {
                        currWorkDay = DateTime.Now;
                        // Any time later than 15:00:00, measured to the second, counts as the next
                        // calendar day. For example, 15:00:30 and 16:10 roll forward, while
                        // 15:00:00 and 14:59 stay on today.
                        if (currWorkDay.Hour >= 15 && currWorkDay.Minute == 0 && currWorkDay.Second > 0 || (currWorkDay.Hour >= 15 && currWorkDay.Minute > 0 || currWorkDay.Hour > 15))
                        {
                            currWorkDay = currWorkDay.AddDays(1);
                        }
                    }
                    var rowIndex = 0;
                    var dateFormatError = false;
                    // Compares each row's "下达日期" with the work day. The first parsed date on
                    // another day sets hasOtherDay and stops the scan. An unparseable date is an
                    // error only when it is not on the last row; for three rows with row 3
                    // unparseable, rowIndex 3 equals the count, so no error is raised.
                    foreach (DataRow row in dt.Rows)
                    {
                        rowIndex++;
                        DateTime workday;
                        if (DateTime.TryParse(row["下达日期"].ToString(), out workday))
                        {
                            if (currWorkDay.Date == workday.Date)
                            {
                                continue;
                            }
                            hasOtherDay = true;
                            break;
                        }
                        if (dt.Rows.Count != rowIndex)
                        {
                            dateFormatError = true;
                            break;
                        }
                    }
                    // A format error blocks the upload entirely.
                    if (dateFormatError)
                    {
                        VisualHelper.ControlInvoke(this, new Action(() =>
                        {
                            this.lbl_HeadTitle.Text = "导入的文件中[下达日期]列格式不正确，请设置正确的格式！";
                            this.lbl_HeadTitle.ForeColor = Color.Red;
                        }));
                        return;
                    }
                    // Other-day dates only warn, with an orange label, and the upload still goes
                    // ahead.
                    if (hasOtherDay)
                    {
                        VisualHelper.ControlInvoke(this, new Action(() =>
                        {
                            this.lbl_HeadTitle.Text = "导入的文件中存在非当前日的交易指令，请注意识别。上传解析中……";
                            this.lbl_HeadTitle.ForeColor = Color.Orange;
                        }));
                        base.ShowWarning("导入的文件中存在非当前日的交易指令，请注意识别。", "", true);
                    }

                    // The server receives the file name and the original bytes. The local
                    // DataTable is used only for the date checks above.
                    var result = Trade_Biz_O32.UploadO32File(BusinessLogic.MainFormService.TransferHelper.LoginUser, fileName, data);
                    VisualHelper.ControlInvoke(this, new Action(() =>
                    {
                        // Success requires a result of 1 and at least one detail row. Only then is
                        // SubMitData replaced, and the head label shows the server-supplied title.
                        if (result.result == 1 && result.data != null && result.data.O32DetailList != null && result.data.O32DetailList.Count > 0)
                        {
                            this.o32DetailBindingSource.DataSource = result.data.O32DetailList;
                            this.customGridControl2.RefreshDataSource();
                            this.SubMitData = result.data;
                            this.lbl_HeadTitle.Text = result.data.HeadTitle;
                            if (this.lbl_HeadTitle.ForeColor != this.headTitleColor)
                            {
                                this.lbl_HeadTitle.ForeColor = this.headTitleColor;
                            }
                            this.lbFileName.Text = fileName;
                        }
                        else
                        {
                            this.o32DetailBindingSource.DataSource = null;
                            this.customGridControl2.RefreshDataSource();
                            VisualHelper.ControlInvoke(this, new Action(() =>
                            {
                                // An empty server message falls back to a generic parse-failure
                                // text.
                                this.lbl_HeadTitle.Text = string.IsNullOrEmpty(result.message) ? "文件解析失败" : result.message;
                                this.lbl_HeadTitle.ForeColor = Color.Red;
                            }));
                        }
                    }));
                }
                catch (Exception ex)
                {
                    // An exception anywhere in reading, parsing or uploading is logged, and the
                    // label then suggests the file may not be a valid O32 file.
                    LogTrigger.WriteWinformErorrLog(ex, "上传O32文件异常");

                    VisualHelper.ControlInvoke(this, new Action(() =>
                    {
                        this.lbl_HeadTitle.Text = "上传O32文件失败，可能不是有效的O32文件";
                        this.lbl_HeadTitle.ForeColor = Color.Red;
                    }));
                }
                finally
                {
                    // Upload is re-enabled on every outcome, including the early returns above.
                    VisualHelper.ControlInvoke(this, new Action(() =>
                    {
                        this.btnUpload.Enabled = true;
                    }));
                }
            }));
        }

        /// <summary>
        /// Marks product name and product code cells of rows whose ProductCode is blank by painting
        /// them red with a leading asterisk. For example, a cell value "ABC" is drawn as "*ABC".
        /// Matching is by the designer column Name, so renaming those columns would silently stop
        /// the marking.
        /// </summary>
        private void customGridView2_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == "colProductName" || e.Column.Name == "colExtProductCode")
            {
                O32Detail model = customGridView2.GetRow(e.RowHandle) as O32Detail;
                if (model != null && string.IsNullOrWhiteSpace(model.ProductCode))
                {
                    e.DisplayText = string.Format("*{0}", e.CellValue);
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }
    }
}

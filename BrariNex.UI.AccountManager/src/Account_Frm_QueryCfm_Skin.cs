/*
 * Runs a paged query of fund account confirmation records and offers several ways to export them.
 * The load handler fills the filter lists on a background task, then runs the first query.
 * Product, unit and portfolio filters cascade: a product choice reloads the unit list, and a unit
 * choice reloads the portfolio list. Every query, page change and full export reads its filters
 * live from the controls through the designer-file properties, so a later page uses whatever the
 * filters show at that moment. Row check marks live in each row's IsSelected flag, and the batch
 * bill download reads those flags.
 */
#region 引用命名空间
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System.ComponentModel.Composition;
using BrariNex.UI.UICommon.BasicForm;
using DevExpress.XtraGrid.Columns;
using System.Threading.Tasks;
using BrariNex.BusinessLogic.ViewLogicHelper;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.Utility;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.PageEntity.Account;
using BrariNex.BusinessLogic.AccountManager.Entity;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.AccountManager.Biz;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.CustomUserControl;
using DevExpress.XtraSplashScreen;
using BrariNex.UI.TradeReport;

#endregion
namespace BrariNex.UI.AccountManager
{
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Account_Frm_QueryCfm_Skin", typeof(BrariNex.UI.UICommon.BasicForm.BaseForm))]
    public partial class Account_Frm_QueryCfm_Skin : BaseForm
    {
        /// <summary>
        /// Created per request through the MEF export above, because the part creation policy is
        /// NonShared.
        /// </summary>
        public Account_Frm_QueryCfm_Skin()
        {
            InitializeComponent();
            // The designer leaves these combos with default wheel and text settings, so they are
            // locked down here. Users can only pick listed entries, so any selected value comes
            // from the bound source.
            cmbBusinessCode.Properties.AllowMouseWheel = false;
            cmbUnit.Properties.AllowMouseWheel = false;
            cmbPortfolios.Properties.AllowMouseWheel = false;
            cmbBusinessCode.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbUnit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            cmbPortfolios.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Both dates start at the current moment, so the first query covers only today unless
            // the user widens the range.
            dateEditStartDate.DateTime = DateTime.Now;
            dateEditEndDate.DateTime = DateTime.Now;

            // Page navigation reruns Search with the grid's own SplitPage, which Search rebuilt
            // after the previous result. The filters are read again from the controls rather than
            // from the earlier query.
            gridControlAccountCfm.PageIndexChanged += () => { Search(gridControlAccountCfm.SplitPage); };
            // These two handlers are wired here and not in the designer. They form the product →
            // unit → portfolio cascade.
            this.cmbUnit.SelectedIndexChanged += new EventHandler(cmbUnit_SelectedIndexChanged);
            this.searchLookUpProduct.EditValueChanged += new EventHandler(searchLookUpProduct_EditValueChanged);
        }

        private void Account_Frm_QueryCfm_Skin_Load(object sender, EventArgs e)
        {
            // Query and export stay disabled until the background load below finishes. The batch
            // bill download button is not part of this group.
            btnQuery.Enabled = false;
            btnExport.Enabled = false;
            btn_ExportAll_Excel.Enabled = false;
            btn_ExportAllData.Enabled = false;
            // The grid shows its no-data prompt only from now on. Search sets the prompt text when
            // a query returns no rows.
            gridViewAccountCfm.IsShowNoDataPrompt = true;
            // Starts collapsed, with the extra filter rows hidden. The panel shrinks once here,
            // and every later toggle in hyperlinkMoreOptions_Click alternates between growing and
            // shrinking it, keeping the height balanced.
            AdjustLayoutControlSize(DevExpress.XtraLayout.Utils.LayoutVisibility.Never);
            // Lookups run off the UI thread, and every control update is marshalled back through
            // PrivateInvokeSync.
            Task.Factory.StartNew(() =>
                  {
                      SplashScreenHelper.OpenSplashing(this);
                      try
                      {
                          Dictionary<string, string> accountCfmTypeData = Data_BusinAccountType.GetAccountCfmTypeData();
                          List<DevCbSource<string>> businAccountTypeBinds = new List<DevCbSource<string>>();
                          foreach (var item in accountCfmTypeData)
                          {
                              // Each dictionary key serves as both the entry id and the selected
                              // value, with the dictionary value as the display text.
                              businAccountTypeBinds.Add(new DevCbSource<string>(item.Key, item.Value, item.Key));
                          }

                          List<TACompanyInfo> taCompanyList = Data_TaCompanyInfoList.GetData(TransferHelper.LoginUser, true);
                          List<Product> productList = Data_ProductList.GetData(TransferHelper.LoginUser);
                          BusinessLogic.ViewLogicHelper.DevHelper.InvokeHelper.PrivateInvokeSync(this, () =>
                          {
                              DevComboBoxHelper.BindingDataSource<string>(cmbBusinessCode, businAccountTypeBinds, null, TextEditStyles.DisableTextEditor);
                              // A null or empty product list leaves the lookup without a data
                              // source. It then shows only its NullText of "全部".
                              if (productList != null && productList.Count > 0)
                              {
                                  // This leading "全部" row has an empty InvestProductCode. Picking
                                  // it makes ProductCode empty, which means no product filter, and
                                  // the unit list then holds only its own "全部" entry.
                                  productList.Insert(0, new Product { InvestorName = "全部", InvestProductCode = "" });
                                  this.searchLookUpProduct.Properties.DataSource = productList;
                              }
                              if (taCompanyList != null && taCompanyList.Count > 0)
                              {
                                  this.searchLookUpTaCompany.Properties.DataSource = taCompanyList;
                              }
                              SplitPage page = new SplitPage();
                              // The first query runs with a fresh SplitPage inside the UI-thread
                              // invoke, because Search touches the grid.
                              Search(page);
                          });
                      }
                      finally
                      {
                          // Runs even when a lookup throws, so the splash closes and the buttons
                          // are re-enabled whatever happens during loading.
                          SplashScreenHelper.CloseSplashing(this);
                          InvokeHelper.PrivateInvokeSync(this, () =>
                          {
                              btnQuery.Enabled = true;
                              btnExport.Enabled = true;
                              btn_ExportAll_Excel.Enabled = true;
                              btn_ExportAllData.Enabled = true;
                          });
                      }
                  });

        }

        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() =>
                  {
                      SplashScreenHelper.OpenSplashing(this);
                      try
                      {
                          // The list always starts with a "全部" entry whose value is null. Choosing
                          // it makes PortfolioId return an empty string.
                          List<DevCbSource<PortfolioInfo>> portfolios = new List<DevCbSource<PortfolioInfo>>();
                          portfolios.Insert(0, new DevCbSource<PortfolioInfo>(string.Empty, "全部", null));
                          // When no unit or the "全部" unit is selected, the value is null and only
                          // the "全部" portfolio entry is offered.
                          InvestmentUnitModel unitModel = DevComboBoxHelper.GetSelectedValue<InvestmentUnitModel>(cmbUnit);
                          if (unitModel != null)
                          {
                              foreach (PortfolioInfo child in unitModel.PortfolioList)
                              {
                                  // A portfolio whose PortfolioId is 100 shows its bare name. Any
                                  // other shows name and code, so name "A" with code "P01"
                                  // displays as "A(P01)".
                                  portfolios.Add(new DevCbSource<PortfolioInfo>(child.Id,
                                      child.PortfolioId == 100 ? child.PortfolioName : string.Format("{0}({1})", child.PortfolioName, child.PortfolioCode), child));
                              }
                          }

                          InvokeHelper.PrivateInvokeSync(this, () =>
                          {
                              DevComboBoxHelper.BindingDataSource(cmbPortfolios, portfolios, null, TextEditStyles.DisableTextEditor);
                          });
                      }
                      finally
                      {
                          SplashScreenHelper.CloseSplashing(this);
                      }
                  });
        }

        private void searchLookUpProduct_EditValueChanged(object sender, EventArgs e)
        {
            Task.Factory.StartNew(() =>
                 {
                     SplashScreenHelper.OpenSplashing(this);
                     try
                     {
                         List<DevCbSource<InvestmentUnitModel>> units = new List<DevCbSource<InvestmentUnitModel>>();
                         units.Insert(0, new DevCbSource<InvestmentUnitModel>(string.Empty, "全部", null));
                         // An empty code, from the "全部" row or no selection, skips the server
                         // call, and the unit list falls back to its "全部" entry alone.
                         string productCode = DevHelper_LoopUpEdit.GetEditValue<string>(searchLookUpProduct);
                         if (!string.IsNullOrEmpty(productCode))
                         {
                             // Returns every unit of the product with its portfolio list.
                             // cmbUnit_SelectedIndexChanged later reads that list from the
                             // selected unit without another server call.
                             PageResultInfo<List<InvestmentUnitModel>> unitList = Data_UnitPortfolio.GetUnitPortfolioListByProductCode(TransferHelper.LoginUser, productCode, true);
                             if (unitList != null && unitList.data != null)
                             {
                                 foreach (InvestmentUnitModel unit in unitList.data)
                                 {
                                     // Same display rule as portfolios: UnitId 100 shows the bare
                                     // unit name, any other shows "Name(Code)".
                                     units.Add(new DevCbSource<InvestmentUnitModel>(unit.InvestmentUnitInfo.Id,
                                         unit.InvestmentUnitInfo.UnitId == 100 ? unit.InvestmentUnitInfo.UnitName : string.Format("{0}({1})", unit.InvestmentUnitInfo.UnitName, unit.InvestmentUnitInfo.UnitCode), unit));
                                 }
                             }
                         }
                         //绑定数据源
                         InvokeHelper.PrivateInvokeSync(this, () =>
                         {
                             DevComboBoxHelper.BindingDataSource(cmbUnit, units, null, TextEditStyles.DisableTextEditor);
                         });
                     }
                     finally
                     {
                         SplashScreenHelper.CloseSplashing(this);
                     }
                 });
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // A fresh SplitPage starts the query over from its default page instead of the page
            // currently shown.
            SplitPage page = new SplitPage();
            Search(page);
        }

        /// <summary>
        /// 查询【基金账户确认数据】
        /// </summary>
        private void Search(SplitPage page)
        {
            SplashScreenHelper.OpenSplashing(this);
            try
            {
                // Passing false keeps paging on, so only one page of rows comes back along with
                // the total count.
                ResultInfo<List<Account_Ent_CfmView>> resultInfo = SearchAccountCfmData(page, false);

                if (resultInfo != null && resultInfo.Succeed)
                {
                    if (resultInfo.Result != null && resultInfo.Result.Count > 0)
                    {
                        gridControlAccountCfm.DataSource = resultInfo.Result;
                        // The navigator page is rebuilt from the requested page size, the page
                        // number and the server's TotalCount. PageIndexChanged later passes this
                        // object back into Search.
                        SplitPage _page = PageUtil.createPage(page.EveryPage, page.CurrentPage, resultInfo.TotalCount);
                        gridControlAccountCfm.SplitPage = _page;
                    }
                    else
                    {
                        VisualHelper.ControlInvoke(this, new System.Action(() =>
                        {
                            gridViewAccountCfm.PromptMsg = "没有查询到数据";
                            gridControlAccountCfm.DataSource = null;
                        }));
                        // The page is still rebuilt when there are no rows, so the navigator
                        // reflects the returned total instead of the previous result.
                        SplitPage _page = PageUtil.createPage(page.EveryPage, page.CurrentPage, resultInfo.TotalCount);
                        gridControlAccountCfm.SplitPage = _page;
                    }
                }
                else if (resultInfo != null)
                {
                    // A failed call clears the grid, so the export buttons, which need a non-empty
                    // data source, do nothing until a query succeeds.
                    gridControlAccountCfm.DataSource = null;
                    ShowWarning("查询失败：" + resultInfo.Message, resultInfo.ErrorCode);
                }
                else
                {
                    // A null result means SearchAccountCfmData caught and logged an exception, so
                    // only a generic message is shown here.
                    gridControlAccountCfm.DataSource = null;
                    ShowWarning("查询失败!");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "基金账户确认查询");
                ShowError("网络通信异常");
            }
            finally
            {
                SplashScreenHelper.CloseSplashing(this);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Exporting needs the EXPORT privilege on this form, and a warning is already shown
            // when it is missing.
            if (!IsHaveOperationPrivilage())
            {
                return;
            }

            // Only the rows of the current page are exported, because the grid holds only that
            // page.
            List<Account_Ent_CfmView> dataSource = (gridControlAccountCfm.DataSource as List<Account_Ent_CfmView>);
            if (dataSource == null || (dataSource != null && dataSource.Count == 0))
            {
                return;
            }

            //获取文件名
            string fileName = DateTime.Now.ToString("yyyyMMdd")+"_AccountCfm";
            List<string> fieldNameList = new List<string>();
            List<string> captionList = new List<string>();
            // Index 0 is skipped because colCheck has VisibleIndex 0. The name check also drops
            // the action column, so only data columns are exported, in their current on-screen
            // order. Hidden columns such as InvestAppSheetNo are left out.
            for (int i = 1; i < gridViewAccountCfm.VisibleColumns.Count; i++)
            {//去除CheckEdit列
                if (gridViewAccountCfm.VisibleColumns[i].Name != "colCheck" && gridViewAccountCfm.VisibleColumns[i].Name != "gridColumn1")
                {
                    fieldNameList.Add(gridViewAccountCfm.VisibleColumns[i].FieldName);
                    captionList.Add(gridViewAccountCfm.VisibleColumns[i].Caption);
                }
            }

            //导出
            try
            {
                string[] fieldNames = fieldNameList.ToArray();
                ExportHelper.ExportExcelFile(dataSource, fieldNames, captionList.ToArray(), fileName);
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "导出数据基金账户申请查询");
                ShowError("导出数据时出现异常！");
            }
        }

        private void hyperlinkMoreOptions_Click(object sender, EventArgs e)
        {
            // The app-type item stands in for the state of the whole group: if it is shown, all
            // six items are hidden, otherwise all are shown.
            DevExpress.XtraLayout.Utils.LayoutVisibility visibility = layoutControlItemAppType.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always ?
                DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The fund-company spacer row is not toggled here, because it always sits beside the
            // extra filters.
            this.layoutControlItemAppType.Visibility = this.layoutControlItemFundCompany.Visibility = this.layoutControlItemProduct.Visibility = layoutControlItemUnit.Visibility =
                layoutControlItemPortfolio.Visibility = emptySpaceItemProduct.Visibility = visibility;
            AdjustLayoutControlSize(visibility);
        }

        private void AdjustLayoutControlSize(DevExpress.XtraLayout.Utils.LayoutVisibility visibility)
        {
            // The delta is the height of one filter row from each of the two extra rows. If they
            // keep their designer heights of 24 and 32, the delta is 56, taking the 102-pixel
            // panel to 46 when collapsed and back when expanded.
            int changeHeight = this.layoutControlItemAppType.Height + this.layoutControlItemProduct.Height;
            if (visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always)
            {
                layoutControl1.Height += changeHeight;
            }
            else
            {
                layoutControl1.Height -= changeHeight;
            }
        }

        private void repositoryItemHyperLinkEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {

                // Only the two buttons whose designer tags are "btnDetail" and "btnPdf" act. Any
                // untagged click is ignored.
                if (e.Button.Tag == null)
                    return;

                string _tag = e.Button.Tag.ToString();
                // Acts on the focused row, which is the row whose button was just clicked.
                var gView = this.gridViewAccountCfm.GetFocusedRow() as Account_Ent_CfmView;
                if (gView == null)
                    return;
                if (_tag == "btnDetail")
                {
                    //账户详细
                    Dictionary<string, object> paras = new Dictionary<string, object>();
                    // The preview view receives both keys, the application sheet number and the TA
                    // serial number.
                    paras.Add("InvestAppSheetNo", gView.InvestAppSheetNo);
                    paras.Add("TaSerialNo", gView.TaSerialNo);

                    BusinessLogic.MainFormService.TransferHelper.ShowDialogView("账户详细", "Account_Frm_New_Preview_Skin", paras);
                }
                else if (_tag == "btnPdf")
                {
                    //导出电子单据
                    BillRptReq reqInfo = new BillRptReq
                    {
                        RptType = "5",
                        SheetSerialNo = gView.TaSerialNo,
                        RptDate = gView.TransactionCfmDate
                    };
                    // RptDate is sent as stored in the row. The batch download below strips dashes
                    // from the same field.
                    BillRptResponse response = BusinessLogic.TradeManager.Biz.Trade_Biz_Export.GetBillRptResponse(TransferHelper.LoginUser, reqInfo);
                    ExportReport reportWrap = new ExportReport(gView, response);
                    // ExportReport pairs the row with the server response and handles the download
                    // itself.
                    reportWrap.DownLoadFile();
                }
            }
            catch (Exception ex)
            {
                ShowError(string.Format("发生错误.详细:{0}", ex.Message));
                LogTrigger.WriteWinformErorrLog(ex, "基金账户申请查询HyperLinkEdit1_ButtonClick");
            }
        }

        private ResultInfo<List<Account_Ent_CfmView>> SearchAccountCfmData(SplitPage page, bool isAll)
        {
            ResultInfo<List<Account_Ent_CfmView>> resultInfo = null;
            try
            {
                // With isAll true, IsNoPaging asks for every matching row. The page number and
                // size are still copied from the SplitPage passed in.
                PagingEntity _paging = new PagingEntity();
                _paging.CurrentPageIndex = page.CurrentPage;
                _paging.NumInPage = page.EveryPage;
                _paging.IsNoPaging = isAll;
                DateTime startTime = this.StartDate;
                DateTime endTime = this.EndDate;
                // Unlike the other filters, the distributor comes from a static BaseBiz field, not
                // from any control on this form.
                string distributorCode = this.DistributorCode;
                string busincode = this.BusinCode;
                string productCode = this.ProductCode;
                string unitId = this.UnitId;
                string portfolioid = this.PortfolioId;
                string registrarCode2 = this.RegistrarCode2;
                AccountAppSearchOption _accountSeachInfo = new AccountAppSearchOption()
                                                                          {
                                                                              Paging = _paging,
                                                                              DistributorCode = distributorCode,
                                                                              StartTime = startTime,
                                                                              EndTime = endTime,
                                                                              BusinCode = busincode,
                                                                              ProductCode = productCode,
                                                                              UnitId = unitId,
                                                                              PortfolioId = portfolioid,
                                                                              RegistrarCode2 = registrarCode2
                                                                          };

                resultInfo = Account_Biz.GetAccountCfmList(TransferHelper.LoginUser, _accountSeachInfo);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so callers must treat a null return as
                // failure.
                LogTrigger.WriteWinformErorrLog(ex, "基金账户确认查询异常");
            }
            return resultInfo;
        }

        #region 导出全部数据
        /// <summary>
        /// 导出全部
        /// </summary>
        private void btn_ExportAll_Excel_Click(object sender, EventArgs e)
        {
            if (!IsHaveOperationPrivilage())
            {
                return;
            }

            // The grid must hold at least one row, so a successful query has to come first. The
            // export itself re-queries rather than using these rows.
            List<Account_Ent_CfmView> dataSource = (gridControlAccountCfm.DataSource as List<Account_Ent_CfmView>);
            if (dataSource == null || (dataSource != null && dataSource.Count == 0))
            {
                return;
            }
            if (ShowQuestionOKCancel("你确定要执行导出全部数据，数据量比较大，请耐心等待！", false) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                VisualHelper.ControlInvoke(this, new System.Action(() =>
                {
                    //获取文件名
                    string fileName = DateTime.Now.ToString("yyyyMMdd") + "_AllAccountCfm";
                    List<string> fieldNameList = new List<string>();
                    List<string> captionList = new List<string>();
                    // Uses the same column selection as btnExport_Click, so both files carry the
                    // same columns in the same order.
                    for (int i = 1; i < gridViewAccountCfm.VisibleColumns.Count; i++)
                    {//去除CheckEdit列
                        if (gridViewAccountCfm.VisibleColumns[i].Name != "colCheck" && gridViewAccountCfm.VisibleColumns[i].Name != "gridColumn1")
                        {
                            fieldNameList.Add(gridViewAccountCfm.VisibleColumns[i].FieldName);
                            captionList.Add(gridViewAccountCfm.VisibleColumns[i].Caption);
                        }
                    }

                    //导出
                    string[] fieldNames = fieldNameList.ToArray();
                    SplitPage page = new SplitPage();
                    // Reruns the query with the current filters and paging turned off. A failed or
                    // empty result ends silently with no file and no message.
                    ResultInfo<List<Account_Ent_CfmView>> resultInfo = SearchAccountCfmData(page, true);
                    if (resultInfo != null && resultInfo.Succeed)
                    {
                        if (resultInfo.Result != null && resultInfo.Result.Count > 0)
                        {
                            ExportHelper.ExportExcelFile(resultInfo.Result, fieldNames, captionList.ToArray(), fileName);
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "导出数据基金账户确认查询");
                ShowError("导出数据时出现异常！");
            }
        }

        private bool IsHaveOperationPrivilage()
        {
            bool returnValue = true;

            ResultInfo<bool> isHavePrivilage = Data_IsHavePrivilaged.IsHaveOperationPrivilage(TransferHelper.LoginUser, "Account_Frm_QueryCfm_Skin", PrivilageEnum.EXPORT);
            // Both a failed privilege call and a false result count as no privilege. The server's
            // message and error code are shown in either case.
            if ((!isHavePrivilage.Succeed) || (!isHavePrivilage.Result))
            {
                ShowWarning(isHavePrivilage.Message, isHavePrivilage.ErrorCode);
                returnValue = false;
            }
            return returnValue;
        }

        private void btn_ExportAllData_Click(object sender, EventArgs e)
        {
            if (!IsHaveOperationPrivilage())
            {
                return;
            }
            // This export ignores the grid, the filters and the column layout. It only needs the
            // privilege and the user's confirmation.
            if (ShowQuestionOKCancel("你确定要执行导出所有数据，数据量比较大，请耐心等待！", false) == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                VisualHelper.ControlInvoke(this, new System.Action(() =>
                {
                    string fileName = DateTime.Now.ToString("yyyyMMdd") + "_AllAccountCfmData";
                    // The field names and the captions are paired by index, so both arrays must
                    // stay the same length and order.
                    string[] fieldNames = new string[] { "InvestProductName", "TransactionAccountID", "TAAccountId", "RegistrarCode2", "RegistrarName" };
                    string[] captions = new string[] { "资管产品名称", "交易账号", "基金账号", "开户TA", "TA名称" };
                    // Fetches the simplified record type for every account, with no paging and no
                    // filter arguments besides the login user.
                    ResultInfo<List<AccountCfmSimpleViewEnt>> resultInfo = Account_Biz.GetAllAccountCfmList(TransferHelper.LoginUser);
                    if (resultInfo != null && resultInfo.Succeed)
                    {
                        if (resultInfo.Result != null && resultInfo.Result.Count > 0)
                        {
                            ExportHelper.ExportExcelFile(resultInfo.Result, fieldNames, captions, fileName);
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "导出所有基金账户确认数据异常");
                ShowError("导出数据时出现异常！");
            }
        }
        #endregion

        private void gridControlAccountCfm_LocationChanged(object sender, EventArgs e)
        {
            // The select-all box is a separate form control added ahead of the grid, so it is
            // drawn on top. This keeps it 3 by 2 pixels inside the grid's corner, over the header
            // cell of the check column.
            this.ckSelect.Location = new System.Drawing.Point(gridControlAccountCfm.Location.X + 3, gridControlAccountCfm.Location.Y + 2);
        }

        private void ckSelect_CheckedChanged(object sender, EventArgs e)
        {
            // RowCount covers only the rows now in the view, which is the current page, so
            // select-all never marks rows on other pages.
            int rowHandle = this.gridViewAccountCfm.RowCount;
            for (int i = 0; i < rowHandle; i++)
            {
                var data = this.gridViewAccountCfm.GetRow(i) as Account_Ent_CfmView;
                if (data == null) continue;
                // The flag is written straight to the bound object, and only the check cell is
                // repainted rather than the whole grid.
                data.IsSelected = ckSelect.Checked;
                this.gridViewAccountCfm.RefreshRowCell(i, this.colCheck);
            }
        }

        private void gridViewAccountCfm_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only a single left click on a data row counts. Negative handles, which are not data
            // rows, are skipped.
            if (e.Button == MouseButtons.Left && e.Clicks == 1 && e.RowHandle >= 0)
            {
                // colCheck has editing turned off, so the check box is toggled here by hand
                // instead of by the grid editor.
                if (e.Column == colCheck)
                {
                    var data = this.gridViewAccountCfm.GetRow(e.RowHandle) as Account_Ent_CfmView;
                    if (data == null) return;
                    // The new value is the inverse of the cell value at the moment of the click.
                    data.IsSelected = !(bool)e.CellValue;
                    this.gridViewAccountCfm.RefreshRowCell(e.RowHandle, this.colCheck);
                }
            }
        }

        private void btnBatchExportBills_Click(object sender, EventArgs e)
        {
            // The button stays disabled and its caption is saved, so the finally block restores
            // both on every exit path, including the early returns.
            btnBatchExportBills.Enabled = false;
            string btnText = btnBatchExportBills.Text;
            try
            {
                List<BillReq> reqInfo = new List<BillReq>();
                // Like select-all, this loop only sees the rows of the current page, so only
                // checked rows on that page are sent.
                for (int i = 0; i < this.gridViewAccountCfm.RowCount; i++)
                {
                    var item = this.gridViewAccountCfm.GetRow(i) as Account_Ent_CfmView;
                    if (item.IsSelected)
                    {
                        BillReq brq = new BillReq()
                        {
                            InvestAppSheetNo = item.InvestAppSheetNo,
                            RptDate = item.TransactionCfmDate.Replace("-", ""),
                            RptType = "5",
                            TASerialNO = item.TaSerialNo
                        };
                        reqInfo.Add(brq);
                    }
                }
                if (reqInfo.Count == 0)
                {
                    // The reminder appears only when rows exist. An empty grid just returns
                    // without a message.
                    if (gridViewAccountCfm.RowCount > 0)
                    {
                        Helper_XtraMessageBox.ShowInformation("请选择需要下载的电子单据");
                    }
                    return;
                }
                if (Helper_XtraMessageBox.ShowQuestionYesNo("批量下载电子单据时间可能比较长，是否继续？") == DialogResult.No)
                {
                    return;
                }

                btnBatchExportBills.Text = "批量下载中…";
                // Refresh repaints the new caption at once, because the server call below blocks
                // until the zip is returned.
                this.btnBatchExportBills.Refresh();
                var zipByte = BusinessLogic.TradeManager.Biz.Trade_Biz_Export.GetBillRptResponseZip(TransferHelper.LoginUser, reqInfo);
                // An empty or missing byte array means the server produced no archive. Its
                // FriendlyMessage is shown instead.
                if (zipByte.Bytes == null || zipByte.Bytes.Length == 0)
                {
                    Helper_XtraMessageBox.ShowInformation(zipByte.FriendlyMessage);
                }
                else
                {
                    System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
                    // The filter is built from the returned file's extension, so ".zip" gives "Zip
                    // Files(*.zip)|*.zip", and the suggested name is the bare file name.
                    saveFileDialog.Filter = String.Format("Zip Files(*{0})|*{0}", System.IO.Path.GetExtension(zipByte.FileName));
                    saveFileDialog.FileName = System.IO.Path.GetFileName(zipByte.FileName);
                    if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Writes the archive only when the user confirms a path. Cancelling
                        // discards the bytes without a message.
                        System.IO.File.WriteAllBytes(saveFileDialog.FileName, zipByte.Bytes);
                        Helper_XtraMessageBox.ShowInformation("批量下载电子单据成功");
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError("批量下载电子单据异常：" + ex.Message);
            }
            finally
            {
                btnBatchExportBills.Text = btnText;
                btnBatchExportBills.Enabled = true;
            }
        }


    }
}

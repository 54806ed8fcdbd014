/*
 * Lets the user choose a product, investment unit and portfolio, enter an amount, run a trial
 * split of that amount across a fund pool, adjust the resulting rows, and then turn them into
 * purchase orders. Load runs a privilege check and fills the product lookup on a background task.
 * Picking a product loads its units, and picking a unit loads its portfolios.
 * btnTryDistribute_Click asks FundPool_Biz_Trade for the split and binds the sorted rows to the
 * grid. btnOK_Click reads that same grid list back into BusinApp orders, so it only has data after
 * a successful trial. _currentFundPoolId is shared by the trial, the pool-change link and the
 * custom fund count controls.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.UI.UICommon.CustomUserControl;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BrariNex.UI.TradeIndex
{
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Trade_Frm_Split_Position_Skin", typeof(BaseForm))]
    public partial class Trade_Frm_Split_Position_Skin : BaseForm
    {
        /// <summary>
        /// Holds the id of the active fund pool. It starts as ZENREFEN_FP and changes only through
        /// hpl_ChangeFundPool.
        /// </summary>
        private string _currentFundPoolId  = "";
        /// <summary>
        /// Distributor code copied into every BusinApp built in btnOK_Click; nothing in this form
        /// reassigns it after initialization.
        /// </summary>
        private string _saleCompany = BaseBiz._tianTianDistributorCode2;  //默认天天
        public Trade_Frm_Split_Position_Skin()
        {
            InitializeComponent();
            _currentFundPoolId = "ZENREFEN_FP";
            // The TextChanged handler is attached further down, so this assignment does not run
            // it; the custom count controls start from their designer settings, with the text box
            // disabled.
            lblFundPool.Text = "天天基金智能货币";
            // Both operate-column buttons share this handler, which tells them apart by Caption,
            // so the captions set in the designer must match the strings tested there.
            repositoryItemHyperLinkEdit1.ButtonClick += repositoryItemHyperLinkEdit1_ButtonClick;
            // Wired here rather than in the designer; it completes the product, then unit, then
            // portfolio cascade.
            cmb_Unit.SelectedIndexChanged += Cmb_Unit_SelectedIndexChanged;
            // With AllowMouseWheel off, wheel scrolling over these three selectors cannot change
            // their selection.
            this.cmb_Product.Properties.AllowMouseWheel = false;
            this.cmb_Unit.Properties.AllowMouseWheel = false;
            this.cmb_Portfolios.Properties.AllowMouseWheel = false;
            // The prompt only shows while the box is empty; the 1 to 20 range itself is enforced
            // in btnTryDistribute_Click.
            txtCustomFundCount.Properties.NullValuePromptShowForEmptyValue = true;
            txtCustomFundCount.Properties.NullValuePrompt = "设定范围：1至20";
            // Reacts to a fund pool change. The custom fund count box only applies to the
            // ZENREFEN_FP pool: it is reset to unchecked and empty there, and hidden for any other
            // pool. It reads _currentFundPoolId, so the id must be updated before the label text
            // changes.
            lblFundPool.TextChanged += (sender, e) =>
            {
                if (_currentFundPoolId== "ZENREFEN_FP")
                {
                    txtCustomFundCount.Visible = true;
                    chkCustomFundCount.Visible = true;
                    chkCustomFundCount.Checked = false;
                    txtCustomFundCount.Text = "";
                    txtCustomFundCount.Enabled = false;
                }
                else
                {
                    txtCustomFundCount.Visible = false;
                    chkCustomFundCount.Visible = false;
                }
            };
            // The text is cleared in both branches, so a count typed before toggling never carries
            // over; only the checked state enables entry.
            chkCustomFundCount.CheckedChanged += (sender, e) => {
                if (chkCustomFundCount.Checked)
                {
                    txtCustomFundCount.Text = "";
                    txtCustomFundCount.Enabled = true;
                }
                else
                {
                    txtCustomFundCount.Text = "";
                    txtCustomFundCount.Enabled = false;
                }
            };
        }

        /// <summary>
        /// Loads the units of the newly selected product. A result of 1 with a non-empty list binds
        /// the units sorted by UnitId and returns without touching the portfolio combo. An empty
        /// list clears both units and portfolios. Any other result clears both and shows the
        /// service message with its error code.
        /// </summary>
        private void Cmb_Product_SelectedIndexChanged(object sender, EventArgs e)
        {
            var productCode = cmb_Product.GetEditValue<string>();
            var unitData = Data_UnitPortfolio.GetUnitPortfolioListByProductCode(TransferHelper.LoginUser, productCode, true);

            if (unitData.result == 1)
            {
                List<InvestmentUnitModel> unitModelList = unitData.data;
                if (unitModelList != null && unitModelList.Count > 0)
                {
                    List<DevCbSource<InvestmentUnitModel>> source = new List<DevCbSource<InvestmentUnitModel>>();

                    foreach (var item in unitModelList)
                    {
                        // The key is UnitId and the display text comes from GetUnitDisplayName;
                        // the whole model is kept as the value so GetSelectedValue can return it
                        // later.
                        source.Add(new DevCbSource<InvestmentUnitModel>(item.InvestmentUnitInfo.UnitId, GetUnitDisplayName(item), item));
                    }
                    cmb_Unit.BindingDataSource<InvestmentUnitModel>(source.OrderBy(p => p.Key).ToList());
                    return;
                }
                else
                {
                    cmb_Unit.BindingDataSource<InvestmentUnitModel>(null);
                    cmb_Portfolios.BindingDataSource<PortfolioInfo>(null);
                }
            }
            else
            {
                cmb_Unit.BindingDataSource<InvestmentUnitModel>(null);
                cmb_Portfolios.BindingDataSource<PortfolioInfo>(null);
                ShowWarning(unitData.message,unitData.errorcode);
            }
        }

        /// <summary>
        /// A unit whose UnitId is 100 shows its bare name; any other shows name and code, e.g. name
        /// "A" with code "01" becomes "A(01)".
        /// </summary>
        private static string GetUnitDisplayName(InvestmentUnitModel item)
        {
            if (item.InvestmentUnitInfo.UnitId == 100)
            {
                return item.InvestmentUnitInfo.UnitName;
            }
            return string.Format("{0}({1})", item.InvestmentUnitInfo.UnitName, item.InvestmentUnitInfo.UnitCode);
        }

        /// <summary>
        /// Rebuilds the portfolio list from the selected unit's PortfolioList, sorted by
        /// PortfolioId; with no unit selected the portfolio combo is cleared.
        /// </summary>
        private void Cmb_Unit_SelectedIndexChanged(object sender, EventArgs e)
        {
            var selectValue = cmb_Unit.GetSelectedValue<InvestmentUnitModel>();

            if (selectValue != null)
            {
                List<DevCbSource<PortfolioInfo>> source = new List<DevCbSource<PortfolioInfo>>();
                foreach (var item in selectValue.PortfolioList)
                {
                    source.Add(new DevCbSource<PortfolioInfo>(item.PortfolioId, GetPortfolioDiaplayName(item), item));
                }
                cmb_Portfolios.BindingDataSource<PortfolioInfo>(source.OrderBy(p => p.Key).ToList()); ;
            }
            else
            {
                cmb_Portfolios.BindingDataSource<PortfolioInfo>(null);
            }
        }

        /// <summary>
        /// Same display rule as GetUnitDisplayName: PortfolioId 100 gives the bare name, any other
        /// id gives "name(code)".
        /// </summary>
        private static string GetPortfolioDiaplayName(PortfolioInfo item)
        {
            if (item.PortfolioId == 100)
            {
                return item.PortfolioName;
            }
            return string.Format("{0}({1})", item.PortfolioName, item.PortfolioCode);
        }

        /// <summary>
        /// Acts on the focused grid row. It returns quietly when no row is focused (handle -1) or
        /// when the row is not a BusinAppAllotResult.
        /// </summary>
        void repositoryItemHyperLinkEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            int rowHandle = customGridView1.FocusedRowHandle;
            if (rowHandle == -1) { return; }
            BusinAppAllotResult currentSplitData = customGridView1.GetRow(rowHandle) as BusinAppAllotResult;
            if (currentSplitData == null) { return; }

            if (e.Button.Caption == "删除")
            {
                if (System.Windows.Forms.DialogResult.OK == ShowQuestionOKCancel("确定删除？"))
                {
                    customGridView1.DeleteRow(rowHandle);
                    InvokeHelper.PrivateInvokeSync(this, () =>
                    {
                        // DataSourceChanged does not fire on a row delete, so the count label is
                        // refreshed here from DataRowCount.
                        lb_CurChosenCntValue.Text = customGridView1.DataRowCount.ToString();
                    });
                }
            }
            else if (e.Button.Caption == "修改金额")
            {
                // The modify dialog receives the current amount and the day limit; on OK the new
                // amount is written onto the row object itself, which is the same object
                // btnOK_Click later reads.
                var dform = new Trade_Frm_Split_Position_Modify_Skin(currentSplitData.ApplicationAmount, currentSplitData.DayLimit);
                if (System.Windows.Forms.DialogResult.OK == dform.ShowDialog())
                {
                    currentSplitData.ApplicationAmount = dform._amount;
                    customGridView1.RefreshData();
                }
            }
        }

        /// <summary>
        /// Asks for privilege code "4003"; a null result or a false flag both count as no
        /// privilege.
        /// </summary>
        private bool GetHavePrivilaged()
        {
            PrivilageEntity returnModel = Data_IsHavePrivilaged.GetData(TransferHelper.LoginUser, "4003");
            if (returnModel != null && returnModel.IsHavedPrivilage)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Validation runs in this order: product, then unit and portfolio together, then the
        /// portfolio's VirtualAccountNo, each failure warning and stopping. Every grid row then
        /// becomes a BusinApp with business code "022" and the same product, unit and portfolio
        /// fields, and the list opens modally in Trade_Frm_GoTo_Orders. Exceptions are logged and
        /// shown as a generic network error.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                var product = cmb_Product.GetContent<Product>(); ;
                var unit = cmb_Unit.GetSelectedValue<InvestmentUnitModel>();
                var portfilio = cmb_Portfolios.GetSelectedValue<PortfolioInfo>();
                #region 验证
                if (product == null)
                {
                    ShowWarning(string.Format("请选择资管产品"));
                    return;
                }
                if (unit == null || unit.InvestmentUnitInfo == null || portfilio == null)
                {
                    ShowWarning(string.Format("请选择投资单元和组合"));
                    return;
                }
                if (string.IsNullOrEmpty(portfilio.VirtualAccountNo))
                {
                    ShowWarning(string.Format("产品单元组合:{0}-{1}-{2}状态未正常开户(交易账户)!", product.ExtProductCode, unit.InvestmentUnitInfo.UnitCode, portfilio.PortfolioCode));
                    return;
                }
                #endregion

                // The trial binds a List produced by ToList, so this cast matches; the result is
                // null after the grid is cleared by a new trial or a pool change, which leads to
                // the no-data warning.
                List<BusinAppAllotResult> splitPositionDatas = gridSplitPosition.DataSource as List<BusinAppAllotResult>;
                List<BusinApp> tradeJHSplitPositionList = new List<BusinApp>();
                if (splitPositionDatas != null && splitPositionDatas.Count > 0)
                {
                    foreach (BusinAppAllotResult item in splitPositionDatas)
                    {
                        tradeJHSplitPositionList.Add(new BusinApp()
                        {
                            CompanyId = TransferHelper.LoginUser.CompanyId,
                            ApplicationAmount = item.ApplicationAmount,
                            InvestProductCode = product.InvestProductCode,
                            ProductCode = product.ProductCode,
                            InvestProductCodeName = product.InvestorName,
                            DistributorCode2 = _saleCompany,//默认天天基金
                            BusinessCode = "022",//购买
                            FundCode = item.FundCode,
                            FundName = item.FundName,
                            UnitCode = unit.InvestmentUnitInfo.UnitCode,
                            UnitId = unit.InvestmentUnitInfo.UnitId,
                            UnitName = unit.InvestmentUnitInfo.UnitName,
                            PortfolioCode = portfilio.PortfolioCode,
                            PortfolioId = portfilio.PortfolioId,
                            PortfolioName = portfilio.PortfolioName,
                            VirtualAccountNo = portfilio.VirtualAccountNo,
                            TransactionAccountID = portfilio.TransactionAccountID
                        });
                    }
                    // The names passed to the order dialog are built with the same helpers as the
                    // combo texts, so they read the same way.
                    var d_InverstorName = product.InvestorName;
                    var d_unitname = GetUnitDisplayName(unit);
                    var d_pfname = GetPortfolioDiaplayName(portfilio);
                    Trade_Frm_GoTo_Orders dlg = new Trade_Frm_GoTo_Orders(tradeJHSplitPositionList, d_InverstorName, d_unitname, d_pfname);
                    dlg.ShowDialog();
                }
                else
                {
                    ShowWarning("没有分仓数据");
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "【btnOK_Click】");
                ShowError("网络通信异常");
            }
        }

        /// <summary>
        /// 试分配
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTryDistribute_Click(object sender, EventArgs e)
        {
            // Both buttons are disabled and old results dropped before the background work; the
            // finally block re-enables both whatever the outcome.
            btnTryDistribute.Enabled = false;
            btnOK.Enabled = false;
            gridSplitPosition.DataSource = null;
            // Runs on a thread-pool task; grid and button updates go back to the form through
            // InvokeHelper.PrivateInvokeSync.
            Task.Factory.StartNew(() =>
            {
                SplashScreenHelper.OpenSplashing(this);
                try
                {
                    #region 验证
                    var amountStr = txtAmount.Text.Trim();
                    decimal amount = 0;
                    // Empty or non-numeric text, such as "abc", gets the same prompt to enter an
                    // amount.
                    if (string.IsNullOrEmpty(amountStr)|| !decimal.TryParse(amountStr, out amount))
                    {
                        ShowWarning("请输入分仓金额");
                        return;
                    }
                    // Accepts 1 to 10,000,000,000 inclusive, e.g. 0.5 and 10,000,000,001 are
                    // rejected while 1 and 10,000,000,000 pass.
                    if (amount > 10000000000 || amount < 1)
                    {
                        ShowWarning("请输入金额区间 1元至100亿元");
                        return;
                    }
                    string productCode = cmb_Product.GetEditValue<string>();
                    if (string.IsNullOrEmpty(productCode))
                    {
                        ShowWarning("请选择资管产品");
                        return;
                    }
                    int maxFundCount = 0;
                    // The fund count is only read when the ZENREFEN_FP pool is active and the box is
                    // checked. Otherwise maxFundCount stays 0 and is not used.
                    if (_currentFundPoolId== "ZENREFEN_FP"&&chkCustomFundCount.Checked)
                    {
                        // Non-integer text, including an empty box, gets the same range warning as
                        // an out-of-range number.
                        if (!int.TryParse(txtCustomFundCount.Text, out maxFundCount))
                        {
                            ShowWarning("设定基金数超过范围(1-20)");
                            return;
                        }

                    }
                        // Catches integers that parsed but fall outside 1 to 20, e.g. 0 or 21 are
                        // rejected and 20 passes.
                        if (_currentFundPoolId == "ZENREFEN_FP" && chkCustomFundCount.Checked)
                        {
                            if (maxFundCount <= 0 || maxFundCount > 20)
                            {
                                ShowWarning("设定基金数超过范围(1-20)");
                                return;
                            }
                        }
                    ResultInfo<List<BusinAppAllotResult>> result = null;
                    // With a checked custom count in the ZENREFEN_FP pool the service gets the
                    // amount and the count but no pool id; otherwise it gets the amount and the
                    // current pool id.
                    if (_currentFundPoolId== "ZENREFEN_FP" && chkCustomFundCount.Checked)
                    {
                        result = FundPool_Biz_Trade.DistributeDefaultFund(TransferHelper.LoginUser, amount, maxFundCount);
                    }
                    else
                    {
                        result = FundPool_Biz_Trade.DistributeFund(TransferHelper.LoginUser, amount, _currentFundPoolId);
                    }
                    #endregion

                    // A failed call and a successful call with no result list are handled alike:
                    // the grid is cleared and the service message and error code are shown.
                    if (!result.Succeed)
                    {
                        InvokeHelper.PrivateInvokeSync(this, () =>
                        {
                            gridSplitPosition.DataSource = null;
                        });
                        ShowWarning(result.Message, result.ErrorCode);
                        return;
                    }
                    if (result.Result == null)
                    {
                        InvokeHelper.PrivateInvokeSync(this, () =>
                        {
                            gridSplitPosition.DataSource = null;
                        });
                        ShowWarning(result.Message, result.ErrorCode);
                        return;
                    }
                    InvokeHelper.PrivateInvokeSync(this, () =>
                    {
                        // Rows are sorted by QrNhSyl, highest first. Assigning DataSource raises
                        // DataSourceChanged, which updates the fund count label.
                        gridSplitPosition.DataSource = result.Result.OrderByDescending(b => b.QrNhSyl).ToList();
                    });
                }
                catch (Exception ex)
                {
                    LogTrigger.WriteWinformErorrLog(ex, "【btnTryDistribute_Click】");
                    ShowError("网络通信异常");
                }
                finally
                {
                    SplashScreenHelper.CloseSplashing(this);
                    InvokeHelper.PrivateInvokeSync(this, () =>
                    {
                        btnTryDistribute.Enabled = true;
                        btnOK.Enabled = true;
                    });
                }
            });
        }

        /// <summary>
        /// Shows the amount in upper-case money form under the input as the user types. Only
        /// trimmed text longer than one character is converted, so "5" shows nothing while "50"
        /// does; text that Convert.ToDecimal rejects hides the label.
        /// </summary>
        private void txtAmount_EditValueChanged(object sender, EventArgs e)
        {
            string content = txtAmount.Text.Trim();
            if (content.Length > 1)
            {
                try
                {
                    lblShowAmount.Text = Helper_String_Number.ToUpperMoney(Convert.ToDecimal(content));
                    lblShowAmount.Visible = true;
                }
                catch
                {
                    lblShowAmount.Text = string.Empty;
                    lblShowAmount.Visible = false;
                }
            }
            else
            {
                lblShowAmount.Text = string.Empty;
                lblShowAmount.Visible = false;
            }
        }

        private void hpl_KnowAbount_Click(object sender, EventArgs e)
        {            
            // A value that parses to true opens Trade_Frm_RealizeRule; a value that parses to
            // false, or a missing or empty key, opens the split position rules form.
            string isopen = ConfigOperator.GetConfigValueByKey("isOpenInWord");
            if (!string.IsNullOrEmpty(isopen))
            {
                if (Convert.ToBoolean(isopen))
                {
                    Form rulefrom = new Trade_Frm_RealizeRule();
                    rulefrom.StartPosition = FormStartPosition.CenterScreen;
                    rulefrom.ShowDialog();
                }
                else
                {
                    Form f = new Trade_Frm_Split_Position_KnowAbount_Skin();
                    f.StartPosition = FormStartPosition.CenterScreen;
                    f.ShowDialog();
                }
            }
            else
            {
                Form f = new Trade_Frm_Split_Position_KnowAbount_Skin();
                f.StartPosition = FormStartPosition.CenterScreen;
                f.ShowDialog();
            }            
        }

        #region 界面初始化
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Trade_Frm_Split_Position_Load(object sender, EventArgs e)
        {
            // Buttons stay disabled until the privilege check and product load finish; the finally
            // block re-enables them after every outcome, including the early return when the
            // privilege is missing.
            btnTryDistribute.Enabled = false;
            btnOK.Enabled = false;
            Task.Factory.StartNew(() =>
            {
                SplashScreenHelper.OpenSplashing(this);
                try
                {
                    #region 检查是否有分仓试算权限

                    if (!GetHavePrivilaged())
                    {
                        ShowWarning("没有权限操作！");
                        return;
                    }

                    #endregion 检查是否有分仓试算权限

                    var productList = Data_ProductList.GetData(TransferHelper.LoginUser);
                    InvokeHelper.PrivateInvokeSync(this, () =>
                    {
                        // The designer sets DisplayMember to InvestorName and ValueMember to
                        // ProductCode, so GetEditValue<string> on this lookup returns the product
                        // code.
                        cmb_Product.Properties.DataSource = productList;
                    });
                }
                catch (Exception ex)
                {
                    LogTrigger.WriteWinformErorrLog(ex, "【Trade_Frm_Split_Position_Load】");
                    ShowError("网络通信异常");
                }
                finally
                {
                    SplashScreenHelper.CloseSplashing(this);
                    InvokeHelper.PrivateInvokeSync(this, () =>
                    {
                        btnTryDistribute.Enabled = true;
                        btnOK.Enabled = true;
                    });
                }
            });
        }
        #endregion

        /// <summary>
        /// 表格记录数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridSplitPosition_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs whenever DataSource is reassigned; a null source gives a count of 0.
            lb_CurChosenCntValue.Text = customGridView1.DataRowCount.ToString();
        }

        /// <summary>
        /// Draws DayLimit cells in units of 10,000 with a 万 suffix, e.g. 5,000,000 is drawn as
        /// "500万". Setting Handled stops the default text from being drawn over it; other columns
        /// draw normally.
        /// </summary>
        private void customGridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "DayLimit")
                {
                    //在此绘制的是每个单元格的文本数值
                    decimal DayLimit = Convert.ToDecimal(e.CellValue) / 10000;
                    e.Appearance.DrawString(e.Cache, DayLimit+ "万", e.Bounds);
                    //Appearance：是单元格的显示样式（如颜色，大小等）
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteWinformErorrLog(ex, "【customGridView1_CustomDrawCell】");
                ShowError("网络通信异常");
            }
        }


        /// <summary>
        /// Only an OK result with a non-null pool whose Value differs from the current id is
        /// applied. The grid is cleared so rows from the old pool cannot be sent to btnOK_Click,
        /// and the label change last runs the TextChanged handler that resets the custom count
        /// controls.
        /// </summary>
        private void hpl_ChangeFundPool_Click(object sender, EventArgs e)
        {
            Trade_Frm_Split_Position_ChangeFundPool_Skin f = new Trade_Frm_Split_Position_ChangeFundPool_Skin();
            f.ShowDialog();
            if (f.DialogResult==System.Windows.Forms.DialogResult.OK &&
                f.SelectedFundPool!=null &&
                f.SelectedFundPool.Value!= _currentFundPoolId)
            {
                _currentFundPoolId = f.SelectedFundPool.Value;
                this.gridSplitPosition.DataSource = null;
                lblFundPool.Text = f.SelectedFundPool.Text;
            }
        }
    }
}

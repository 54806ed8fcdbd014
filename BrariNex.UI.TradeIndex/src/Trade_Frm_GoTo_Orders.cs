/*
 * Shows a confirmation dialog for a batch of purchase orders and then submits them. The caller
 * hands in the order list and the product, unit and portfolio names. The Load event turns these
 * into header labels, a read-only grid of fund code, name and amount, and a total. The button
 * sends the same list down one chain on a worker task: a fund-info lookup, a product validator, a
 * business-app check, and finally acceptance. When acceptance fails with result entries, the batch
 * account-opening dialog is shown instead of an error.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.O32Info;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.ViewLogicHelper;
using DevHelper = BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;

namespace BrariNex.UI.TradeIndex
{
    /// <summary>
    /// A fixed-size dialog that cannot be maximized or minimized. The same `apps` list feeds both
    /// the grid at load time and the submit flow, so the grid always shows exactly what will be
    /// sent.
    /// </summary>
    public class Trade_Frm_GoTo_Orders : BaseDialogForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridControl applyForPurchase;
        private BrariNex.UI.UICommon.CustomUserControl.CustomGridView customGridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colFundCode;
        private DevExpress.XtraGrid.Columns.GridColumn colFundName;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyAmount;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblProduct;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.BindingSource Trade_Ent_GoToOrders_SearchDataBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnApplyPurchase;
        private DevExpress.XtraEditors.LabelControl lblApplyAmount;
        private DevExpress.XtraEditors.LabelControl ApplyAmountAll;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblUnitName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblPortfoliosName;

        /// <summary>
        /// Starts as an empty list rather than null. With the parameterless constructor,
        /// BindPageData therefore takes its empty branch, shows the notice and closes the form.
        /// </summary>
        private List<BusinApp> apps = new List<BusinApp>();
        /// <summary>
        /// These three strings are only copied to labels in BindPageData. They stay empty when the
        /// parameterless constructor is used.
        /// </summary>
        private string zgProduct = "";
        private string unitName = "";
        private string portfoliosName = "";

        /// <summary>
        /// Builds the dialog with no orders. Shown as is, it reaches the no-record notice on Load
        /// and closes.
        /// </summary>
        public Trade_Frm_GoTo_Orders()
        {
            InitializeComponent();
            this.Text = "下单信息确认";
        }

        /// <summary>
        /// The list is kept by reference, not copied. The same list is shown, validated and
        /// submitted, so a change the caller makes later is seen here too.
        /// </summary>
        public Trade_Frm_GoTo_Orders(List<BusinApp> appList, string myProduct,string uName,string pName)
        {
            // The arguments are only read when Load runs BindPageData, not here. The designer's
            // sample label texts remain until then.
            InitializeComponent();
            apps = appList;
            zgProduct = myProduct;
            unitName = uName;
            portfoliosName = pName;
        }

        /// <summary>
        /// Fills the header labels, the grid and the totals from the order list. With no orders the
        /// form shows a notice and closes itself right away.
        /// </summary>
        private void BindPageData()
        {
            // A null list is treated the same as an empty one. Both paths hide the button and
            // clear the grid before closing.
            if (apps == null || apps.Count == 0)
            {
                btnApplyPurchase.Visible = false;
                // Clearing the source and refreshing leaves the grid with no rows during the
                // notice.
                Trade_Ent_GoToOrders_SearchDataBindingSource.DataSource = null;
                applyForPurchase.RefreshDataSource();
                ShowInformation("无交易记录，请重新确认！");
                this.Close();
                return;
            }

            // The labels show the constructor values unchanged. An empty string leaves the label
            // blank.
            lblProduct.Text = this.zgProduct;
            lblUnitName.Text = this.unitName;
            lblPortfoliosName.Text = this.portfoliosName;

            btnApplyPurchase.Visible = true;
            // The grid is bound to these projection rows, not to the BusinApp objects. Each row
            // carries only code, name and amount, so nothing in the grid can change the orders
            // that get submitted.
            var dataList = new List<Trade_Ent_GoToOrders_SearchData>();
            var applyAmountAll = 0M;

            foreach (var t in apps)
            {
                Trade_Ent_GoToOrders_SearchData data = new Trade_Ent_GoToOrders_SearchData();

                data.FundCode = t.FundCode;
                data.FundName = t.FundName;
                data.ApplyAmount = t.ApplicationAmount;
                // The total is the plain sum of the application amounts. For example, 1000.5 plus
                // 2000 gives "总额：3000.5000" and the same value in words below it.
                applyAmountAll += t.ApplicationAmount;
                dataList.Add(data);
            }
            // The format "0.0000" always shows four decimals, so 0 shows as "0.0000".
            ApplyAmountAll.Text = "总额：" + applyAmountAll.ToString("0.0000");
            Trade_Ent_GoToOrders_SearchDataBindingSource.DataSource = dataList;
            // The helper receives the same decimal total. Its text goes to lblApplyAmount, which
            // is then made visible.
            lblApplyAmount.Text = Helper_String_Number.ToUpperMoney(Convert.ToDecimal(applyAmountAll));
            lblApplyAmount.Visible = true;

            // The data source was replaced above, so the grid is refreshed to show the new rows.
            applyForPurchase.RefreshDataSource();
        }

        private void btnApplyPurchase_Click(object sender, EventArgs e)
        {
            this.btnApplyPurchase.Enabled = false;
            // The whole submit flow runs on a worker task so the splash screen can show while the
            // order goes out. The button is disabled first so a second click cannot send the same
            // orders twice.
            Task.Factory.StartNew(() =>
            {
                DevHelper.SplashScreenHelper.OpenSplashing(this);
                try
                {

                    // Both the fund codes and the target-fund codes are looked up, because the
                    // validator below is given fund info for either. Codes that are null or empty
                    // are dropped so they are never sent to the lookup. Duplicates are dropped by
                    // Distinct and Union.
                    var data_FundCodes = this.apps.Select(o => o.FundCode).Distinct();
                    var data_TargetFundCodes = this.apps.Select(o => o.CodeOfTargetFund).Distinct();
                    var codeList = data_FundCodes.Union(data_TargetFundCodes).Where(o => !string.IsNullOrEmpty(o)).ToList();
                    // The lookup runs as the logged-in user. If it throws, control jumps to the
                    // catch and the generic communication message is shown.
                    var fundInfos = BrariNex.BusinessLogic.LogicCommon.Biz.Data_FundInfoList.GetDataByFundCodes(TransferHelper.LoginUser, codeList);



                    // The validator receives the live order list and the fund infos found above.
                    // Validate must run before IsValid, HasTip and TipMessage are read.
                    BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator.ZDProductValidator zdproductValidator = new BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator.ZDProductValidator(this.apps, fundInfos);
                    zdproductValidator.Validate();
                    var tipmsg = zdproductValidator.TipMessage;
                    // An invalid result stops the order outright. A valid result that carries tips
                    // only needs the user's confirmation, so the two checks must stay in this
                    // order.
                    if (!zdproductValidator.IsValid)
                    {
                        ShowWarning(string.Format("验证失败.{0}", tipmsg));
                        return;
                    }
                    if (zdproductValidator.HasTip)
                    {
                        var tips = string.Format("{0} \r\n是否继续下单？", tipmsg);
                        if (this.ShowQuestionOKCancel(tips) == DialogResult.Cancel)
                        {
                            return;
                        }
                    }



                    // The whole list is checked again on the server side under the fixed source
                    // tag "SplitPosition", together with the logged-in user.
                    var pbusinconfirm_condition = BrariNex.BusinessLogic.TradeManager.Biz.Trade_Biz_ValidBusinApp.IsValidBusinApp(TransferHelper.LoginUser, new ValidateBusinApp() { SourceRef = "SplitPosition", BusinApps = this.apps });
                    // The nested checks only run when result is 0. When data is true the message
                    // is a warning the user may accept, and it is asked twice before going on.
                    // When data is false the message is an error and the order stops. Any other
                    // result falls straight through to submission.
                    if (pbusinconfirm_condition.result == 0)
                    {
                        if (pbusinconfirm_condition.data)
                        {
                            var tips = string.Format("{0} \r\n是否继续下单？", pbusinconfirm_condition.message);
                            if (this.ShowQuestionOKCancel(tips) == DialogResult.Cancel)
                            {
                                return;
                            }
                            else
                            {
                                if (this.ShowQuestionOKCancel(tips, false) == DialogResult.Cancel)
                                {
                                    return;
                                }
                            }
                        }
                        else
                        {
                            this.ShowWarning(pbusinconfirm_condition.message, pbusinconfirm_condition.errorcode);
                            return;
                        }
                    }

                    
                    // Acceptance receives the same list object that was shown and validated. Its
                    // result carries Succeed, Message, ErrorCode and the per-entry Result list.
                    var appResult = BrariNex.BusinessLogic.TradeManager.Biz.FundPool_Biz_Trade.AccepBusinAppList(TransferHelper.LoginUser, this.apps);



                    // A failed submission that returns result entries means some accounts must be
                    // opened first. Only a failure with no entries is shown to the user as an
                    // error.
                    if (appResult.Succeed)
                    {
                        ShowInformation("交易申请成功，等待复核");
                    }
                    else
                    {
                        if (appResult.Result != null && appResult.Result.Count > 0)
                        {
                            //开户
                            List<BusinAccountInfo> BusinAccounts = new List<BusinAccountInfo>();

                            // Entries with no OpenBusinAccountInfo, or whose flag says no opening
                            // is needed, add nothing. For example, three entries where two need
                            // opening, with two and one accounts, give a list of three accounts.
                            // If no entry needs opening, the dialog below still opens, with an
                            // empty list.
                            foreach (var t in appResult.Result)
                            {
                                if (t.OpenBusinAccountInfo != null && t.OpenBusinAccountInfo.NeedOpenBusinAccount)
                                {
                                    BusinAccounts.AddRange(t.OpenBusinAccountInfo.BusinAccountInfo);
                                    // This marks every account collected so far, not only the ones
                                    // just added. Marking the same account again on a later pass
                                    // just sets the same value.
                                    BusinAccounts.ForEach(o => o.ProductApp.ReservedField2 = "智能货币下单开户");
                                }
                            }
                            // The conversion runs after the marking loop, so the units are built
                            // from accounts that already carry the mark.
                            var investmentUnits = BrariNex.BusinessLogic.LogicCommon.Biz.InvestmentUnitModelConverter.Convert2InvestmentUnitModel(BusinAccounts);
                            // The batch account-opening dialog gets the raw account list and the
                            // converted investment units under fixed keys. Both are required.
                            TransferHelper.ShowDialogView("机构开户", "Account_Frm_BatchOpenAccount_Skin",
                                                            new Dictionary<string, object>() { { "Param", BusinAccounts },
                                                                { "InvestmentUnits",  investmentUnits} });
                        }
                        else
                        {
                            this.ShowWarning("交易申请失败：" + appResult.Message, appResult.ErrorCode);
                        }
                    }




                }
                catch (Exception ex)
                {
                    // Every exception type, not only network errors, is logged under the handler's
                    // tag and then reported with the same communication message.
                    LogTrigger.WriteWinformErorrLog(ex, "【btnApplyPurchase_Click】");
                    this.ShowError("网络通信异常");

                }
                finally
                {
                    // This always runs, also after an early return or an exception, so the splash
                    // closes and the button comes back. The form always closes after one attempt,
                    // whether it succeeded, failed or was cancelled.
                    DevHelper.SplashScreenHelper.CloseSplashing(this);

                    // Button and form changes must run on the UI thread, because this block runs
                    // on the worker task.
                    DevHelper.InvokeHelper.PrivateInvokeSync(this, () =>
                    {
                        btnApplyPurchase.Enabled = true;
                        this.Close();
                    });

                }
            }
            );
        }

        /// <summary>
        /// The placeholder product text from the designer is cleared before binding. This means an
        /// empty order list never shows sample data.
        /// </summary>
        private void Trade_Frm_GoTo_Orders_Load(object sender, EventArgs e)
        {
            this.lblProduct.Text = "";
            this.ApplyAmountAll.Text = "";
            btnApplyPurchase.Visible = true;
            BindPageData();
        }

        /// <summary>
        /// Runs once for each cell as it is drawn. It only changes the background colour and leaves
        /// text and borders alone.
        /// </summary>
        private void customGridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                // Negative handles are group or special rows, which keep the default look. Only
                // data rows get the alternating shades, both drawn at alpha 100.
                if (e.RowHandle >= 0)
                {
                    // 奇偶行设置不同颜色
                    if (e.RowHandle % 2 == 0)
                    {
                        // Even handles (0, 2, 4…) get the lighter grey with RGB 53. Odd handles
                        // get the darker grey with RGB 39. Every cell in a row shares the same
                        // shade.
                        e.Appearance.BackColor = Color.FromArgb(100, 53, 53, 53);//1681208629
                    }
                    else
                    {
                        e.Appearance.BackColor = Color.FromArgb(100, 39, 39, 39);//1680287527
                    }

                }
            }
            catch (Exception exp)
            {
                // A drawing failure is logged with its own tag and shown with the generic message.
                // It is not rethrown, so the grid keeps painting.
                LogTrigger.WriteWinformErorrLog(exp, "智能货币【customGridView1_CustomDrawCell】");
                this.ShowError("网络通信异常");
            }
        }

        /// <summary>
        /// Only `components` is disposed here, and only when disposing is true and it is not null.
        /// The base form still disposes its own controls through base.Dispose in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control. BeginInit and SuspendLayout are paired with the
        /// EndInit and ResumeLayout calls at the end, so the properties apply in one pass. The
        /// binding source starts out typed to this form and is replaced by the row list in
        /// BindPageData. The three grid columns bind by FieldName to FundCode, FundName and
        /// ApplyAmount, so these names must match the properties of
        /// Trade_Ent_GoToOrders_SearchData, or the columns show nothing. The grid view is set
        /// non-editable, with no filtering, column moving, column menu or group panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.applyForPurchase = new BrariNex.UI.UICommon.CustomUserControl.CustomGridControl();
            this.Trade_Ent_GoToOrders_SearchDataBindingSource = new System.Windows.Forms.BindingSource();
            this.customGridView1 = new BrariNex.UI.UICommon.CustomUserControl.CustomGridView();
            this.colFundCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFundName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnApplyPurchase = new DevExpress.XtraEditors.SimpleButton();
            this.lblApplyAmount = new DevExpress.XtraEditors.LabelControl();
            this.ApplyAmountAll = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblUnitName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblPortfoliosName = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applyForPurchase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trade_Ent_GoToOrders_SearchDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.applyForPurchase);
            this.layoutControl1.Location = new System.Drawing.Point(48, 148);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(818, 268);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // applyForPurchase
            // 
            this.applyForPurchase.CustomNavigator = false;
            this.applyForPurchase.DataSource = this.Trade_Ent_GoToOrders_SearchDataBindingSource;
            this.applyForPurchase.EmbeddedNavigator.Appearance.Options.UseTextOptions = true;
            this.applyForPurchase.EmbeddedNavigator.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.applyForPurchase.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.applyForPurchase.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.applyForPurchase.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.applyForPurchase.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.applyForPurchase.EmbeddedNavigator.Buttons.First.Hint = "第一页";
            this.applyForPurchase.EmbeddedNavigator.Buttons.Last.Hint = "最后一页";
            this.applyForPurchase.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.applyForPurchase.EmbeddedNavigator.Buttons.NextPage.Hint = "下一页";
            this.applyForPurchase.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.applyForPurchase.EmbeddedNavigator.Buttons.PrevPage.Hint = "前一页";
            this.applyForPurchase.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.applyForPurchase.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.applyForPurchase.Location = new System.Drawing.Point(12, 12);
            this.applyForPurchase.MainView = this.customGridView1;
            this.applyForPurchase.Name = "applyForPurchase";
            this.applyForPurchase.Size = new System.Drawing.Size(794, 244);
            this.applyForPurchase.SplitPage = null;
            this.applyForPurchase.TabIndex = 4;
            this.applyForPurchase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customGridView1});
            // 
            // Trade_Ent_GoToOrders_SearchDataBindingSource
            // 
            this.Trade_Ent_GoToOrders_SearchDataBindingSource.DataSource = typeof(Trade_Frm_GoTo_Orders);
            // 
            // customGridView1
            // 
            this.customGridView1.Appearance.FocusedCell.Options.UseTextOptions = true;
            this.customGridView1.Appearance.FocusedCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.customGridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.customGridView1.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.customGridView1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.customGridView1.Appearance.Row.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.customGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFundCode,
            this.colFundName,
            this.colApplyAmount});
            this.customGridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.customGridView1.GridControl = this.applyForPurchase;
            this.customGridView1.Name = "customGridView1";
            this.customGridView1.OptionsBehavior.Editable = false;
            this.customGridView1.OptionsClipboard.CopyColumnHeaders = DevExpress.Utils.DefaultBoolean.False;
            this.customGridView1.OptionsCustomization.AllowColumnMoving = false;
            this.customGridView1.OptionsCustomization.AllowFilter = false;
            this.customGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.customGridView1.OptionsMenu.EnableColumnMenu = false;
            this.customGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customGridView1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customGridView1.OptionsView.ShowGroupPanel = false;
            this.customGridView1.OptionsView.ShowIndicator = false;
            this.customGridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.customGridView1_CustomDrawCell);
            // 
            // colFundCode
            // 
            this.colFundCode.AppearanceCell.Options.UseTextOptions = true;
            this.colFundCode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundCode.Caption = "基金代码";
            this.colFundCode.FieldName = "FundCode";
            this.colFundCode.MinWidth = 100;
            this.colFundCode.Name = "colFundCode";
            this.colFundCode.ShowUnboundExpressionMenu = true;
            this.colFundCode.Visible = true;
            this.colFundCode.VisibleIndex = 0;
            this.colFundCode.Width = 160;
            // 
            // colFundName
            // 
            this.colFundName.AppearanceCell.Options.UseTextOptions = true;
            this.colFundName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFundName.Caption = "基金名称";
            this.colFundName.FieldName = "FundName";
            this.colFundName.MinWidth = 200;
            this.colFundName.Name = "colFundName";
            this.colFundName.Visible = true;
            this.colFundName.VisibleIndex = 1;
            this.colFundName.Width = 320;
            // 
            // colApplyAmount
            // 
            this.colApplyAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colApplyAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colApplyAmount.Caption = "申购金额";
            this.colApplyAmount.FieldName = "ApplyAmount";
            this.colApplyAmount.Name = "colApplyAmount";
            this.colApplyAmount.OptionsColumn.AllowEdit = false;
            this.colApplyAmount.OptionsColumn.AllowMove = false;
            this.colApplyAmount.Visible = true;
            this.colApplyAmount.VisibleIndex = 2;
            this.colApplyAmount.Width = 312;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(818, 268);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.applyForPurchase;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(798, 248);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(48, 39);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(59, 20);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "资管产品:";
            // 
            // lblProduct
            // 
            this.lblProduct.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblProduct.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblProduct.Appearance.Options.UseFont = true;
            this.lblProduct.Appearance.Options.UseForeColor = true;
            this.lblProduct.Location = new System.Drawing.Point(113, 42);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(106, 17);
            this.lblProduct.TabIndex = 2;
            this.lblProduct.Text = "示例资管1号";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(48, 125);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 17);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "申购基金：";
            // 
            // btnApplyPurchase
            // 
            this.btnApplyPurchase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnApplyPurchase.Appearance.BackColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.btnApplyPurchase.Appearance.BackColor2 = System.Drawing.Color.FromArgb(66, 154, 255);
            this.btnApplyPurchase.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnApplyPurchase.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnApplyPurchase.Appearance.Options.UseBackColor = true;
            this.btnApplyPurchase.Appearance.Options.UseFont = true;
            this.btnApplyPurchase.Appearance.Options.UseForeColor = true;
            this.btnApplyPurchase.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnApplyPurchase.Location = new System.Drawing.Point(378, 470);
            this.btnApplyPurchase.Name = "btnApplyPurchase";
            this.btnApplyPurchase.Size = new System.Drawing.Size(115, 37);
            this.btnApplyPurchase.TabIndex = 6;
            this.btnApplyPurchase.Text = "一键下单";
            this.btnApplyPurchase.Click += new System.EventHandler(this.btnApplyPurchase_Click);
            // 
            // lblApplyAmount
            // 
            this.lblApplyAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblApplyAmount.Appearance.Options.UseTextOptions = true;
            this.lblApplyAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblApplyAmount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblApplyAmount.Location = new System.Drawing.Point(342, 452);
            this.lblApplyAmount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblApplyAmount.Name = "lblApplyAmount";
            this.lblApplyAmount.Size = new System.Drawing.Size(500, 0);
            this.lblApplyAmount.TabIndex = 7;
            // 
            // ApplyAmountAll
            // 
            this.ApplyAmountAll.AllowDrop = true;
            this.ApplyAmountAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ApplyAmountAll.Appearance.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ApplyAmountAll.Appearance.Options.UseFont = true;
            this.ApplyAmountAll.Appearance.Options.UseTextOptions = true;
            this.ApplyAmountAll.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ApplyAmountAll.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.ApplyAmountAll.Location = new System.Drawing.Point(587, 421);
            this.ApplyAmountAll.Name = "ApplyAmountAll";
            this.ApplyAmountAll.Size = new System.Drawing.Size(267, 22);
            this.ApplyAmountAll.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(48, 65);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 20);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "投资单元:";
            // 
            // lblUnitName
            // 
            this.lblUnitName.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblUnitName.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblUnitName.Appearance.Options.UseFont = true;
            this.lblUnitName.Appearance.Options.UseForeColor = true;
            this.lblUnitName.Location = new System.Drawing.Point(113, 68);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(50, 17);
            this.lblUnitName.TabIndex = 2;
            this.lblUnitName.Text = "单元1号";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(48, 91);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(59, 20);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "投资组合:";
            // 
            // lblPortfoliosName
            // 
            this.lblPortfoliosName.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPortfoliosName.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblPortfoliosName.Appearance.Options.UseFont = true;
            this.lblPortfoliosName.Appearance.Options.UseForeColor = true;
            this.lblPortfoliosName.Location = new System.Drawing.Point(113, 94);
            this.lblPortfoliosName.Name = "lblPortfoliosName";
            this.lblPortfoliosName.Size = new System.Drawing.Size(50, 17);
            this.lblPortfoliosName.TabIndex = 2;
            this.lblPortfoliosName.Text = "组合1号";
            // 
            // Trade_Frm_GoTo_Orders
            // 
            this.ActiveGlowColor = System.Drawing.Color.FromArgb(66, 154, 255);
            this.Appearance.ForeColor = System.Drawing.Color.White;
            this.Appearance.Options.UseFont = true;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 520);
            this.Controls.Add(this.lblApplyAmount);
            this.Controls.Add(this.btnApplyPurchase);
            this.Controls.Add(this.ApplyAmountAll);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lblPortfoliosName);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.lblUnitName);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.layoutControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(9)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(527, 335);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trade_Frm_GoTo_Orders";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "下单信息确认";
            this.Load += new System.EventHandler(this.Trade_Frm_GoTo_Orders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.applyForPurchase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Trade_Ent_GoToOrders_SearchDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

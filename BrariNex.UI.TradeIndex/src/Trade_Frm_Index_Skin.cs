/*
 * Lists trade orders filtered by date range, order code, fund code, trade type and order type, and
 * lets the user act on the checked rows. On load the combos are bound and GetOrderType picks a
 * default order type the user is permitted to use. Changing the order type runs
 * cmbOrderType_SelectedIndexChanged, which checks the mapped privilege, stores the order-type code
 * in btn_Operator.Tag and starts Search. Search queries Trade_Biz_Apply.OrderManager on a worker
 * task and marshals the result onto the UI thread, filling the grid and DataList. The export reads
 * DataList, and btn_Operator_Click dispatches on the Tag and then searches again.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraRichEdit;
using BrariNex.BusinessLogic.LogicCommon;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.BusinessLogic.TradeManager;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.BusinessLogic.ViewLogicHelper.DevHelper;
using BrariNex.UI.UICommon.BasicForm;
using BrariNex.UI.UICommon.CustomUserControl;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ObvaRia.Business.Entity.WCF;

namespace BrariNex.UI.TradeIndex
{
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Trade_Frm_Index_Skin", typeof(BaseForm))]
    public partial class Trade_Frm_Index_Skin : BaseForm
    {
        #region 私有字段

        /// <summary>
        /// 当前页面导出数据
        /// </summary>
        private List<Trade_Ent_OrderManager> DataList;
        /// <summary>
        /// Order-type codes mapped to display text, with keys boxed as object; it is the order-type
        /// combo's data source and the source of btn_Operator's caption.
        /// </summary>
        private Dictionary<object, string> _dicOrderType = Data_OrderType.GetData().ToDictionary(o => (object)o.Key, o => o.Value);
        /// <summary>
        /// Maps each order-type code to the privilege function number it needs; "0" and "4" both
        /// need "4004", and a code outside these four keys makes the indexer in
        /// cmbOrderType_SelectedIndexChanged throw.
        /// </summary>
        private Dictionary<string, string> _dicOrderTypeMapFunction = GetOrderTypeMapFunction();
        /// <summary>
        /// Whether the user holds the right for the last order type checked in
        /// cmbOrderType_SelectedIndexChanged; Search only re-enables the buttons when it is true.
        /// </summary>
        private bool _hasOrderTypePrivilage = true;

        #endregion


        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public Trade_Frm_Index_Skin()
        {
            // BindEvent must follow InitializeComponent so the combo already exists when its
            // handler is attached.
            InitializeComponent();
            this.BindEvent();
            // Both dates default to now, so a search with no changes covers a single day.
            dtp_BeginTime.DateTime = System.DateTime.Now;
            dtp_EndTime.DateTime = System.DateTime.Now;
        }
        #endregion

        /// <summary>
        /// Reacts when the form is brought forward with transfer data from "Trade_Frm_O32_Skin": it
        /// copies that date range, clears the text filters, resets the trade type and switches to
        /// order type index 1.
        /// </summary>
        protected override void OnFormActivated(EventArgs e)
        {
            base.OnFormActivated(e);
            // Activations of a hidden form are ignored.
            if (!this.Visible)
            {
                return;
            }
           var dicTransfer= TransferHelper.GetTransferData(this, true);
            if (dicTransfer!=null&&dicTransfer.Count>0
                &&dicTransfer["FormName"].ToString()== "Trade_Frm_O32_Skin")
            {
                // Unboxing casts, so the transfer values must be DateTime.
                var beginTime = (DateTime)dicTransfer["BeginTime"];
                var endTime = (DateTime)dicTransfer["EndTime"];
                dtp_BeginTime.DateTime = beginTime;
                dtp_EndTime.DateTime = endTime;
                txt_OrderCode.Text = string.Empty;
                txt_FundCode.Text = string.Empty;
                cmb_BusinType.SelectedIndex = 0;
              // Search is called explicitly only when the index was already 1, because assigning
              // the same index is not a change; otherwise the change handler does the search.
              var oldindex= cmbOrderType.SelectedIndex;
                cmbOrderType.SelectedIndex = 1;
                if (oldindex==1)
                {
                    this.Search(true);
                }
                
            }
        }
        #region 页面事件

      
        /// <summary>
        /// The manual query shows a warning when nothing is found.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
           Search(true);
        }

        /// <summary>
        /// Removing before adding keeps at most one subscription, even if BindEvent runs twice.
        /// </summary>
        private void BindEvent()
        {
            this.cmbOrderType.SelectedIndexChanged -= new EventHandler(cmbOrderType_SelectedIndexChanged);
            this.cmbOrderType.SelectedIndexChanged += new EventHandler(cmbOrderType_SelectedIndexChanged);
        }

        /// <summary>
        /// Disables the three buttons, runs the query on a worker task, and re-enables them in
        /// finally according to _hasOrderTypePrivilage. needTips controls the "no data" and failure
        /// warnings.
        /// </summary>
        private void Search(bool needTips)
        {
            btnQuery.Enabled = false;
            btn_Operator.Enabled = false;
            btn_Export_Excel.Enabled = false;
            // Task.Factory.StartNew runs the body off the UI thread; only the blocks passed to
            // InvokeHelper.PrivateInvokeSync touch the grid and buttons there.
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                SplashScreenHelper.OpenSplashing(this);
                try
                {
                   
                    var beginDate = this.dtp_BeginTime.DateTime;
                    var endDate = this.dtp_EndTime.DateTime;
                    var orderCode = this.txt_OrderCode.Text.Trim();
                    var saleCompany = string.Empty;
                    var fundCode = this.txt_FundCode.Text.Trim();
                    // GetOrderType may select a default order type on the UI thread when none is
                    // selected yet.
                    var orderType = GetOrderType();
                    // With no trade type selected, an empty string is sent.
                    var saleBusin = (cmb_BusinType.SelectedValue != null) ? (cmb_BusinType.SelectedValue.ToString()) : string.Empty;
                    var businessCode = "";
                    var fundNo = "";

                    // Dates are sent as yyyy-MM-dd strings; saleCompany, businessCode and fundNo
                    // are always empty here.
                    var pageRetList = Trade_Biz_Apply.OrderManager(TransferHelper.LoginUser, fundNo, businessCode, fundCode, beginDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd"), saleBusin, orderCode, saleCompany, orderType);
                    // Only result == 1 counts as success; anything else, or a null reply, goes to
                    // the warning branch.
                    if (pageRetList != null && pageRetList.result == 1)
                    {
                        InvokeHelper.PrivateInvokeSync(this, () =>
                        {
                            if (pageRetList.data != null && pageRetList.data.Count > 0)
                            {
                                this.trade_Ent_OrderManagerBindingSource.DataSource = pageRetList.data;
                                this.customGridControl1.RefreshDataSource();
                                // CreateGraphics needs a window handle, so the width is left alone
                                // until the grid has one.
                                if (this.customGridControl1.IsHandleCreated)
                                {
                                    using (Graphics formGraphics = this.customGridControl1.CreateGraphics())
                                    {
                                        // The indicator width is the row count's text width in the
                                        // row font plus 24 pixels, so 150 rows gives the width of
                                        // "150" plus 24. The row numbers drawn by
                                        // customBandedGridView1_CustomDrawRowIndicator then fit.
                                        this.customGridView1.IndicatorWidth = (int)(formGraphics.MeasureString(pageRetList.data.Count.ToString(), this.customGridView1.Appearance.Row.Font).Width) + 24;
                                    }
                                }
                                // Kept for the Excel export, which reads this list rather than the
                                // grid.
                                this.DataList = pageRetList.data;
                                return;
                            }
                            // An empty result clears the grid and DataList, so a later export does
                            // nothing.
                            this.trade_Ent_OrderManagerBindingSource.DataSource = null;
                            this.customGridControl1.RefreshDataSource();
                            this.customGridView1.IndicatorWidth = -1;
                            this.DataList = null;
                            if (needTips && (!this.IsDisposed))
                            {
                                // The warning is skipped for silent refreshes and for a disposed
                                // form.
                                this.ShowWarning("没有查询到数据", pageRetList.errorcode);
                            }
                        });
                    }
                    else
                    {
                        // On failure, the service's message is preferred and a generic text is
                        // used when it has none; both appear only when needTips is set.
                        if (needTips)
                        {
                            if (pageRetList != null && (!string.IsNullOrWhiteSpace(pageRetList.message)))
                            {
                                this.ShowWarning(pageRetList.message, pageRetList.errorcode);
                            }
                            else
                            {
                                this.ShowWarning("查询数据异常！", "");
                            }
                        }
                    }
                    return;
                }
                catch (Exception e)
                {
                    // Exceptions are logged and always shown, whatever needTips is.
                    LogTrigger.WriteWinformErorrLog(e, "交易申请查询异常");
                    this.ShowError("网络通信异常", "");
                    return;
                }
                finally
                {
                    SplashScreenHelper.CloseSplashing(this);
                    InvokeHelper.PrivateInvokeSync(this, () =>
                    {
                        // A denied order type keeps all three buttons disabled after the search
                        // finishes.
                        btnQuery.Enabled = _hasOrderTypePrivilage;
                        btn_Operator.Enabled = _hasOrderTypePrivilage;
                        btn_Export_Excel.Enabled = _hasOrderTypePrivilage;
                    });
                }
            });
           
        }

      
        /// <summary>
        /// Binds the trade-type combo and selects its first entry, then binds the order types. With
        /// no transfer data, or with data from "Trade_Frm_O32_Skin", GetOrderType is called only to
        /// select a default order type; its return value is discarded.
        /// </summary>
        private void Trade_Frm_Index_Skin_Load(object sender, EventArgs e)
        {
            //基金交易、理财支取业务下绑定交易类型
            cmb_BusinType.DataSource = Data_BusinType.GetData2().ToDictionary(o => (object)o.Key, o => o.Value);
            cmb_BusinType.SelectedIndex = 0;
            cmbOrderType.DataSource = _dicOrderType;
            // Transfer data from another form name leaves the filters as the constructor set them
            // and selects no order type.
            var dicTransfer = TransferHelper.GetTransferData(this, true);
            if (dicTransfer != null && dicTransfer.Count > 0)
            {
                if (dicTransfer["FormName"].ToString() == "Trade_Frm_O32_Skin")
                {
                    var beginTime = (DateTime)dicTransfer["BeginTime"];
                    var endTime = (DateTime)dicTransfer["EndTime"];
                    dtp_BeginTime.DateTime = beginTime;
                    dtp_EndTime.DateTime = endTime;
                    txt_OrderCode.Text = string.Empty;
                    txt_FundCode.Text = string.Empty;
                    cmb_BusinType.SelectedIndex = 0;
                    this.GetOrderType();
                }
            }
            else
            {
                this.GetOrderType();
            }
        }

        /// <summary>
        /// 获取功能权限
        /// </summary>
        /// <param name="userNeedPrivilage"></param>
        /// <returns></returns>
        private bool BindPagePrivilage(string userNeedPrivilage)
        {
            // The result is false unless an entity is returned and it reports the privilege as
            // held.
            bool isPrivilage = false;
            PrivilageEntity pagePrivEntity = Data_IsHavePrivilaged.GetData(TransferHelper.LoginUser, userNeedPrivilage);
            if (pagePrivEntity != null && pagePrivEntity.IsHavedPrivilage)
            {
                isPrivilage = true;
            }
            return isPrivilage;
        }

        private void btn_Export_Excel_Click(object sender, EventArgs e)
        {
           // Export needs the EXPORT operation privilege for this form, and both Succeed and
           // Result must be true.
           var func= Data_IsHavePrivilaged.IsHaveOperationPrivilage(TransferHelper.LoginUser, "Trade_Frm_Index_Skin", ObvaRia.Business.Entity.Enums.PrivilageEnum.EXPORT);
            if (!func.Succeed || !func.Result)
            {
                this.ShowWarning(func.Message, func.ErrorCode);
                return;
            }

            // With no search result, export returns silently.
            if (DataList == null || (DataList != null && DataList.Count == 0))
                return;

            // The file name is the current date as yyyyMMdd followed by "_TradeExport".
            string fileName = DateTime.Now.ToString("yyyyMMdd") + "_TradeExport";
            List<string> calCaption = new List<string>();
            List<string> calFileds = new List<string>();
            List<string> defFileds = new List<string>() { "选择", "操作" };
            // Visible columns are taken in display order, skipping the "选择" caption and the "操作"
            // caption of the detail-link column. Field names and captions stay in parallel lists.
            for (int i = 0; i < customGridView1.VisibleColumns.Count; i++)
            {
                if (!defFileds.Contains(customGridView1.VisibleColumns[i].Caption))
                {
                    calFileds.Add(customGridView1.VisibleColumns[i].FieldName);
                    calCaption.Add(customGridView1.VisibleColumns[i].Caption);
                }
            }
            try
            {
                // Exports DataList, the last search result, using the chosen fields as columns.
                ExportHelper.ExportExcelFile(DataList, calFileds.ToArray(), calCaption.ToArray(), fileName);
            }
            catch
            {
                // Any export exception becomes one generic warning.
                this.ShowWarning("导出数据时出现异常！", "");
            }
        }

        /// <summary>
        /// The detail link opens the detail dialog for the focused row, passing its code and type;
        /// nothing happens if the focused row is not a Trade_Ent_OrderManager.
        /// </summary>
        private void repositoryItemHyperLinkEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            TradeContentDetailCondition param = new TradeContentDetailCondition();
            if (this.customGridView1.GetFocusedRow() is Trade_Ent_OrderManager focusedRowData)
            {
                param.ResourceCode = focusedRowData.code;
                param.ResourceType = focusedRowData.type;
                TransferHelper.ShowDialogView("查看详细", "Trade_Frm_Detail_Skin", new Dictionary<string, object>()
                {
                    { "Param", param }
                });
            }
        }

        private void customBandedGridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Only data rows are numbered, starting at 1, so row handle 0 shows "1"; negative
            // handles keep their default text.
            if ((e.Info.IsRowIndicator && (e.RowHandle >= 0)))
            {
                e.Info.Appearance.Font = customGridView1.Appearance.Row.Font;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void cmbOrderType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbOrderType.SelectedValue != null)
            {
                var codeName = this.cmbOrderType.SelectedValue.ToString();
                // The button caption and Tag follow the selected code; the Tag decides what
                // btn_Operator_Click does.
                btn_Operator.Text = this._dicOrderType[codeName];
                btn_Operator.Tag = codeName;
                // An empty code returns before the privilege check, so _hasOrderTypePrivilage and
                // the button states stay as they were.
                if (string.IsNullOrEmpty(codeName))
                {
                    return;
                }
                var functionNum = this._dicOrderTypeMapFunction[codeName];
                _hasOrderTypePrivilage = this.BindPagePrivilage(functionNum);
                // On denial the buttons stay disabled and no search runs; Search later re-enables
                // them only while _hasOrderTypePrivilage is true.
                if (!_hasOrderTypePrivilage)
                {
                    btn_Operator.Enabled = false;
                    btn_Export_Excel.Enabled = false;
                    btnQuery.Enabled = false;
                    this.ShowWarning("没有权限操作", "");
                }
                else
                {
                    btn_Operator.Enabled = true;
                    btn_Export_Excel.Enabled = true;
                    btnQuery.Enabled = true;
                    this.Search(true);
                }
            }

        }

        #endregion

        private void btn_Operator_Click(object sender, EventArgs e)
        {
            try
            {
                // A null data source means no search has produced rows.
                if (this.trade_Ent_OrderManagerBindingSource.DataSource == null)
                {
                    this.ShowWarning("请勾选需要操作的交易记录", "");
                    return;
                }

                // Becomes false once any checked row has BusinessCode "536" or "JHT"; only the
                // revoke case reads it.
                var tips = true;
              

                List<HandleBusinAppRequest> selectRows = new List<HandleBusinAppRequest>();
                // With CheckBoxRowSelect, the selected rows are the checked ones.
                var rowhandleArray = customGridView1.GetSelectedRows();
                foreach (int rowhandle in rowhandleArray)
                {
                    HandleBusinAppRequest handleBusinAppRequest = new HandleBusinAppRequest();
                    Trade_Ent_OrderManager curRow = customGridView1.GetRow(rowhandle) as Trade_Ent_OrderManager;
                    if (curRow != null)
                    {
                        if (curRow.BusinessCode == "536" || curRow.BusinessCode == "JHT" )
                        {
                            tips = false;
                        }
                        handleBusinAppRequest.DistributorCode2 = curRow.saleCompanyId;
                        handleBusinAppRequest.InvestAppSheetNo = curRow.InvestAppSheetNo;
                        selectRows.Add(handleBusinAppRequest);
                    }
                }

                // Rows that are not Trade_Ent_OrderManager are skipped, so the list can be empty
                // even when rows are checked.
                if (selectRows != null && selectRows.Count == 0)
                {
                    this.ShowWarning("请勾选需要操作的交易记录", "");
                    return;
                }
                // The Tag starts as "0" from the designer and is then set by the order-type
                // handler; an unmatched value opens nothing and only re-searches.
                var type = btn_Operator.Tag.ToString();
                switch (type)
                {
                    case "0":
                        TransferHelper.ShowDialogView("交易经办", "Trade_Frm_Index_Operate_Skin", new Dictionary<string, object>()
                        {
                            { "Param", selectRows }
                        });
                        break;
                    case "1":
                        TransferHelper.ShowDialogView("复核交易", "Trade_Frm_Index_Check_Skin", new Dictionary<string, object>()
                        {
                            { "Param", selectRows }
                        });
                        break;
                    case "2":
                        TransferHelper.ShowDialogView("审核交易", "Trade_Frm_Index_Audit_Skin", new Dictionary<string, object>()
                        {
                            { "Param", selectRows }
                        });
                        break;
                    case "4":
                        //撤单
                        if (!tips)
                        {
                            // The error applies to the whole selection, so one such row blocks the
                            // revoke for all rows.
                            this.ShowError("超级转换T+1和智能货币不支持撤单业务", "");
                            return;
                        }
                        if (ShowQuestionOKCancel("你确定要执行撤单操作！") == DialogResult.Cancel)
                        {
                            return;
                        }
                        // Duplicate sheet numbers are sent once.
                        List<string> orderSerialno = selectRows.Select(o => o.InvestAppSheetNo).Distinct().ToList();
                        var ret = Trade_Biz_Apply.Revoke(TransferHelper.LoginUser, orderSerialno);
                        // Success needs result 1 and empty data; non-empty data is shown as the
                        // server's message.
                        if (ret != null && ret.result == 1 && string.IsNullOrEmpty(ret.data))
                        {
                            this.ShowInformation("撤单成功", "");
                        }
                        else if (!string.IsNullOrWhiteSpace(ret.data))
                        {
                            this.ShowWarning(ret.data, ret.errorcode);
                        }
                        else
                        {
                            this.ShowWarning("撤单失败", ret.errorcode);
                        }
                        break;
                }
               

                // Refreshes without the "no data" warning. The early returns in the revoke case
                // skip this refresh.
                Search(false);

            }
            catch (Exception ex)
            {
                // The exception path also refreshes the grid.
                LogTrigger.WriteWinformErorrLog(ex, "交易操作异常");
                this.ShowError("操作异常", "");
                Search(false);
            }
        }


        /// <summary>
        /// Returns the selected order-type code if it is non-empty. Otherwise it selects the first
        /// index whose privilege is held: "4004" gives 1, "4005" gives 2, "4008" gives 3. A user
        /// without "4004" but with "4005" gets index 2; without any of them the selection is
        /// unchanged.
        /// </summary>
        private string GetOrderType()
        {
            if (this.cmbOrderType.SelectedValue != null && !string.IsNullOrEmpty(this.cmbOrderType.SelectedValue.ToString()))
            {
                return this.cmbOrderType.SelectedValue.ToString();
            }
            var index = 0;
            if (BindPagePrivilage("4004"))
            {
                index = 1;
            }
            else if (BindPagePrivilage("4005"))
            {
                index = 2;
            }
            else if (BindPagePrivilage("4008"))
            {
                index = 3;
            }

            if (index > 0)
            {
                // Marshalled because Search calls this from its worker task.
                InvokeHelper.PrivateInvokeSync(this, () =>
                {
                    this.cmbOrderType.SelectedIndex = index;
                });
            }
            // Reads the possibly new selection, and returns an empty string when nothing is
            // selected.
            if (cmbOrderType.SelectedValue != null)
                return this.cmbOrderType.SelectedValue.ToString();
            return string.Empty;
        }



        /// <summary>
        /// 获取订单类型可执行功能
        /// </summary>
        /// <returns></returns>
        private static Dictionary<string, string> GetOrderTypeMapFunction()
        {
            return new Dictionary<string, string>
            {
               {"0","4004"},
               {"1","4005"},
               {"2","4008"},
               { "4","4004"}
            };
        }


        protected override void Dispose(bool disposing)
        {
            // components owns the binding source created in InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

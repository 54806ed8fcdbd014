/*
 * Shows the details of one trade instruction in a fixed-size window. The Load handler fetches the
 * record for the condition given to the constructor. It then fills the import, execution and
 * cancellation status panels, the payment and failure boxes, a grid of fund confirmations, and the
 * basic and account labels. Two static helpers, GetExecStatus and GetRevokeStatus, turn the status
 * codes and a review mode read from the system settings into a text and style-key pair. Results
 * build up in protected StringBuilder fields and a list that live as long as the form. Nothing is
 * queried until the Load event fires, so the condition must be supplied before the form is shown.
 */
using BrariNex.BusinessLogic.LogicCommon.Sys;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.FormPage.UControl;
using BrariNex.UI.UICommon;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BrariNex.BusinessLogic.ViewLogicHelper;
using BrariNex.Utility;
using BrariNex.BusinessLogic.TradeManager.Biz;
using BrariNex.Biz.Sys;
using BrariNex.BusinessLogic.LogicCommon.Biz;

namespace BrariNex.FormPage.Trade
{
    /// <summary>
    /// 交易详情
    /// </summary>
    public class Trade_Frm_Details : UC_FixedSizeForm
    {
        protected BusinApp businapp = new BusinApp();
        /// <summary>
        /// 输入交易单号
        /// </summary>
        TradeContentDetailCondition param;

        /// <summary>
        /// Holds the 导入状态 text. Each import audit row adds four lines: the role and user name, a
        /// blank line, the check time as yyyy-MM-dd HH:mm:ss, and another blank line.
        /// </summary>
        protected StringBuilder ImportBuilder = new StringBuilder();
        /// <summary>
        /// Holds the execution audit rows in the same four-line layout. Rows with BusinessCode
        /// "099" are kept out of this builder and go to RevokeBuilder instead.
        /// </summary>
        protected StringBuilder ExecBuilder = new StringBuilder();
        /// <summary>
        /// Holds only the "099" audit rows. It is written to lbl_Revoke only when the revoke panel
        /// is shown.
        /// </summary>
        protected StringBuilder RevokeBuilder = new StringBuilder();
        protected StringBuilder buttons = new StringBuilder();
        protected StringBuilder failReason = new StringBuilder();
        protected StringBuilder payState = new StringBuilder();
        /// <summary>
        /// These builders and the list are filled by the load handler and are never cleared. The
        /// handler expects to run once per form instance.
        /// </summary>
        protected List<Trade_Ent_CfmDetail> cfmdata = new List<Trade_Ent_CfmDetail>();
        /// <summary>
        /// Set from the response's O32File on each successful fetch. When the order's ResourceType
        /// is 0, its ShowFileName fills lbl_SourceName. When it is null, that label keeps its empty
        /// designer text.
        /// </summary>
        protected O32FileInfo O32FileInfo;
        /// <summary>
        /// Receives entry [1] of the GetExecStatus pair, which is one of "exec", "err", "success"
        /// or "--". Entry [0] goes to execStateName and is what appears in lbl_ExcuteState.
        /// </summary>
        protected string execState = string.Empty;
        protected string execStateName = string.Empty;
        /// <summary>
        /// Filled from whichever status call ran last in the revoke branch. For "099" orders that
        /// is GetExecStatus, not GetRevokeStatus. Both fields keep string.Empty while RevokeState
        /// is -1.
        /// </summary>
        protected string revokeState = string.Empty;
        protected string revokeStateName = string.Empty;
        /// <summary>
        /// Only builds the controls. A form created this way shows the designer texts, such as
        /// 暂无资金到账状态 and the fixed 成功 under 导入状态, until the guard in the Load handler stops it.
        /// </summary>
        public Trade_Frm_Details()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the condition and nothing else. The detail query runs in the Load handler, not
        /// here.
        /// </summary>
        public Trade_Frm_Details(TradeContentDetailCondition input)
        {
            InitializeComponent();
            param = input;
        }

        /// <summary>
        /// Runs once when the form loads. It validates param, fetches the detail, and then fills
        /// the panels in a fixed order: import audit, review mode, execution status and rows, the
        /// revoke panel, the failure reason, payment, the confirmation grid, and finally the basic
        /// and account labels. The review mode must be read before either status helper is called,
        /// because both helpers take it as an argument.
        /// </summary>
        private void Trade_Frm_Details_Load(object sender, EventArgs e)
        {
            #region args valid
            // The form needs a non-blank ResourceCode. The parameterless constructor leaves param
            // null, so a form created that way stops here with a message.
            if (param == null || string.IsNullOrWhiteSpace(param.ResourceCode))
            {
                MessageBox.Show("交易单号为空");
                return;
            }
            #endregion

            // A single try covers the fetch and every label write that follows. An exception
            // partway through leaves the labels set before it on screen and skips all later
            // sections.
            try
            {
                // When the call returns no data or a result other than 1, nothing is filled in and
                // no message appears. The labels then keep their designer defaults. Only an
                // exception brings up the failure message.
                PageResultInfo<TradeDetailEntity> page_result = Trade_Biz_Apply.GetTradeContentDetail(MainForm._loginUser, param);
                if (page_result != null && page_result.result == 1 && page_result.data != null)
                {
                    TradeDetailEntity data = page_result.data;
                    O32FileInfo = data.O32File;

                    // ResourceType 0 marks an order imported from a file, and its file name is
                    // shown only when O32File is present. Any other value is a manual order, and
                    // the file name label is cleared.
                    if (data.App.ResourceType == 0)
                    {
                        lbl_Source.Text = "O3.2";
                        if (O32FileInfo != null)
                        {
                            lbl_SourceName.Text = O32FileInfo.ShowFileName;
                        }
                    }
                    else
                    {
                        lbl_Source.Text = "手动下单";
                        lbl_SourceName.Text = "";
                    }
                    if (data.O32AuditApps != null && data.O32AuditApps.Count > 0)
                    {
                        // OrderBy is a stable sort, so import rows with the same CreateTime keep
                        // the order in which the service returned them.
                        foreach (var item in data.O32AuditApps.OrderBy(p => p.CreateTime))
                        {
                            // Import audit rows with DealStatus 0 or -1 are shown as the handler;
                            // any other value is shown as the reviewer. These rows use CheckTime,
                            // while the execution rows use CreateTime.
                            if (item.DealStatus == 0 || item.DealStatus == -1)
                            {
                                ImportBuilder.AppendLine("经办人     " + item.UserName);
                                ImportBuilder.AppendLine();
                                ImportBuilder.AppendLine(item.CheckTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                ImportBuilder.AppendLine();
                                continue;
                            }
                            else
                            {
                                ImportBuilder.AppendLine("复核人     " + item.UserName);
                                ImportBuilder.AppendLine();
                                ImportBuilder.AppendLine(item.CheckTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                ImportBuilder.AppendLine();
                                continue;
                            }
                        }
                    }
                    // This runs even when there are no import audit rows. In that case lbl_Import
                    // is set to an empty string.
                    lbl_Import.Text = ImportBuilder.ToString();

                    // mode defaults to 1 when the review mode lookup fails or returns an unknown
                    // type. ReviewModeType maps as "2"→0, "1"→1 and "3"→2. Only mode 2 changes the
                    // output of GetExecStatus and GetRevokeStatus.
                    int mode = 1; //0 三级复核     1二级复核
                    // The review mode is fetched on every load. An exception here is caught by the
                    // outer handler, which leaves the source and import labels filled and
                    // everything after them blank.
                    PageResultInfo<ReviewMode> es = Sys_Biz_ReviewMode.GetReviewMode(MainForm._loginUser);
                    if (es != null && es.result == 1 && es.data != null)
                    {
                        //审核模式：0三级复核、1二级复核、2审核
                        if (es.data.ReviewModeType == "2")
                        {
                            mode = 0;
                        }
                        if (es.data.ReviewModeType == "1")
                        {
                            mode = 1;
                        }
                        if (es.data.ReviewModeType == "3")
                        {
                            mode = 2;
                        }
                    }

                    // 获取zdt_investappaudit表最后一层的状态
                    string[] exeShow = GetExecStatus(data.App.DealStatus, data.App.AuditState, data.App.RevokeState.ToString(), data.App.ReturnCode, mode);
                    // Entry [1] is the style key and entry [0] is the display text.
                    execState = exeShow[1];
                    execStateName = exeShow[0];

                    if (data.InvestAppAudits != null && data.InvestAppAudits.Count > 0)
                    {
                        // Audit rows with BusinessCode "099" belong to the cancellation flow and
                        // are excluded here. The revoke loop picks up exactly those rows, so each
                        // audit row lands in only one panel. Rows are listed oldest first by
                        // CreateTime.
                        foreach (var item in data.InvestAppAudits.Where(p => p.BusinessCode != "099").OrderBy(p => p.CreateTime))
                        {
                            // AuditResult 0, 8 or 100 is labelled as the handler (经办人). 1, 6 or 2
                            // is labelled as the reviewer (复核人). Every other value falls to the
                            // auditor (审核人), including states 12 and 16.
                            if (item.AuditResult.ToString(CultureInfo.InvariantCulture) == "0" || item.AuditResult.ToString(CultureInfo.InvariantCulture) == "8" || item.AuditResult.ToString(CultureInfo.InvariantCulture) == "100")
                            {
                                ExecBuilder.AppendLine("经办人     " + item.UserName);
                                ExecBuilder.AppendLine();
                                ExecBuilder.AppendLine(item.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                ExecBuilder.AppendLine();
                                continue;
                            }
                            else if (item.AuditResult.ToString(CultureInfo.InvariantCulture) == "1" || item.AuditResult.ToString(CultureInfo.InvariantCulture) == "6" || item.AuditResult.ToString(CultureInfo.InvariantCulture) == "2")
                            {
                                ExecBuilder.AppendLine("复核人     " + item.UserName);
                                ExecBuilder.AppendLine();
                                ExecBuilder.AppendLine(item.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                ExecBuilder.AppendLine();
                                continue;
                            }
                            else
                            {
                                ExecBuilder.AppendLine("审核人     " + item.UserName);
                                ExecBuilder.AppendLine();
                                ExecBuilder.AppendLine(item.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                ExecBuilder.AppendLine();
                                continue;
                            }
                        }
                    }
                    // The state text is written even when no execution rows exist. lbl_Excute then
                    // becomes empty while lbl_ExcuteState still shows the computed status.
                    lbl_ExcuteState.Text = execStateName;
                    lbl_Excute.Text = ExecBuilder.ToString();

                    // A RevokeState of -1 means no cancellation was started, and the whole revoke
                    // panel is hidden.
                    if (data.App.RevokeState != -1)
                    {
                        panel_Revoke.Visible = true;
                        //撤销状态：-1等待执行、0待复核、1待审核、6复核回退、16审核回退、2复核失败、12审核失败、11成功 
                        string[] revokeShow = GetRevokeStatus(data.App.DealStatus, data.App.RevokeState, mode);
                        //IP投资类产品发起撤单后，以执行状态作为撤单状态展示
                        if (data.App.BusinessCode == "099")
                        {
                            // For "099" orders, the cancellation status is the execution status,
                            // so the GetRevokeStatus result is overwritten. Both calls still run.
                            revokeShow = GetExecStatus(data.App.DealStatus, data.App.AuditState, data.App.RevokeState.ToString(), data.App.ReturnCode, mode);
                        }
                        // Only the text (entry [0]) reaches the screen. The style key is kept in
                        // revokeState.
                        revokeState = revokeShow[1];
                        revokeStateName = revokeShow[0];
                        // This reads InvestAppAudits without the null check the execution loop
                        // uses. It relies on the list being present whenever RevokeState is not
                        // -1.
                        foreach (var item in data.InvestAppAudits.Where(p => p.BusinessCode == "099").OrderBy(p => p.CreateTime))
                        {
                            if (item.AuditResult.ToString(CultureInfo.InvariantCulture) == "0" || item.AuditResult.ToString(CultureInfo.InvariantCulture) == "8" || item.AuditResult.ToString(CultureInfo.InvariantCulture) == "100")
                            {
                                RevokeBuilder.AppendLine("经办人     " + item.UserName);
                                RevokeBuilder.AppendLine();
                                RevokeBuilder.AppendLine(item.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                RevokeBuilder.AppendLine();
                                continue;
                            }
                            else if (item.AuditResult.ToString(CultureInfo.InvariantCulture) == "1" || item.AuditResult.ToString(CultureInfo.InvariantCulture) == "6" || item.AuditResult.ToString(CultureInfo.InvariantCulture) == "2")
                            {
                                RevokeBuilder.AppendLine("复核人     " + item.UserName);
                                RevokeBuilder.AppendLine();
                                RevokeBuilder.AppendLine(item.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                RevokeBuilder.AppendLine();
                                continue;
                            }
                            else
                            {
                                RevokeBuilder.AppendLine("审核人     " + item.UserName);
                                RevokeBuilder.AppendLine();
                                RevokeBuilder.AppendLine(item.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                RevokeBuilder.AppendLine();
                                continue;
                            }
                        }
                        lbl_RevokeState.Text = revokeStateName;
                        lbl_Revoke.Text = RevokeBuilder.ToString();
                    }
                    else
                    {
                        // The hidden panel keeps its empty designer labels, and RevokeBuilder is
                        // never written for this order.
                        panel_Revoke.Visible = false;
                    }

                    // The error detail is filled only for deal status 91. For other statuses the
                    // label keeps its empty designer text.
                    if (data.App.DealStatus=="91")
                    {
                        // With any other deal status, a stored ErrorDetail is not shown at all.
                        lbl_Error.Text = data.App.ErrorDetail;
                    }


                    #region 支付信息
                    //FISP业务代码20支付申请	21支付申请确认、22现金分红方式修改申请编码、23现金分红方式修改申请确认、24赎回申请、25赎回申请确认、26转入申请、27转入申请确认、28转出申请、29转出申请确认
                    ///260	转换申请
                    ///390	T+回款申请
                    if (data.App.BusinessCode=="020"|| data.App.BusinessCode == "022"||data.App.BusinessCode=="039")
                    {
                        // ProcessNum 11 skips the payment text entirely. The label then keeps its
                        // designer default of 暂无资金到账状态 rather than being set explicitly. Only
                        // PayStatus "0001" counts as funds received.
                        if (11 != data.App.ProcessNum)//ProcessNum 状态码为11时说明是（只有申购020）的交易失败，这个时候不显示支付信息
                        {
                            // For example, PayStatus "0001" shows 确认资金已到账, while "0000" or an
                            // empty value shows 暂无资金到账状态. For business codes other than 020, 022
                            // and 039 the label is never touched.
                            if (data.App.PayStatus=="0001")
                            {
                                lbl_ErrorDetail.Text = "确认资金已到账";
                            }
                            else
                            {
                                lbl_ErrorDetail.Text = "暂无资金到账状态";
                            }
                        }
                        
                    }

                    #endregion


                    #region 确认金额
                    if (data.Cfms != null && data.Cfms.Count > 0)
                    {
                        foreach (BusinCfm item in data.Cfms)
                        {
                            // Each BusinCfm becomes one grid row. Rows keep the order of
                            // data.Cfms, because no sort is applied.
                            Trade_Ent_CfmDetail cfmDetailEntity = new Trade_Ent_CfmDetail();

                            // The business code is turned into its friendly name by
                            // FundBusinTypeHelper, and only that name appears in the 业务类型 column.
                            cfmDetailEntity.BusinType = FundBusinTypeHelper.GetCfmBusinTypeFriendlyName(item.BusinessCode);
                            // The numbers are formatted with the current culture, to two decimals
                            // for amount, volume and fee and four for NAV. For example, 1234.5
                            // becomes "1,234.50" and a NAV of 1.02345 becomes "1.0235".
                            cfmDetailEntity.CfmAmount = item.ConfirmedAmount.ToString("N2");
                            cfmDetailEntity.CfmVol = item.ConfirmedVol.ToString("N2");
                            cfmDetailEntity.CfmNav = item.Nav.ToString("N4");
                            if (!string.IsNullOrEmpty(item.ReturnCode))
                            {
                                // A missing ReturnCode means the fund has not confirmed yet. Only
                                // "0000" counts as success, and any other code is shown as
                                // failure.
                                cfmDetailEntity.CfmState = item.ReturnCode == "0000" ? "成功" : "失败";
                            }
                            else
                            {
                                cfmDetailEntity.CfmState = "处理中";
                            }
                            cfmDetailEntity.Fee = item.Charge.ToString("N2");
                            // The grid column bound to ProductName has the header 证券代码, so it
                            // shows the fund code.
                            cfmDetailEntity.ProductName = item.FundCode;
                            // TransactionCfmDate must be in yyyyMMdd form. Anything unparsable
                            // falls back to DateTime.MinValue and shows as that date rather than
                            // failing.
                            cfmDetailEntity.WorkDay = CoreParse.GetDateTime(item.TransactionCfmDate, "yyyyMMdd", DateTime.MinValue).ToString("yyyy-MM-dd");
                            // The raw code is copied as well, so the ReturnCode column shows the
                            // same value that decided CfmState, or an empty cell while the
                            // confirmation is still 处理中.
                            cfmDetailEntity.ReturnCode = item.ReturnCode;
                            cfmdata.Add(cfmDetailEntity);
                        }
                        // Columns are bound through the designer's DataPropertyName values.
                        // Turning on auto-generation would add a duplicate column for each
                        // property of the row type.
                        dataGridView1.AutoGenerateColumns = false;
                        // A List<T> raises no change notifications, so the grid shows only the
                        // rows present at the moment of binding. Later additions to cfmdata would
                        // not appear without rebinding.
                        dataGridView1.DataSource = cfmdata;
                    }
                    else
                    {
                        // With no confirmations, the grid is unbound so it shows no rows.
                        dataGridView1.AutoGenerateColumns = false;
                        dataGridView1.DataSource = null;
                    }
                    #endregion

                    #region 详情
                    lbl_OrderCode.Text = data.App.OrderCode;
                    lbl_InvestProductCodeName.Text = data.App.InvestProductCodeName;
                    lbl_InvestProductCode.Text = data.App.InvestProductCode;
                    lbl_ProductFundCode.Text = data.App.ProductCode;
                    // Dates in the details section use the yyyy-MM-dd format, the same one the
                    // confirmation grid uses.
                    lbl_WorkDay.Text = data.App.WorkDay.ToString("yyyy-MM-dd");
                    lbl_BusinessCode.Text = data.App.AppBusinTypeFriendlyName;
                    lbl_FundName1.Text = data.App.FundName;
                    lbl_FundCode.Text = data.App.FundCode;
                    lbl_DistributorName.Text = data.App.DistributorName;
                    // The N2 format follows the current culture. For example, 50000 becomes
                    // "50,000.00" under a culture that uses comma grouping.
                    lbl_ApplicationAmount.Text = data.App.ApplicationAmount.ToString("N2");
                    // A volume of exactly 0 is shown as "--". The amount has no such rule and
                    // shows "0.00".
                    lbl_ApplicationVol.Text = data.App.ApplicationVol == 0 ? "--" : data.App.ApplicationVol.ToString("N2");
                    // A null, empty or whitespace-only code shows as "--". The same rule applies
                    // to the four account codes below.
                    lbl_CodeOfTargetFund.Text = string.IsNullOrWhiteSpace(data.App.CodeOfTargetFund) ? "--" : data.App.CodeOfTargetFund;
                    // Large redemption handling and dividend method apply only to redemption
                    // orders (024). Every other business code shows "--" for both.
                    if (data.App.BusinessCode == "024")//赎回申请
                    {
                        // For redemptions, the raw flag values are turned into names by
                        // TradeHelper, and only those names are displayed.
                        lbl_LargeRedemptionFlag.Text = TradeHelper.GetLargeRedemptionName(data.App.LargeRedemptionFlag);
                        lbl_DefDividendMethod.Text = TradeHelper.GetDividenMethodName(data.App.DefDividendMethod);
                    }
                    else
                    {
                        lbl_LargeRedemptionFlag.Text = "--";
                        lbl_DefDividendMethod.Text = "--";
                    }
                    // The codes are shown exactly as stored, with no trimming. The "--"
                    // placeholder is used only when a code is blank.
                    lbl_TargetDistributorCode.Text = string.IsNullOrWhiteSpace(data.App.TargetDistributorCode) ? "--" : data.App.TargetDistributorCode;
                    lbl_TargetBranchCode.Text = string.IsNullOrWhiteSpace(data.App.TargetBranchCode) ? "--" : data.App.TargetBranchCode;
                    lbl_TransactionAccountID.Text = string.IsNullOrWhiteSpace(data.App.TransactionAccountID) ? "--" : data.App.TransactionAccountID;
                    lbl_TAAccountID.Text = string.IsNullOrWhiteSpace(data.App.TAAccountID) ? "--" : data.App.TAAccountID;

                    // The "2" fields fill the seller's account box (销售机构账户信息). The unsuffixed
                    // fields fill the product account box (产品账户信息).
                    lbl_AccountName2.Text = data.App.AccountName2;
                    lbl_AccountAgency2.Text = data.App.AccountAgency2;
                    lbl_AccountNo2.Text = data.App.AccountNo2;
                    lbl_LargePayNum2.Text = data.App.LargePayNum2;

                    // These eight account fields are copied without the "--" fallback, so a
                    // missing value leaves the label empty.
                    lbl_AccountName.Text = data.App.AccountName;
                    lbl_AccountAgency.Text = data.App.AccountAgency;
                    lbl_AccountNo.Text = data.App.AccountNo;
                    lbl_LargePayNum.Text = data.App.LargePayNum;
                    #endregion
                }


            }
            catch (Exception)
            {
                // The exception object is discarded, so this message box is the only sign of the
                // failure. Labels filled before the throw stay visible.
                MessageBox.Show("获取详细信息失败");
            }
        }

        /// <summary>
        /// 获取执行结果状态
        /// </summary>
        /// <param name="dealStatus">业务状态</param>
        /// <param name="auditState">投资指令状态</param>
        /// <param name="revokeStatus">撤销状态值</param>
        /// <param name="returnCode">返回代码</param>
        /// <returns></returns>
        public static string[] GetExecStatus(string dealStatus, decimal auditState, string revokeStatus, string returnCode, int mode)
        {

            //通过post返回状态只改ZDT_INVESTAPP表未区分是哪一层的状态
            //投资指令状态：-1等待执行、0待复核、2复核失败、6复核回退、1待审核、12审核失败、16审核回退、8确认异常、9不成功、100 银行发送 、 11成功（处理中不改变投审核状态） 
            //投资指令状态是1待审核的可以撤单，以业务状态为主展示交易状态。

            //审核层post 返回的  （16审核回退 & 12审核失败 & 2复核失败 & 6复核回退 & 0 & -1 & 100 & 1）
            if (auditState.ToString() == "-1")
            {
                // The checks run in a fixed order and the first match wins. Audit states come
                // first, then dealStatus, then returnCode. Reordering them changes the result
                // whenever both an audit state and a deal status are set. Each result is a pair:
                // [0] is the display text and [1] is a style key of "exec", "err" or "success".
                return new string[] { "待执行", "exec" };
            }
            // These comparisons use the decimal's text with no format, so a whole value such as 0
            // prints as "0".
            if (auditState.ToString() == "0")
            {
                return new string[] { "待复核", "exec" };
            }
            if (auditState.ToString() == "6")
            {
                return new string[] { "复核回退", "err" };
            }
            if (auditState.ToString() == "2")
            {
                return new string[] { "复核失败", "err" };
            }
            // Rollback and failure at the audit level (16, 12) share the "err" key with their
            // review-level counterparts (6, 2).
            if (auditState.ToString() == "16")
            {
                return new string[] { "审核回退", "err" };
            }
            if (auditState.ToString() == "12")
            {
                return new string[] { "审核失败", "err" };
            }

            if (auditState.ToString() == "1"&&mode==2)
            {
                // An audit state of 1 only reads as pending audit when mode is 2, which the load
                // handler sets for ReviewModeType "3". In every other mode, state 1 falls through
                // to the dealStatus and returnCode checks below.
                return new string[] { "待审核", "exec" };
            }
            // State 11 wins over every deal status. For example, auditState 11 with dealStatus
            // "91" still returns 成功.
            if (auditState.ToString() == "11")
            {
                return new string[] { "成功", "success" };
            }
            //state  30待确认 90交易成功 91交易失败
            if (dealStatus == "30")
            {
                // Deal statuses 30, 90 and 91 all display as success in the execution column. This
                // column tracks the review steps, not the fund outcome. A failed trade (91) shows
                // its reason separately in the 受理失败原因 box.
                return new string[] { "成功", "success" };
            }
            // Worked example in mode 1: auditState 1 with dealStatus "30". None of the audit
            // checks match, because 1 needs mode 2, so this line returns ["成功", "success"].
            if (dealStatus == "90")
            {
                return new string[] { "成功", "success" };
            }
            if (dealStatus == "91")
            {
                return new string[] { "成功", "success" };
            }
            if (returnCode=="0000")
            {
                return new string[] { "成功", "success" };
            }
            if (!string.IsNullOrEmpty(returnCode))
            {
                // Any non-empty returnCode reaches success here, not just "0000". An order with no
                // matching audit state, deal status or return code drops to "--".
                return new string[] { "成功", "success" };
            }
            //发起撤单
            if (dealStatus == "92")
            {
                // Deal status 92 is reached only when returnCode is null or empty, because any
                // other returnCode has already returned above.
                return new string[] { "成功", "success" };
            }
            // When the result is this pair, the Load handler writes "--" into lbl_ExcuteState.
            return new string[] { "--", "--" };
        }

        /// <summary>
        /// 获取撤销结果状态
        /// </summary>
        /// <param name="dealStatus">业务状态</param>
        /// <param name="revokeStatus">撤销状态</param>
        /// <returns></returns>
        public static string[] GetRevokeStatus(string dealStatus, decimal revokeStatus, int mode)
        {
            if (revokeStatus.ToString() == "0")
            {
                // The audit states are compared as the text of a decimal. A value stored with
                // scale, such as 1.0, prints as "1.0" and matches none of these branches.
                // RevokeState -1 is never passed in, because the caller only calls this when
                // RevokeState is not -1.
                return new string[] { "待复核", "exec" };
            }
            // State 6 and the checks that follow mirror GetExecStatus, but there is no branch for
            // -1 and no check of returnCode.
            if (revokeStatus.ToString() == "6")
            {
                return new string[] { "复核回退", "err" };
            }
            if (revokeStatus.ToString() == "2")
            {
                return new string[] { "复核失败", "err" };
            }
            if (revokeStatus.ToString() == "16")
            {
                return new string[] { "审核回退", "err" };
            }
            if (revokeStatus.ToString() == "12")
            {
                return new string[] { "审核失败", "err" };
            }
            // Example: revokeStatus 1 in mode 2 gives 待审核. In modes 0 and 1 it moves on to the
            // dealStatus check below.
            if (revokeStatus.ToString() == "1" && mode == 2)
            {
                return new string[] { "待审核", "exec" };
            }
            if (revokeStatus.ToString() == "11")
            {
                return new string[] { "成功", "success" };
            }
            // Example: revokeStatus 1, mode 0 and dealStatus "92" return ["成功", "success"]. With
            // dealStatus "30" instead, the call falls through to 处理中.
            if (dealStatus == "92")
            {
                return new string[] { "成功", "success" };
            }

            // Anything unmatched, including state 1 outside mode 2, shows as 处理中. It keeps the
            // "success" style key, so it is not styled as pending.
            return new string[] { "处理中", "success" };//撤单交易状态变为“处理中”
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only when it exists. base.Dispose then lets the
            // form dispose its child controls, including every label and the grid.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Creates every control and suspends layout while sizes and positions are set. It adds the
        /// grid's nine read-only columns, whose DataPropertyName values match the
        /// Trade_Ent_CfmDetail properties, and wires Load to Trade_Frm_Details_Load. lbl_Import,
        /// lbl_Excute and lbl_Revoke keep a fixed size rather than AutoSize, so long audit lists
        /// are clipped to their boxes.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_TargetDistributorCode = new System.Windows.Forms.Label();
            this.lbl_TAAccountID = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lbl_TargetBranchCode = new System.Windows.Forms.Label();
            this.lbl_TransactionAccountID = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.WorkDay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusinType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CfmState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CfmNav = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CfmAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CfmVol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReturnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_FundName = new System.Windows.Forms.GroupBox();
            this.lbl_LargeRedemptionFlag = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lbl_DefDividendMethod = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lbl_CodeOfTargetFund = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lbl_ApplicationVol = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lbl_ApplicationAmount = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.lbl_DistributorName = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lbl_FundCode = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lbl_FundName1 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.lbl_BusinessCode = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.lbl_WorkDay = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.lbl_ProductFundCode = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lbl_InvestProductCode = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.lbl_InvestProductCodeName = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lbl_OrderCode = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbl_AccountNo = new System.Windows.Forms.Label();
            this.lbl_LargePayNum = new System.Windows.Forms.Label();
            this.lbl_AccountAgency = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_AccountName = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lbl_AccountNo2 = new System.Windows.Forms.Label();
            this.lbl_LargePayNum2 = new System.Windows.Forms.Label();
            this.lbl_AccountAgency2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_AccountName2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.panel_Revoke = new System.Windows.Forms.GroupBox();
            this.lbl_Revoke = new System.Windows.Forms.Label();
            this.lbl_RevokeState = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.panel_Excute = new System.Windows.Forms.GroupBox();
            this.lbl_Excute = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lbl_ExcuteState = new System.Windows.Forms.Label();
            this.panel_Import = new System.Windows.Forms.GroupBox();
            this.lbl_Import = new System.Windows.Forms.Label();
            this.lbl_SourceName = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.lbl_Source = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbl_ErrorDetail = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_Error = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.lbl_FundName.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel_Revoke.SuspendLayout();
            this.panel_Excute.SuspendLayout();
            this.panel_Import.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.lbl_TargetDistributorCode);
            this.groupBox3.Controls.Add(this.lbl_TAAccountID);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.lbl_TargetBranchCode);
            this.groupBox3.Controls.Add(this.lbl_TransactionAccountID);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Location = new System.Drawing.Point(346, 327);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(524, 84);
            this.groupBox3.TabIndex = 13;
            this.groupBox3.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 33;
            this.label3.Text = "销售人代码";
            // 
            // lbl_TargetDistributorCode
            // 
            this.lbl_TargetDistributorCode.AutoSize = true;
            this.lbl_TargetDistributorCode.Location = new System.Drawing.Point(109, 26);
            this.lbl_TargetDistributorCode.Name = "lbl_TargetDistributorCode";
            this.lbl_TargetDistributorCode.Size = new System.Drawing.Size(0, 12);
            this.lbl_TargetDistributorCode.TabIndex = 34;
            // 
            // lbl_TAAccountID
            // 
            this.lbl_TAAccountID.AutoSize = true;
            this.lbl_TAAccountID.Location = new System.Drawing.Point(353, 52);
            this.lbl_TAAccountID.Name = "lbl_TAAccountID";
            this.lbl_TAAccountID.Size = new System.Drawing.Size(0, 12);
            this.lbl_TAAccountID.TabIndex = 40;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(50, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 35;
            this.label8.Text = "网点号";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(295, 53);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 39;
            this.label16.Text = "基金账号";
            // 
            // lbl_TargetBranchCode
            // 
            this.lbl_TargetBranchCode.AutoSize = true;
            this.lbl_TargetBranchCode.Location = new System.Drawing.Point(109, 52);
            this.lbl_TargetBranchCode.Name = "lbl_TargetBranchCode";
            this.lbl_TargetBranchCode.Size = new System.Drawing.Size(0, 12);
            this.lbl_TargetBranchCode.TabIndex = 36;
            // 
            // lbl_TransactionAccountID
            // 
            this.lbl_TransactionAccountID.AutoSize = true;
            this.lbl_TransactionAccountID.Location = new System.Drawing.Point(353, 25);
            this.lbl_TransactionAccountID.Name = "lbl_TransactionAccountID";
            this.lbl_TransactionAccountID.Size = new System.Drawing.Size(0, 12);
            this.lbl_TransactionAccountID.TabIndex = 38;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(271, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 12);
            this.label11.TabIndex = 37;
            this.label11.Text = "基金交易账号";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Location = new System.Drawing.Point(10, 555);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(860, 112);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "确认信息";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WorkDay,
            this.ProductName,
            this.BusinType,
            this.CfmState,
            this.CfmNav,
            this.CfmAmount,
            this.CfmVol,
            this.Fee,
            this.ReturnCode});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(854, 92);
            this.dataGridView1.TabIndex = 0;
            // 
            // WorkDay
            // 
            this.WorkDay.DataPropertyName = "WorkDay";
            this.WorkDay.HeaderText = "确认日";
            this.WorkDay.Name = "WorkDay";
            this.WorkDay.ReadOnly = true;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "证券代码";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            // 
            // BusinType
            // 
            this.BusinType.DataPropertyName = "BusinType";
            this.BusinType.HeaderText = "业务类型";
            this.BusinType.Name = "BusinType";
            this.BusinType.ReadOnly = true;
            // 
            // CfmState
            // 
            this.CfmState.DataPropertyName = "CfmState";
            this.CfmState.HeaderText = "确认状态";
            this.CfmState.Name = "CfmState";
            this.CfmState.ReadOnly = true;
            // 
            // CfmNav
            // 
            this.CfmNav.DataPropertyName = "CfmNav";
            this.CfmNav.HeaderText = "确认净值(元)";
            this.CfmNav.Name = "CfmNav";
            this.CfmNav.ReadOnly = true;
            // 
            // CfmAmount
            // 
            this.CfmAmount.DataPropertyName = "CfmAmount";
            this.CfmAmount.HeaderText = "确认金额(元)";
            this.CfmAmount.Name = "CfmAmount";
            this.CfmAmount.ReadOnly = true;
            // 
            // CfmVol
            // 
            this.CfmVol.DataPropertyName = "CfmVol";
            this.CfmVol.HeaderText = "确认份额(份)";
            this.CfmVol.Name = "CfmVol";
            this.CfmVol.ReadOnly = true;
            // 
            // Fee
            // 
            this.Fee.DataPropertyName = "Fee";
            this.Fee.HeaderText = "手续费(元)";
            this.Fee.Name = "Fee";
            this.Fee.ReadOnly = true;
            // 
            // ReturnCode
            // 
            this.ReturnCode.DataPropertyName = "ReturnCode";
            this.ReturnCode.HeaderText = "ReturnCode";
            this.ReturnCode.Name = "ReturnCode";
            this.ReturnCode.ReadOnly = true;
            // 
            // lbl_FundName
            // 
            this.lbl_FundName.Controls.Add(this.lbl_LargeRedemptionFlag);
            this.lbl_FundName.Controls.Add(this.label28);
            this.lbl_FundName.Controls.Add(this.lbl_DefDividendMethod);
            this.lbl_FundName.Controls.Add(this.label24);
            this.lbl_FundName.Controls.Add(this.lbl_CodeOfTargetFund);
            this.lbl_FundName.Controls.Add(this.label20);
            this.lbl_FundName.Controls.Add(this.lbl_ApplicationVol);
            this.lbl_FundName.Controls.Add(this.label39);
            this.lbl_FundName.Controls.Add(this.lbl_ApplicationAmount);
            this.lbl_FundName.Controls.Add(this.label37);
            this.lbl_FundName.Controls.Add(this.lbl_DistributorName);
            this.lbl_FundName.Controls.Add(this.label35);
            this.lbl_FundName.Controls.Add(this.lbl_FundCode);
            this.lbl_FundName.Controls.Add(this.label33);
            this.lbl_FundName.Controls.Add(this.lbl_FundName1);
            this.lbl_FundName.Controls.Add(this.label31);
            this.lbl_FundName.Controls.Add(this.lbl_BusinessCode);
            this.lbl_FundName.Controls.Add(this.label29);
            this.lbl_FundName.Controls.Add(this.lbl_WorkDay);
            this.lbl_FundName.Controls.Add(this.label27);
            this.lbl_FundName.Controls.Add(this.lbl_ProductFundCode);
            this.lbl_FundName.Controls.Add(this.label25);
            this.lbl_FundName.Controls.Add(this.lbl_InvestProductCode);
            this.lbl_FundName.Controls.Add(this.label23);
            this.lbl_FundName.Controls.Add(this.lbl_InvestProductCodeName);
            this.lbl_FundName.Controls.Add(this.label21);
            this.lbl_FundName.Controls.Add(this.lbl_OrderCode);
            this.lbl_FundName.Controls.Add(this.label18);
            this.lbl_FundName.Location = new System.Drawing.Point(11, 6);
            this.lbl_FundName.Name = "lbl_FundName";
            this.lbl_FundName.Size = new System.Drawing.Size(320, 413);
            this.lbl_FundName.TabIndex = 11;
            this.lbl_FundName.TabStop = false;
            this.lbl_FundName.Text = "基本信息";
            // 
            // lbl_LargeRedemptionFlag
            // 
            this.lbl_LargeRedemptionFlag.AutoSize = true;
            this.lbl_LargeRedemptionFlag.Location = new System.Drawing.Point(110, 351);
            this.lbl_LargeRedemptionFlag.Name = "lbl_LargeRedemptionFlag";
            this.lbl_LargeRedemptionFlag.Size = new System.Drawing.Size(0, 12);
            this.lbl_LargeRedemptionFlag.TabIndex = 46;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(45, 352);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 45;
            this.label28.Text = "巨额赎回";
            // 
            // lbl_DefDividendMethod
            // 
            this.lbl_DefDividendMethod.AutoSize = true;
            this.lbl_DefDividendMethod.Location = new System.Drawing.Point(110, 326);
            this.lbl_DefDividendMethod.Name = "lbl_DefDividendMethod";
            this.lbl_DefDividendMethod.Size = new System.Drawing.Size(0, 12);
            this.lbl_DefDividendMethod.TabIndex = 44;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(21, 327);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 12);
            this.label24.TabIndex = 43;
            this.label24.Text = "目标分红方式";
            // 
            // lbl_CodeOfTargetFund
            // 
            this.lbl_CodeOfTargetFund.AutoSize = true;
            this.lbl_CodeOfTargetFund.Location = new System.Drawing.Point(110, 301);
            this.lbl_CodeOfTargetFund.Name = "lbl_CodeOfTargetFund";
            this.lbl_CodeOfTargetFund.Size = new System.Drawing.Size(0, 12);
            this.lbl_CodeOfTargetFund.TabIndex = 42;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(21, 302);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(77, 12);
            this.label20.TabIndex = 41;
            this.label20.Text = "转入证券代码";
            // 
            // lbl_ApplicationVol
            // 
            this.lbl_ApplicationVol.AutoSize = true;
            this.lbl_ApplicationVol.Location = new System.Drawing.Point(110, 276);
            this.lbl_ApplicationVol.Name = "lbl_ApplicationVol";
            this.lbl_ApplicationVol.Size = new System.Drawing.Size(0, 12);
            this.lbl_ApplicationVol.TabIndex = 32;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(45, 277);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(53, 12);
            this.label39.TabIndex = 31;
            this.label39.Text = "申请份额";
            // 
            // lbl_ApplicationAmount
            // 
            this.lbl_ApplicationAmount.AutoSize = true;
            this.lbl_ApplicationAmount.Location = new System.Drawing.Point(110, 251);
            this.lbl_ApplicationAmount.Name = "lbl_ApplicationAmount";
            this.lbl_ApplicationAmount.Size = new System.Drawing.Size(0, 12);
            this.lbl_ApplicationAmount.TabIndex = 30;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(45, 252);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 29;
            this.label37.Text = "申购金额";
            // 
            // lbl_DistributorName
            // 
            this.lbl_DistributorName.AutoSize = true;
            this.lbl_DistributorName.Location = new System.Drawing.Point(110, 226);
            this.lbl_DistributorName.Name = "lbl_DistributorName";
            this.lbl_DistributorName.Size = new System.Drawing.Size(0, 12);
            this.lbl_DistributorName.TabIndex = 28;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(45, 227);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 27;
            this.label35.Text = "销售机构";
            // 
            // lbl_FundCode
            // 
            this.lbl_FundCode.AutoSize = true;
            this.lbl_FundCode.Location = new System.Drawing.Point(110, 201);
            this.lbl_FundCode.Name = "lbl_FundCode";
            this.lbl_FundCode.Size = new System.Drawing.Size(0, 12);
            this.lbl_FundCode.TabIndex = 26;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(45, 202);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 25;
            this.label33.Text = "证券代码";
            // 
            // lbl_FundName1
            // 
            this.lbl_FundName1.AutoSize = true;
            this.lbl_FundName1.Location = new System.Drawing.Point(110, 176);
            this.lbl_FundName1.Name = "lbl_FundName1";
            this.lbl_FundName1.Size = new System.Drawing.Size(0, 12);
            this.lbl_FundName1.TabIndex = 24;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(45, 177);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 23;
            this.label31.Text = "证券品种";
            // 
            // lbl_BusinessCode
            // 
            this.lbl_BusinessCode.AutoSize = true;
            this.lbl_BusinessCode.Location = new System.Drawing.Point(110, 151);
            this.lbl_BusinessCode.Name = "lbl_BusinessCode";
            this.lbl_BusinessCode.Size = new System.Drawing.Size(0, 12);
            this.lbl_BusinessCode.TabIndex = 22;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(45, 152);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 21;
            this.label29.Text = "业务类型";
            // 
            // lbl_WorkDay
            // 
            this.lbl_WorkDay.AutoSize = true;
            this.lbl_WorkDay.Location = new System.Drawing.Point(110, 126);
            this.lbl_WorkDay.Name = "lbl_WorkDay";
            this.lbl_WorkDay.Size = new System.Drawing.Size(0, 12);
            this.lbl_WorkDay.TabIndex = 20;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(45, 127);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 12);
            this.label27.TabIndex = 19;
            this.label27.Text = "申请日期";
            // 
            // lbl_ProductFundCode
            // 
            this.lbl_ProductFundCode.AutoSize = true;
            this.lbl_ProductFundCode.Location = new System.Drawing.Point(110, 101);
            this.lbl_ProductFundCode.Name = "lbl_ProductFundCode";
            this.lbl_ProductFundCode.Size = new System.Drawing.Size(0, 12);
            this.lbl_ProductFundCode.TabIndex = 18;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 102);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(89, 12);
            this.label25.TabIndex = 17;
            this.label25.Text = "产品代码";
            // 
            // lbl_InvestProductCode
            // 
            this.lbl_InvestProductCode.AutoSize = true;
            this.lbl_InvestProductCode.Location = new System.Drawing.Point(110, 76);
            this.lbl_InvestProductCode.Name = "lbl_InvestProductCode";
            this.lbl_InvestProductCode.Size = new System.Drawing.Size(0, 12);
            this.lbl_InvestProductCode.TabIndex = 16;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 77);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 15;
            this.label23.Text = "FISP代码";
            // 
            // lbl_InvestProductCodeName
            // 
            this.lbl_InvestProductCodeName.AutoSize = true;
            this.lbl_InvestProductCodeName.Location = new System.Drawing.Point(110, 51);
            this.lbl_InvestProductCodeName.Name = "lbl_InvestProductCodeName";
            this.lbl_InvestProductCodeName.Size = new System.Drawing.Size(0, 12);
            this.lbl_InvestProductCodeName.TabIndex = 14;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(45, 52);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 13;
            this.label21.Text = "投管产品";
            // 
            // lbl_OrderCode
            // 
            this.lbl_OrderCode.AutoSize = true;
            this.lbl_OrderCode.Location = new System.Drawing.Point(110, 26);
            this.lbl_OrderCode.Name = "lbl_OrderCode";
            this.lbl_OrderCode.Size = new System.Drawing.Size(0, 12);
            this.lbl_OrderCode.TabIndex = 12;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(45, 27);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "指令序号";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lbl_AccountNo);
            this.groupBox4.Controls.Add(this.lbl_LargePayNum);
            this.groupBox4.Controls.Add(this.lbl_AccountAgency);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.lbl_AccountName);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Location = new System.Drawing.Point(348, 427);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(523, 125);
            this.groupBox4.TabIndex = 10;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "产品账户信息";
            // 
            // lbl_AccountNo
            // 
            this.lbl_AccountNo.AutoSize = true;
            this.lbl_AccountNo.Location = new System.Drawing.Point(109, 75);
            this.lbl_AccountNo.Name = "lbl_AccountNo";
            this.lbl_AccountNo.Size = new System.Drawing.Size(0, 12);
            this.lbl_AccountNo.TabIndex = 17;
            // 
            // lbl_LargePayNum
            // 
            this.lbl_LargePayNum.AutoSize = true;
            this.lbl_LargePayNum.Location = new System.Drawing.Point(109, 99);
            this.lbl_LargePayNum.Name = "lbl_LargePayNum";
            this.lbl_LargePayNum.Size = new System.Drawing.Size(0, 12);
            this.lbl_LargePayNum.TabIndex = 16;
            // 
            // lbl_AccountAgency
            // 
            this.lbl_AccountAgency.AutoSize = true;
            this.lbl_AccountAgency.Location = new System.Drawing.Point(109, 51);
            this.lbl_AccountAgency.Name = "lbl_AccountAgency";
            this.lbl_AccountAgency.Size = new System.Drawing.Size(0, 12);
            this.lbl_AccountAgency.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(31, 100);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 14;
            this.label13.Text = "大额支付号";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(43, 75);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 13;
            this.label14.Text = "银行账号";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(43, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 12;
            this.label15.Text = "开户银行";
            // 
            // lbl_AccountName
            // 
            this.lbl_AccountName.AutoSize = true;
            this.lbl_AccountName.Location = new System.Drawing.Point(109, 27);
            this.lbl_AccountName.Name = "lbl_AccountName";
            this.lbl_AccountName.Size = new System.Drawing.Size(0, 12);
            this.lbl_AccountName.TabIndex = 11;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(43, 25);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 10;
            this.label17.Text = "银行户名";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lbl_AccountNo2);
            this.groupBox8.Controls.Add(this.lbl_LargePayNum2);
            this.groupBox8.Controls.Add(this.lbl_AccountAgency2);
            this.groupBox8.Controls.Add(this.label9);
            this.groupBox8.Controls.Add(this.label7);
            this.groupBox8.Controls.Add(this.label5);
            this.groupBox8.Controls.Add(this.lbl_AccountName2);
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Location = new System.Drawing.Point(11, 426);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(320, 125);
            this.groupBox8.TabIndex = 9;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "销售机构账户信息";
            // 
            // lbl_AccountNo2
            // 
            this.lbl_AccountNo2.AutoSize = true;
            this.lbl_AccountNo2.Location = new System.Drawing.Point(109, 75);
            this.lbl_AccountNo2.Name = "lbl_AccountNo2";
            this.lbl_AccountNo2.Size = new System.Drawing.Size(0, 12);
            this.lbl_AccountNo2.TabIndex = 9;
            // 
            // lbl_LargePayNum2
            // 
            this.lbl_LargePayNum2.AutoSize = true;
            this.lbl_LargePayNum2.Location = new System.Drawing.Point(109, 99);
            this.lbl_LargePayNum2.Name = "lbl_LargePayNum2";
            this.lbl_LargePayNum2.Size = new System.Drawing.Size(0, 12);
            this.lbl_LargePayNum2.TabIndex = 8;
            // 
            // lbl_AccountAgency2
            // 
            this.lbl_AccountAgency2.AutoSize = true;
            this.lbl_AccountAgency2.Location = new System.Drawing.Point(109, 51);
            this.lbl_AccountAgency2.Name = "lbl_AccountAgency2";
            this.lbl_AccountAgency2.Size = new System.Drawing.Size(0, 12);
            this.lbl_AccountAgency2.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(31, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 6;
            this.label9.Text = "大额支付号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(43, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 4;
            this.label7.Text = "银行账号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(43, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "开户银行";
            // 
            // lbl_AccountName2
            // 
            this.lbl_AccountName2.AutoSize = true;
            this.lbl_AccountName2.Location = new System.Drawing.Point(109, 27);
            this.lbl_AccountName2.Name = "lbl_AccountName2";
            this.lbl_AccountName2.Size = new System.Drawing.Size(0, 12);
            this.lbl_AccountName2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "银行户名";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.panel_Revoke);
            this.groupBox6.Controls.Add(this.panel_Excute);
            this.groupBox6.Controls.Add(this.panel_Import);
            this.groupBox6.Location = new System.Drawing.Point(344, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(527, 238);
            this.groupBox6.TabIndex = 5;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "交易指令状态";
            // 
            // panel_Revoke
            // 
            this.panel_Revoke.Controls.Add(this.lbl_Revoke);
            this.panel_Revoke.Controls.Add(this.lbl_RevokeState);
            this.panel_Revoke.Controls.Add(this.label66);
            this.panel_Revoke.Location = new System.Drawing.Point(357, 18);
            this.panel_Revoke.Name = "panel_Revoke";
            this.panel_Revoke.Size = new System.Drawing.Size(160, 214);
            this.panel_Revoke.TabIndex = 14;
            this.panel_Revoke.TabStop = false;
            // 
            // lbl_Revoke
            // 
            this.lbl_Revoke.Location = new System.Drawing.Point(11, 42);
            this.lbl_Revoke.Name = "lbl_Revoke";
            this.lbl_Revoke.Size = new System.Drawing.Size(134, 155);
            this.lbl_Revoke.TabIndex = 37;
            // 
            // lbl_RevokeState
            // 
            this.lbl_RevokeState.AutoSize = true;
            this.lbl_RevokeState.Location = new System.Drawing.Point(82, 19);
            this.lbl_RevokeState.Name = "lbl_RevokeState";
            this.lbl_RevokeState.Size = new System.Drawing.Size(0, 12);
            this.lbl_RevokeState.TabIndex = 36;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(11, 18);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(53, 12);
            this.label66.TabIndex = 35;
            this.label66.Text = "撤单状态";
            // 
            // panel_Excute
            // 
            this.panel_Excute.Controls.Add(this.lbl_Excute);
            this.panel_Excute.Controls.Add(this.label53);
            this.panel_Excute.Controls.Add(this.lbl_ExcuteState);
            this.panel_Excute.Location = new System.Drawing.Point(180, 16);
            this.panel_Excute.Name = "panel_Excute";
            this.panel_Excute.Size = new System.Drawing.Size(166, 215);
            this.panel_Excute.TabIndex = 14;
            this.panel_Excute.TabStop = false;
            // 
            // lbl_Excute
            // 
            this.lbl_Excute.Location = new System.Drawing.Point(9, 45);
            this.lbl_Excute.Name = "lbl_Excute";
            this.lbl_Excute.Size = new System.Drawing.Size(137, 152);
            this.lbl_Excute.TabIndex = 34;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(9, 21);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(53, 12);
            this.label53.TabIndex = 0;
            this.label53.Text = "执行状态";
            // 
            // lbl_ExcuteState
            // 
            this.lbl_ExcuteState.AutoSize = true;
            this.lbl_ExcuteState.Location = new System.Drawing.Point(76, 20);
            this.lbl_ExcuteState.Name = "lbl_ExcuteState";
            this.lbl_ExcuteState.Size = new System.Drawing.Size(0, 12);
            this.lbl_ExcuteState.TabIndex = 33;
            // 
            // panel_Import
            // 
            this.panel_Import.Controls.Add(this.lbl_Import);
            this.panel_Import.Controls.Add(this.lbl_SourceName);
            this.panel_Import.Controls.Add(this.label40);
            this.panel_Import.Controls.Add(this.lbl_Source);
            this.panel_Import.Controls.Add(this.label41);
            this.panel_Import.Controls.Add(this.label43);
            this.panel_Import.Location = new System.Drawing.Point(8, 14);
            this.panel_Import.Name = "panel_Import";
            this.panel_Import.Size = new System.Drawing.Size(165, 217);
            this.panel_Import.TabIndex = 14;
            this.panel_Import.TabStop = false;
            // 
            // lbl_Import
            // 
            this.lbl_Import.Location = new System.Drawing.Point(12, 99);
            this.lbl_Import.Name = "lbl_Import";
            this.lbl_Import.Size = new System.Drawing.Size(138, 106);
            this.lbl_Import.TabIndex = 41;
            // 
            // lbl_SourceName
            // 
            this.lbl_SourceName.AutoSize = true;
            this.lbl_SourceName.Location = new System.Drawing.Point(12, 75);
            this.lbl_SourceName.Name = "lbl_SourceName";
            this.lbl_SourceName.Size = new System.Drawing.Size(0, 12);
            this.lbl_SourceName.TabIndex = 40;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 26);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(53, 12);
            this.label40.TabIndex = 0;
            this.label40.Text = "导入状态";
            // 
            // lbl_Source
            // 
            this.lbl_Source.AutoSize = true;
            this.lbl_Source.Location = new System.Drawing.Point(92, 49);
            this.lbl_Source.Name = "lbl_Source";
            this.lbl_Source.Size = new System.Drawing.Size(0, 12);
            this.lbl_Source.TabIndex = 35;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(92, 25);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(29, 12);
            this.label41.TabIndex = 33;
            this.label41.Text = "成功";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(12, 50);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 12);
            this.label43.TabIndex = 34;
            this.label43.Text = "导入来源";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lbl_ErrorDetail);
            this.groupBox5.Location = new System.Drawing.Point(701, 258);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(170, 67);
            this.groupBox5.TabIndex = 4;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "支付状态";
            // 
            // lbl_ErrorDetail
            // 
            this.lbl_ErrorDetail.AutoSize = true;
            this.lbl_ErrorDetail.Location = new System.Drawing.Point(17, 33);
            this.lbl_ErrorDetail.Name = "lbl_ErrorDetail";
            this.lbl_ErrorDetail.Size = new System.Drawing.Size(101, 12);
            this.lbl_ErrorDetail.TabIndex = 0;
            this.lbl_ErrorDetail.Text = "暂无资金到账状态";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_Error);
            this.groupBox2.Location = new System.Drawing.Point(346, 258);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(344, 67);
            this.groupBox2.TabIndex = 14;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "受理失败原因";
            // 
            // lbl_Error
            // 
            this.lbl_Error.AutoSize = true;
            this.lbl_Error.Location = new System.Drawing.Point(14, 33);
            this.lbl_Error.Name = "lbl_Error";
            this.lbl_Error.Size = new System.Drawing.Size(0, 12);
            this.lbl_Error.TabIndex = 0;
            // 
            // Trade_Frm_Details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 678);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lbl_FundName);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Name = "Trade_Frm_Details";
            this.Text = "交易详情";
            this.Load += new System.EventHandler(this.Trade_Frm_Details_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.lbl_FundName.ResumeLayout(false);
            this.lbl_FundName.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.panel_Revoke.ResumeLayout(false);
            this.panel_Revoke.PerformLayout();
            this.panel_Excute.ResumeLayout(false);
            this.panel_Excute.PerformLayout();
            this.panel_Import.ResumeLayout(false);
            this.panel_Import.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// No shown code assigns this container, and Dispose checks it for null before using it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lbl_ErrorDetail;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lbl_AccountNo2;
        private System.Windows.Forms.Label lbl_LargePayNum2;
        private System.Windows.Forms.Label lbl_AccountAgency2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_AccountName2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lbl_AccountNo;
        private System.Windows.Forms.Label lbl_LargePayNum;
        private System.Windows.Forms.Label lbl_AccountAgency;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbl_AccountName;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Despite its name, this is the GroupBox titled 基本信息 that holds the basic fields. The fund
        /// name itself goes to lbl_FundName1.
        /// </summary>
        private System.Windows.Forms.GroupBox lbl_FundName;
        private System.Windows.Forms.Label lbl_ApplicationVol;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lbl_ApplicationAmount;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lbl_DistributorName;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label lbl_FundCode;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lbl_FundName1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lbl_BusinessCode;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lbl_WorkDay;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label lbl_ProductFundCode;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lbl_InvestProductCode;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lbl_InvestProductCodeName;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lbl_OrderCode;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// lbl_Excute receives the execution audit rows, and lbl_ExcuteState receives the status
        /// text computed by GetExecStatus.
        /// </summary>
        private System.Windows.Forms.Label lbl_Excute;
        private System.Windows.Forms.Label lbl_ExcuteState;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label lbl_SourceName;
        private System.Windows.Forms.Label lbl_Source;
        private System.Windows.Forms.Label label43;
        /// <summary>
        /// label41 always reads 成功 under 导入状态, and no shown code changes it.
        /// </summary>
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The grid is read-only, with no row headers and user adds and deletes disabled. Its only
        /// data comes from the binding in the Load handler.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        /// <summary>
        /// Each column field shares its name with the row property it shows. The ProductName column
        /// holds the fund code.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn WorkDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusinType;
        private System.Windows.Forms.DataGridViewTextBoxColumn CfmState;
        private System.Windows.Forms.DataGridViewTextBoxColumn CfmNav;
        private System.Windows.Forms.DataGridViewTextBoxColumn CfmAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CfmVol;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fee;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReturnCode;
        private System.Windows.Forms.Label lbl_LargeRedemptionFlag;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lbl_DefDividendMethod;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lbl_CodeOfTargetFund;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_TargetDistributorCode;
        private System.Windows.Forms.Label lbl_TargetBranchCode;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lbl_TransactionAccountID;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbl_TAAccountID;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbl_Import;
        /// <summary>
        /// Although named as a panel, this is a GroupBox. The Load handler shows it only when
        /// RevokeState is not -1.
        /// </summary>
        private System.Windows.Forms.GroupBox panel_Revoke;
        private System.Windows.Forms.Label lbl_Revoke;
        private System.Windows.Forms.Label lbl_RevokeState;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.GroupBox panel_Excute;
        private System.Windows.Forms.GroupBox panel_Import;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Sits in the 受理失败原因 box and is filled only for deal status 91.
        /// </summary>
        private System.Windows.Forms.Label lbl_Error;
    }
}

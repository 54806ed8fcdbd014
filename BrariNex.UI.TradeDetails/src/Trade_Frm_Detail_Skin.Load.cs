/*
 * Fills a trade detail dialog from one detail record fetched through the business layer when the
 * form loads. The load handler requests the record for param, then fills labels, audit-trail rows,
 * a confirmation grid and a child-application grid, and finally switches layout rows on by
 * business code. Status codes become display text through GetExecStatus, GetRevokeStatus and
 * GetDebitOrderStatue. The review mode read for the logged-in user feeds the first two, and the
 * resulting names and codes are stored in fields. Audit rows go into four layout groups, and each
 * host control's height is synced only after its rows are added. A missing resource code produces
 * a warning, and any exception produces one generic error message.
 */
namespace BrariNex.UI.TradeDetails
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using BrariNex.BusinessLogic.LogicCommon.Biz;
    using BrariNex.BusinessLogic.LogicCommon.Entity;
    using BrariNex.BusinessLogic.MainFormService;
    using BrariNex.BusinessLogic.TradeManager.Biz;
    using BrariNex.BusinessLogic.TradeManager.Entity;
    using BrariNex.UI.UICommon.BasicForm;
    using BrariNex.Utility;
    using ObvaRia.Business.Entity;
    using ObvaRia.Business.Entity.Enums;
    using ObvaRia.Business.Entity.PageEntity.TradeInfo;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class Trade_Frm_Detail_Skin : BaseDialogForm
    {
        /// <summary>
        /// Handler with the form Load event signature. It needs param with a non-blank
        /// ResourceCode; otherwise it skips to the warning at the end. Any exception while fetching
        /// or filling is caught and reported as one error dialog, so a failure part-way can leave
        /// some labels and audit rows already filled.
        /// </summary>
        private void Trade_Frm_Detail_Skin_Load(object sender, EventArgs e)
        {
            if ((param != null) && !string.IsNullOrWhiteSpace(param.ResourceCode))
            {
                try
                {
                    // The request carries the logged-in user and the whole param object. Only a
                    // reply with result equal to 1 and non-null data is used; any other reply
                    // reaches the return below with nothing filled and no message.
                    PageResultInfo<TradeDetailEntity> tradeContentDetail = Trade_Biz_Apply.GetTradeContentDetail(TransferHelper.LoginUser, param);
                    if (((tradeContentDetail != null) && (tradeContentDetail.result == 1)) && (tradeContentDetail.data != null))
                    {
                        TradeDetailEntity data = tradeContentDetail.data;
                        // Kept in a field so that other members of the form can reach it. It may
                        // be null, and the source-name branches below allow for that.
                        O32FileInfo = data.O32File;
                        // Resource types 0 and 2 are file based and show the O32 file name when it
                        // is present. Every other type clears the source name, so the visibility
                        // check below then hides that row.
                        if (data.App.ResourceType == 0)
                        {
                            lbl_Source.Text = "O3.2";
                            // When O32FileInfo is null the label is not touched and keeps its
                            // existing text, and that text then decides the row's visibility
                            // further down.
                            if (O32FileInfo != null)
                            {
                                lbl_SourceName.Text = O32FileInfo.ShowFileName;
                            }
                        }
                        else if (data.App.ResourceType == 2)
                        {
                            lbl_Source.Text = "理财文件导入";
                            if (O32FileInfo != null)
                            {
                                lbl_SourceName.Text = O32FileInfo.ShowFileName;
                            }
                        }
                        else if (data.App.ResourceType == 3)
                        {
                            lbl_Source.Text = "批量下单";
                            lbl_SourceName.Text = "";
                        }
                        else
                        {
                            lbl_Source.Text = "手动下单";
                            lbl_SourceName.Text = "";
                        }
                        if ((data.O32AuditApps != null) && (data.O32AuditApps.Count > 0))
                        {
                            // Audit records are listed oldest first by CreateTime, while each row
                            // displays CheckTime. OrderBy is stable, so records with equal times
                            // keep their list order.
                            IEnumerable<O32AuditApp> o32Audits = data.O32AuditApps.OrderBy<O32AuditApp, DateTime>(p => p.CreateTime);
                            foreach (O32AuditApp app in o32Audits)
                            {
                                // A DealStatus of 0 or -1 gets the first role caption, and every
                                // other value gets the second. Each record adds one row to
                                // layoutControlGroup2 through _AddlayoutControlItems.
                                if ((app.DealStatus == 0M) || (app.DealStatus == -1M))
                                {
                                    this._AddlayoutControlItems(this.layoutControlGroup2, "经办人", app.UserName, app.CheckTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                }
                                else
                                {
                                    this._AddlayoutControlItems(this.layoutControlGroup2, "复核人", app.UserName, app.CheckTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                }
                            }
                        }
                        // Runs after the resource-type branch. Types other than 0 and 2 always
                        // hide the row because their source name was cleared; types 0 and 2 hide
                        // it only if the label ended up empty.
                        this.layoutControlItem31.Visibility = string.IsNullOrEmpty(this.lbl_SourceName.Text) ? LayoutVisibility.Never : LayoutVisibility.Always;
                        // The height is copied after the rows are added, so the host control
                        // matches the group's size including the new rows.
                        this.layoutControl2.Height = this.layoutControlGroup2.Height;
                        // mode defaults to 1 and keeps that value if the review-mode request fails
                        // or returns an unlisted type. "2" gives 0, "1" gives 1 and "3" gives 2.
                        // Only mode 2 changes the status helpers' results, where it turns a state
                        // of 1 into a pending-audit status.
                        int mode = 1;
                        PageResultInfo<UserPrivilage_Ent_Index> reviewMode = UserPrivilage_Biz_Index.GetReviewMode(TransferHelper.LoginUser);
                        if (((reviewMode != null) && (reviewMode.result == 1)) && (reviewMode.data != null))
                        {
                            if (reviewMode.data.ReviewModeType == "2")
                            {
                                mode = 0;
                            }
                            if (reviewMode.data.ReviewModeType == "1")
                            {
                                mode = 1;
                            }
                            if (reviewMode.data.ReviewModeType == "3")
                            {
                                mode = 2;
                            }
                        }
                        // Index 0 holds the display name and index 1 a short state code: exec,
                        // err, success or --. Both are stored in fields, and only the name is
                        // shown here, in lbl_ExcuteState.
                        string[] execStatus = GetExecStatus(data.App.DealStatus, data.App.AuditState, data.App.RevokeState.ToString(), data.App.ReturnCode, mode);
                        this.execState = execStatus[1];
                        this.execStateName = execStatus[0];
                        if ((data.InvestAppAudits != null) && (data.InvestAppAudits.Count > 0))
                        {
                            // Audits with BusinessCode "099" or "MOA" are left out because the
                            // revoke and debit sections show them in their own groups. The rest
                            // are listed oldest first.
                            IOrderedEnumerable<InvestAppaudit> orderAudits = from p in data.InvestAppAudits
                                                                             where (p.BusinessCode != "099") && (p.BusinessCode != "MOA")
                                                                             select p into w
                                                                             orderby w.CreateTime
                                                                             select w;
                            foreach (InvestAppaudit audit in orderAudits)
                            {
                                // AuditResult is compared through its invariant-culture text.
                                // Results 0, 8 and 100 get the first caption, and 1, 6 and 2 get
                                // the second. Any other value, such as 11 or 12, gets the third.
                                if (((audit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "0") || (audit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "8")) || (audit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "100"))
                                {
                                    this._AddlayoutControlItems(this.layoutControlGroup3, "经办人", audit.UserName, audit.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                }
                                else if (((audit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "1") || (audit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "6")) || (audit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "2"))
                                {
                                    this._AddlayoutControlItems(this.layoutControlGroup3, "复核人", audit.UserName, audit.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                }
                                else
                                {
                                    this._AddlayoutControlItems(this.layoutControlGroup3, "审核人", audit.UserName, audit.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                }
                            }
                        }
                        // Set only after the audits are listed, but its value comes from
                        // GetExecStatus above, not from these audit rows.
                        this.lbl_ExcuteState.Text = this.execStateName;
                        this.layoutControl3.Height = this.layoutControlGroup3.Height;
                        // A null debitOrder hides the debit panel and sets the third column of
                        // tableLayoutPanel2 to zero width, so that column takes no space.
                        if (data.debitOrder != null)
                        {
                            this.lbl_MoneyStatue.Text = this.GetDebitOrderStatue(data.debitOrder.OrderState);
                            if ((data.InvestAppAudits != null) && (data.InvestAppAudits.Count > 0))
                            {
                                // Only MOA audits feed the debit group, oldest first. Results 1, 6
                                // and 2 become first-level rows, and 11, 16 and 12 become
                                // second-level rows. Any other result, such as 0, adds no row.
                                IOrderedEnumerable<InvestAppaudit> debitAudits = from p in data.InvestAppAudits
                                                                                 where p.BusinessCode == "MOA"
                                                                                 select p into w
                                                                                 orderby w.CreateTime
                                                                                 select w;
                                foreach (InvestAppaudit debitAudit in debitAudits)
                                {
                                    if (((debitAudit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "1") || (debitAudit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "6")) || (debitAudit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "2"))
                                    {
                                        this._AddlayoutControlItems(this.layoutControlGroup4, "一级复核", debitAudit.UserName, debitAudit.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                        continue;
                                    }
                                    // Reached only for results outside the first-level set. The
                                    // nested checks let 11, 16 and 12 fall through to the
                                    // second-level row, and every other value goes on to the next
                                    // audit.
                                    if ((debitAudit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) != "11") && (debitAudit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) != "16"))
                                    {
                                        if (debitAudit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) != "12")
                                        {
                                            continue;
                                        }
                                    }
                                    this._AddlayoutControlItems(this.layoutControlGroup4, "二级复核", debitAudit.UserName, debitAudit.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                }
                            }
                            this.layoutControl4.Height = this.layoutControlGroup4.Height;
                        }
                        else
                        {
                            this.panelControl5.Visible = false;
                            this.tableLayoutPanel2.ColumnStyles[2].Width = 0f;
                        }
                        // A RevokeState of -1 means there is no cancellation, so the panel is
                        // hidden. A null InvestAppAudits lists no cancellation audits here.
                        if (data.App.RevokeState != -1)
                        {
                            this.panelControl2.Visible = true;
                            // Revoke status normally comes from GetRevokeStatus. When the
                            // application's own BusinessCode is "099", the execution status
                            // replaces it, computed with the same arguments as above, so both
                            // panels then show the same status name.
                            string[] revokeStatus = GetRevokeStatus(data.App.DealStatus, data.App.RevokeState, mode);
                            if (data.App.BusinessCode == "099")
                            {
                                revokeStatus = GetExecStatus(data.App.DealStatus, data.App.AuditState, data.App.RevokeState.ToString(), data.App.ReturnCode, mode);
                            }
                            this.revokeState = revokeStatus[1];
                            this.revokeStateName = revokeStatus[0];
                            // Falling back to an empty list lets a null InvestAppAudits yield no
                            // rows instead of throwing. The 099 audits use the same three-way
                            // caption split by AuditResult as the main audit list.
                            foreach (InvestAppaudit revokeAudit in from p in (data.InvestAppAudits ?? new List<InvestAppaudit>())
                                                              where p.BusinessCode == "099"
                                                              select p into w
                                                              orderby w.CreateTime
                                                              select w)
                            {
                                if (((revokeAudit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "0") || (revokeAudit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "8")) || (revokeAudit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "100"))
                                {
                                    this._AddlayoutControlItems(this.layoutControlGroup7, "经办人", revokeAudit.UserName, revokeAudit.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                }
                                else if (((revokeAudit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "1") || (revokeAudit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "6")) || (revokeAudit.AuditResult.ToString(System.Globalization.CultureInfo.InvariantCulture) == "2"))
                                {
                                    this._AddlayoutControlItems(this.layoutControlGroup7, "复核人", revokeAudit.UserName, revokeAudit.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                }
                                else
                                {
                                    this._AddlayoutControlItems(this.layoutControlGroup7, "审核人", revokeAudit.UserName, revokeAudit.CreateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                                }
                            }
                            this.lbl_RevokeState.Text = this.revokeStateName;
                            // As with the other groups, the height is synced only after the rows
                            // are added.
                            this.layoutControl7.Height = this.layoutControlGroup7.Height;
                        }
                        else
                        {
                            this.panelControl2.Visible = false;
                        }
                        // The error caption and text are shown only for DealStatus "91". Any other
                        // status hides both, even when ErrorDetail has text.
                        if (data.App.DealStatus == "91")
                        {
                            this.lbl_Error.Text = data.App.ErrorDetail;
                            this.labelControl28.Visible = true;
                            this.lbl_Error.Visible = true;
                        }
                        else
                        {
                            this.labelControl28.Visible = false;
                            this.lbl_Error.Visible = false;
                        }
                        // The fund-arrival line appears only for business codes 020, 022 and 039
                        // with a ProcessNum other than 11. PayStatus "0001" selects the confirmed
                        // text, and any other value, including null, selects the no-status text.
                        // Every other case hides the caption and the label.
                        if (((data.App.BusinessCode == "020") || (data.App.BusinessCode == "022")) || (data.App.BusinessCode == "039"))
                        {
                            if (11 != data.App.ProcessNum)
                            {
                                if (data.App.PayStatus == "0001")
                                {
                                    this.lbl_ErrorDetail.Text = "确认资金已到账";
                                }
                                else
                                {
                                    this.lbl_ErrorDetail.Text = "暂无资金到账状态";
                                }
                                this.labelControl30.Visible = true;
                                this.lbl_ErrorDetail.Visible = true;
                            }
                            else
                            {
                                this.labelControl30.Visible = false;
                                this.lbl_ErrorDetail.Visible = false;
                            }
                        }
                        else
                        {
                            this.labelControl30.Visible = false;
                            this.lbl_ErrorDetail.Visible = false;
                        }
                        if ((data.Cfms != null) && (data.Cfms.Count > 0))
                        {
                            // businCfms holds the same list as data.Cfms, so the field changes
                            // made to each item in this loop can be seen through it too.
                            this.businCfms = data.Cfms;
                            foreach (BusinCfm businCfm in data.Cfms)
                            {
                                Trade_Ent_CfmDetail item = new Trade_Ent_CfmDetail();
                                item.BusinType = FundBusinTypeHelper.GetCfmBusinTypeFriendlyName(businCfm.BusinessCode);
                                // -999 marks a missing value: N2 formats it as "-999.00", which is
                                // swapped for a dash. A value of 1234.5 shows as "1,234.50" under
                                // a culture with comma grouping. Only amount and volume get this
                                // check; NAV, the target values and the fee are formatted as they
                                // are.
                                item.CfmAmount = (businCfm.ConfirmedAmount.ToString("N2") == "-999.00") ? "——" : businCfm.ConfirmedAmount.ToString("N2");
                                item.CfmVol = (businCfm.ConfirmedVol.ToString("N2") == "-999.00") ? "——" : businCfm.ConfirmedVol.ToString("N2");
                                item.CfmNav = businCfm.Nav.ToString("N4");
                                item.CodeOfTargetFund = businCfm.CodeOfTargetFund;
                                item.TargetNAV = businCfm.TargetNAV.ToString("N4");
                                item.CfmVolOfTargetFund = businCfm.CfmVolOfTargetFund.ToString("N2");
                                // A null or empty ReturnCode means the confirmation is still in
                                // progress. "0000" means success, and any other non-empty code
                                // means failure.
                                if (!string.IsNullOrEmpty(businCfm.ReturnCode))
                                {
                                    item.CfmState = (businCfm.ReturnCode == "0000") ? "成功" : "失败";
                                }
                                else
                                {
                                    item.CfmState = "处理中";
                                }
                                item.Fee = businCfm.Charge.ToString("N2");
                                item.ProductName = businCfm.FundCode;
                                item.WorkDay = businCfm.TransactionCfmDate;
                                item.ReturnCode = businCfm.ReturnCode;
                                // Each confirmation adds exactly one row to cfmdata, in the order
                                // of data.Cfms.
                                this.cfmdata.Add(item);
                                // Confirmations with codes 336, 536, 036 or 936 switch the grid to
                                // a source-to-target layout: the source columns are renamed and
                                // the target fund code, NAV and volume columns become visible.
                                // This is skipped when GetIsCloudVersion returns true, and once
                                // switched, later rows never switch it back.
                                if ((((businCfm.BusinessCode == "336") || (businCfm.BusinessCode == "536")) || (businCfm.BusinessCode == "036")) || (businCfm.BusinessCode == "936"))
                                {
                                    if (!BrariNex.Biz.Power.Power_Biz_User_Qperator.GetIsCloudVersion())
                                    {
                                        this.gcFundCode.Caption = "转出基金代码";
                                        this.gcTargetFundCode.Visible = true;
                                        this.colComValue.Caption = "转出基金确认净值（元）";
                                        this.colComMoney.Caption = "转出确认金额（元）";

                                        this.gcComShare.Caption = "转出确认份额（份）";
                                        this.gcTargetNav.Visible = true;
                                        this.gcTargetVol.Visible = true;
                                    }
                                }
                                // Each confirmation record is then stamped with the parent
                                // application's sheet numbers, product code and name, and target
                                // fund code. The grid row read CodeOfTargetFund at the top of the
                                // loop, so the row keeps the confirmation's own value, not the one
                                // copied here.
                                businCfm.InvestAppSheetNo = data.App.InvestAppSheetNo;
                                businCfm.InvestProductCode = data.App.InvestProductCode;
                                businCfm.InvestProductName = data.App.InvestProductCodeName;
                                businCfm.OriginalAppSheetNo = data.App.OriginalAppSheetNo;
                                businCfm.CodeOfTargetFund = data.App.CodeOfTargetFund;
                            }
                            // The grid is bound only when there are confirmations. With none, the
                            // confirmation tab page is hidden instead.
                            this.gcComInfo.DataSource = this.cfmdata;
                            this.gcComInfo.RefreshDataSource();
                        }
                        else
                        {
                            this.xtpComInfo.PageVisible = false;
                        }
                        this.investAppSheetNo = data.App.InvestAppSheetNo;
                        this.lbl_OrderCode.Text = data.App.OrderCode;
                        this.lbl_InvestProductCodeName.Text = data.App.InvestProductCodeName;
                        this.slAssertUnit.Text = data.App.UnitName;
                        this.slInvestGroup.Text = data.App.PortfolioName;
                        // The parent date is shown as yyyy-MM-dd, while the child rows below use
                        // yyyyMMdd.
                        this.lbl_WorkDay.Text = data.App.WorkDay.ToString("yyyy-MM-dd");
                        this.lbl_BusinessCode.Text = data.App.AppBusinTypeFriendlyName;
                        this.lbl_FundName1.Text = data.App.FundName;
                        this.lbl_FundCode.Text = data.App.FundCode;
                        // A zero volume shows as "--", while the amount is always formatted, so a
                        // zero amount appears as 0.00.
                        this.lbl_ApplicationVol.Text = (data.App.ApplicationVol == 0M) ? "--" : data.App.ApplicationVol.ToString("N2");
                        this.lbl_ApplicationAmount.Text = data.App.ApplicationAmount.ToString("N2");
                        this.slToFund.Text = data.App.CodeOfTargetFundName;
                        // Blank or whitespace-only codes and account IDs show "--" instead of an
                        // empty label. The name and bank-account labels below take the raw values
                        // with no placeholder.
                        this.lbl_CodeOfTargetFund.Text = string.IsNullOrWhiteSpace(data.App.CodeOfTargetFund) ? "--" : data.App.CodeOfTargetFund;
                        this.lbl_DefDividendMethod.Text = TradeHelper.GetDividenMethodName(data.App.DefDividendMethod);
                        this.lcSalerCode.Text = string.IsNullOrWhiteSpace(data.App.TargetDistributorCode) ? "--" : data.App.TargetDistributorCode;
                        this.lcSiteNo.Text = string.IsNullOrWhiteSpace(data.App.TargetBranchCode) ? "--" : data.App.TargetBranchCode;
                        this.lcTransactionAccountID.Text = string.IsNullOrWhiteSpace(data.App.TransactionAccountID) ? "--" : data.App.TransactionAccountID;
                        this.lcTAAccountID.Text = string.IsNullOrWhiteSpace(data.App.TAAccountID) ? "--" : data.App.TAAccountID;
                        this.lbl_DistributorName.Text = data.App.DistributorName;
                        this.lbl_AccountName.Text = data.App.AccountName;
                        this.lbl_AccountAgency.Text = data.App.AccountAgency;
                        this.lbl_AccountNo.Text = data.App.AccountNo;
                        this.lbl_LargePayNum.Text = data.App.LargePayNum;
                        this.lbl_AccountName2.Text = data.App.AccountName2;
                        this.lbl_AccountAgency2.Text = data.App.AccountAgency2;
                        this.lbl_AccountNo2.Text = data.App.AccountNo2;
                        this.lbl_LargePayNum2.Text = data.App.LargePayNum2;
                        if ((data.ChildBuinApps != null) && (data.ChildBuinApps.Count > 0))
                        {
                            // Child applications whose amount or volume is -999 are dropped from
                            // both businapps and the grid rows, using the same filter twice.
                            // businapps holds the same objects that the loop below changes, so the
                            // copied parent fields show up there too.
                            this.businapps = (from p in data.ChildBuinApps
                                              where (p.ApplicationAmount != -999M) && (p.ApplicationVol != -999M)
                                              select p).ToList<BusinApp>();
                            List<Trade_Ent_App> list = new List<Trade_Ent_App>();
                            foreach (BusinApp childApp in from p in data.ChildBuinApps
                                                      where (p.ApplicationAmount != -999M) && (p.ApplicationVol != -999M)
                                                      select p)
                            {
                                Trade_Ent_App item = new Trade_Ent_App();
                                item.WorkDay = childApp.WorkDay.ToString("yyyyMMdd");
                                item.FundName = childApp.FundName;
                                item.FundCode = childApp.FundCode;
                                item.AppBusinTypeFriendlyName = childApp.AppBusinTypeFriendlyName;
                                item.ApplicationAmount = childApp.ApplicationAmount.ToString("N2");
                                item.ApplicationVol = childApp.ApplicationVol.ToString("N2");
                                list.Add(item);
                                childApp.InvestAppSheetNo = data.App.InvestAppSheetNo;
                                childApp.InvestProductCode = data.App.InvestProductCode;
                                childApp.InvestProductCodeName = data.App.InvestProductCodeName;
                                childApp.OriginalAppSheetNo = data.App.OriginalAppSheetNo;
                                childApp.CodeOfTargetFund = data.App.CodeOfTargetFund;
                                childApp.CodeOfTargetFundName = data.App.CodeOfTargetFundName;
                            }
                            // Without child applications the grid is not bound here and keeps
                            // whatever data source it already had.
                            this.gcAppDetailsInfo.DataSource = list;
                            this.gcAppDetailsInfo.RefreshDataSource();
                        }
                        // Rows are only switched on here, never off. Each business code reveals
                        // its own set of layout items, items not named keep their existing
                        // visibility, and an unlisted code changes nothing.
                        if ((((data.App.BusinessCode == "336") || (data.App.BusinessCode == "536")) || (data.App.BusinessCode == "036")) || (data.App.BusinessCode == "936"))
                        {
                            this._SetControlsVisibility(true, this.lcgFundType);
                            this._SetControlsVisibility(true, this.lcgFundCode);
                            this._SetControlsVisibility(true, this.lcgAppShare);
                            this._SetControlsVisibility(true, this.lcgToFund);
                            this._SetControlsVisibility(true, this.lcgToFundCode);
                        }
                        else if ((((((data.App.BusinessCode == "022") || (data.App.BusinessCode == "020")) || (data.App.BusinessCode == "024")) || (data.App.BusinessCode == "039")) || (data.App.BusinessCode == "T22")) || (data.App.BusinessCode == "T24"))
                        {
                            this._SetControlsVisibility(true, this.lcgFundType);
                            this._SetControlsVisibility(true, this.lcgFundCode);
                            this._SetControlsVisibility(true, this.lcgAppAmount);
                            this._SetControlsVisibility(true, this.lcgAppShare);
                        }
                        else if (data.App.BusinessCode == "JHT")
                        {
                            this._SetControlsVisibility(true, this.lcgAppAmount);
                        }
                        else if (data.App.BusinessCode == "029")
                        {
                            this._SetControlsVisibility(true, this.lcgFundType);
                            this._SetControlsVisibility(true, this.lcgFundCode);
                            this._SetControlsVisibility(true, this.lcgDefDividendMethod);
                        }
                        else if (data.App.BusinessCode == "026")
                        {
                            this._SetControlsVisibility(true, this.lcgFundType);
                            this._SetControlsVisibility(true, this.lcgFundCode);
                            this._SetControlsVisibility(true, this.lcgAppShare);
                            this._SetControlsVisibility(true, this.lctSalerCode);
                            this._SetControlsVisibility(true, this.lctSiteNo);
                            this._SetControlsVisibility(true, this.lct_TransactionAccountID);
                            this._SetControlsVisibility(true, this.lctTAAccountID);
                        }
                        else if (data.App.BusinessCode == "099")
                        {
                            this._SetControlsVisibility(true, this.lcgFundType);
                            this._SetControlsVisibility(true, this.lcgFundCode);
                        }
                    }
                    // Reached both after a full fill and when the reply failed the result check,
                    // so a failed reply ends with no message.
                    return;
                }
                catch (Exception)
                {
                    // Any exception, whether from the request or from filling the controls, is
                    // reported with this one generic message.
                    base.ShowError("获取详细信息失败", "", true);
                    return;
                }
            }
            // Reached only when param is null or its ResourceCode is blank.
            base.ShowWarning("交易单号为空", "", true);
        }

        /// <summary>
        /// Maps an audit state, deal status and return code to a pair of display name and state
        /// code, checking in a fixed order where the first match wins. States -1 and 0 are pending,
        /// 6, 2, 16 and 12 are errors, and 11 or 100 mean success. Then deal status 30, 90 or 91,
        /// any non-empty return code, or deal status 92 gives success; otherwise both entries are
        /// "--". Example: state 1, mode 1, deal status "10" and an empty return code give "--".
        /// </summary>
        public static string[] GetExecStatus(string dealStatus, decimal auditState, string revokeStatus, string returnCode, int mode)
        {
            // auditState is matched on its text, so a decimal that carries decimal places, such as
            // 11.0, prints with them and misses every state check here.
            if (auditState.ToString() == "-1")
            {
                return new string[] { "待执行", "exec" };
            }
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
            if (auditState.ToString() == "16")
            {
                return new string[] { "审核回退", "err" };
            }
            if (auditState.ToString() == "12")
            {
                return new string[] { "审核失败", "err" };
            }
            // Outside mode 2, a state of 1 is not treated as pending and is settled by the
            // deal-status and return-code checks below.
            if ((auditState.ToString() == "1") && (mode == 2))
            {
                return new string[] { "待审核", "exec" };
            }
            if (auditState.ToString() == "11")
            {
                return new string[] { "成功", "success" };
            }
            if (auditState.ToString() == "100")
            {
                return new string[] { "成功", "success" };
            }
            if (dealStatus == "30")
            {
                return new string[] { "成功", "success" };
            }
            if (dealStatus == "90")
            {
                return new string[] { "成功", "success" };
            }
            if (dealStatus == "91")
            {
                return new string[] { "成功", "success" };
            }
            if (returnCode == "0000")
            {
                return new string[] { "成功", "success" };
            }
            // A null or empty return code falls through to the deal status 92 check, and any other
            // return code yields success.
            if (!string.IsNullOrEmpty(returnCode))
            {
                return new string[] { "成功", "success" };
            }
            if (dealStatus == "92")
            {
                return new string[] { "成功", "success" };
            }
            return new string[] { "--", "--" };
        }

        /// <summary>
        /// Uses the same first-match order as GetExecStatus for the cancellation state, without the
        /// -1 and 100 cases. Anything unmatched that is not deal status 92 gets the name "处理中"
        /// paired with the code "success". Example: revoke state 1 in mode 1 with deal status "10"
        /// fails every check and reaches that last pair.
        /// </summary>
        public static string[] GetRevokeStatus(string dealStatus, decimal revokeStatus, int mode)
        {
            if (revokeStatus.ToString() == "0")
            {
                return new string[] { "待复核", "exec" };
            }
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
            if ((revokeStatus.ToString() == "1") && (mode == 2))
            {
                return new string[] { "待审核", "exec" };
            }
            if (revokeStatus.ToString() == "11")
            {
                return new string[] { "成功", "success" };
            }
            if (dealStatus == "92")
            {
                return new string[] { "成功", "success" };
            }
            return new string[] { "处理中", "success" };
        }

        /// <summary>
        /// Maps debit order states 0 to 3 to fixed names. Any other value, including negatives,
        /// gets the fallback name. The result is written straight to lbl_MoneyStatue.
        /// </summary>
        private string GetDebitOrderStatue(int statue)
        {
            if (statue == 0)
            {
                return "待复核";
            }
            if (statue == 1)
            {
                return "成功";
            }
            if (statue == 2)
            {
                return "复核拒绝";
            }
            if (statue == 3)
            {
                return "待二级复核";
            }
            return "处理中";
        }

        /// <summary>
        /// The load handler only ever passes true. Passing false would hide the item with
        /// LayoutVisibility.Never.
        /// </summary>
        private void _SetControlsVisibility(bool visibility, LayoutControlItem group)
        {
            group.Visibility = visibility ? LayoutVisibility.Always : LayoutVisibility.Never;
        }
    }
}

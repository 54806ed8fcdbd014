// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IBusinApply's trade
// applications done on the store: handling (经办), review (复核) and audit (审核) move a BusinApp through its
// AuditState, revoke cancels one sent to the TA, each step recorded as an InvestAppaudit row; manual orders are
// validated (product, portfolio and its accounts, fund, amount or shares, agreement) and stored as BusinApps
// that the order list shows; O32 files are read, kept with their instructions and turned into BusinApps on
// submit; the repetition deal type and the default distributor roll are kept per user; dividends, dividend
// methods, protocols and debit order export marks are answered from the store. What the TA or O32 would do is
// recorded: a passed order is "30" (sent), a revoked one "92".
// Each step lists its orders (执行 all, 复核 and 审核 those that reached them, 撤单 those it may revoke).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.PageEntity.Account;
using ObvaRia.Business.Entity.PageEntity.Dividend;
using ObvaRia.Business.Entity.PageEntity.O32Info;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.Ysstech;
using Spire.Xls;
using DividendMethod = ObvaRia.Business.Entity.PageEntity.Dividend.DividendMethod;

namespace CoreService
{
    public partial class CoreOperations
    {
        /// <summary>
        /// BusinAppOperator: 1 void/reject, 2 execute/confirm, 3 return
        /// </summary>
        private const int Reject = 1, Confirm = 2, Back = 3;

        /// <summary>
        /// DealStatus of an order sent to the TA, and of a revoked one
        /// </summary>
        private const string Sent = "30", Revoked = "92";

        /// <summary>
        /// O32 repetition deal type: "1" (the default) a repeated instruction of a day is not imported again,
        /// "2" it is
        /// </summary>
        private const string RepeatRefused = "1";

        private static readonly Dictionary<int, string> AuditStateNames = new Dictionary<int, string>
        {
            { -1, "等待执行" }, { 0, "待复核" }, { 1, "已复核" }, { 2, "复核拒绝" }, { 6, "复核退回" }, { 8, "已作废" },
            { 11, "已审核" }, { 12, "审核拒绝" }, { 16, "审核退回" }, { 100, "无需复核" }
        };

        private static readonly Dictionary<string, string> BusinNames = new Dictionary<string, string>
        {
            { "020", "认购" }, { "022", "申购" }, { "039", "定额申购" }, { "024", "赎回" }, { "036", "基金转换" }, { "026", "转托管" },
            { "029", "修改分红方式" }, { "336", "T+0超级转换" }, { "536", "T+1超级转换" }, { "936", "超级转换" }, { "JHT", "智能货币" }
        };

        private static readonly string[] AmountCodes = { "020", "022", "039", "JHT" };
        private static readonly string[] VolCodes = { "024", "026", "036", "336", "536", "936" };
        private static readonly string[] ConvertCodes = { "036", "336", "536", "936" };
        private static readonly string[] AgreementCodes = { "336", "536" };

        #region 经办、复核、审核、撤单

        /// <summary>
        /// 经办: status 2 executes (待复核, or sent at once in the company's auto-review mode "2"), 1 voids; only
        /// an application waiting for execution or returned may be handled. A request's DistributorCode2 changes
        /// the distributor. All or none.
        /// </summary>
        public ResultInfo<HandleValidateResult> BatchHandleBusinApp(LoginUser loginUser, List<HandleBusinAppRequest> requests, int status)
        {
            List<BusinApp> apps;
            string error = CheckHandle(requests, status, out apps);
            if (error != null)
            {
                return Results.Ok(new HandleValidateResult { Result = false, Message = error });
            }
            foreach (BusinApp app in apps)
            {
                HandleBusinAppRequest request = requests.First(p => p.InvestAppSheetNo == app.InvestAppSheetNo);
                Participant distributor = _store.Table<Participant>().FirstOrDefault(p => p.ParticipantCode == request.DistributorCode2);
                if (distributor != null)
                {
                    app.DistributorCode2 = distributor.ParticipantCode;
                    app.DistributorName = distributor.ParticipantName;
                }
                if (status == Reject)
                {
                    Move(app, 8, "经办作废");
                }
                else if (ReviewModeType() == "2")
                {
                    Move(app, 100, "经办执行");
                    app.DealStatus = Sent;
                }
                else
                {
                    Move(app, 0, "经办执行");
                }
            }
            return Results.Ok(new HandleValidateResult { Result = true, Message = "操作成功" });
        }

        /// <summary>
        /// Whether BatchHandleBusinApp would take these requests; the refusal is the message
        /// </summary>
        public ResultInfo<bool> BatchHandleBusinAppValidate(LoginUser loginUser, List<HandleBusinAppRequest> requests, int status)
        {
            List<BusinApp> apps;
            string error = CheckHandle(requests, status, out apps);
            return error == null ? Results.Ok(true) : Results.Fail<bool>(error);
        }

        /// <summary>
        /// 复核 of executed applications: 2 passes (sent, unless the company's review mode "3" wants an audit
        /// after it), 1 rejects, 3 returns to execution
        /// </summary>
        public ResultInfo<bool> BatchReviewBusinApp(LoginUser loginUser, List<string> investAppSheetNoList, int status)
        {
            List<BusinApp> apps;
            string error = CheckStates(investAppSheetNoList, status, "复核", p => p.AuditState == 0, out apps);
            if (error != null)
            {
                return Results.Fail<bool>(error);
            }
            foreach (BusinApp app in apps)
            {
                Move(app, status == Confirm ? 1 : status == Reject ? 2 : 6, status == Confirm ? "复核确认" : status == Reject ? "复核拒绝" : "复核退回");
                if (status == Confirm && ReviewModeType() != "3")
                {
                    app.DealStatus = Sent;
                }
            }
            return Results.Ok(true);
        }

        /// <summary>
        /// 审核 of reviewed applications in review mode "3": 2 passes (sent), 1 rejects, 3 returns to execution
        /// </summary>
        public ResultInfo<bool> BatchAuditBusinApp(LoginUser loginUser, List<string> investAppSheetNoList, int status)
        {
            if (ReviewModeType() != "3")
            {
                return Results.Fail<bool>("当前复核模式无需审核");
            }
            List<BusinApp> apps;
            string error = CheckStates(investAppSheetNoList, status, "审核", p => p.AuditState == 1 && string.IsNullOrEmpty(p.DealStatus), out apps);
            if (error != null)
            {
                return Results.Fail<bool>(error);
            }
            foreach (BusinApp app in apps)
            {
                Move(app, status == Confirm ? 11 : status == Reject ? 12 : 16, status == Confirm ? "审核确认" : status == Reject ? "审核拒绝" : "审核退回");
                if (status == Confirm)
                {
                    app.DealStatus = Sent;
                }
            }
            return Results.Ok(true);
        }

        /// <summary>
        /// 撤单: an application sent to the TA and not yet confirmed, on its own workday; T+1 super conversion
        /// and smart money cannot be revoked. The revoke passes at once: RevokeState 11, which the detail view
        /// reads as 成功
        /// </summary>
        public ResultInfo<BusinApp> RevokeBusinApp(LoginUser loginUser, string investAppSheetNo)
        {
            BusinApp app = App(investAppSheetNo);
            if (app == null)
            {
                return Results.Fail<BusinApp>(string.Format("申请单{0}不存在", investAppSheetNo));
            }
            if (app.BusinessCode == "536" || app.BusinessCode == "JHT")
            {
                return Results.Fail<BusinApp>("超级转换T+1和智能货币不支持撤单业务");
            }
            if (app.DealStatus == Revoked)
            {
                return Results.Fail<BusinApp>("该申请已撤单");
            }
            if (!string.IsNullOrEmpty(app.ReturnCode))
            {
                return Results.Fail<BusinApp>("该申请已确认，不能撤单");
            }
            if (app.DealStatus != Sent && app.DealStatus != "90")
            {
                return Results.Fail<BusinApp>(string.Format("该申请尚未报送（{0}），不能撤单", StateName(app)));
            }
            if (app.WorkDay.Date < DateTime.Today)
            {
                return Results.Fail<BusinApp>("已过申请当日，不能撤单");
            }
            app.DealStatus = Revoked;
            app.RevokeState = 11;
            app.RevokeInvestAppSheetNo = "R" + app.InvestAppSheetNo;
            app.RevokeTransactionDate = DateTime.Today;
            app.RevokeTransactionTime = DateTime.Now;
            // The revoke is the cancellation's own audit ("099", what 014's 撤单 panel lists), entered by its preparer (0)
            InvestAppaudit revoke = Move(app, app.AuditState, "撤单");
            revoke.BusinessCode = "099";
            revoke.AuditResult = 0;
            return Results.Ok(Store.Copy(app));
        }

        /// <summary>
        /// The order list of a step (CheckType 0 执行: every order; 1 复核: those executed for review; 2 审核:
        /// those reviewed for audit), matching the option as a plain query, paged
        /// </summary>
        public ResultInfo<List<BusinApp>> GetBusinAppListByCheckType(LoginUser loginUser, ProcessBusinAppSearchOption option)
        {
            int[] reviewed = { 0, 1, 2, 6, 11, 12, 16 }, audited = { 11, 12, 16 };
            return AppList(option, p => option.CheckType == 1 ? reviewed.Contains(p.AuditState)
                : option.CheckType != 2 || audited.Contains(p.AuditState) || (p.AuditState == 1 && string.IsNullOrEmpty(p.DealStatus)));
        }

        /// <summary>
        /// The order list of 交易撤单: the orders sent to the TA, not yet confirmed, of today's workday
        /// </summary>
        public ResultInfo<List<BusinApp>> GetCanRevokeBusinAppList(LoginUser loginUser, ProcessBusinAppSearchOption option)
        {
            return AppList(option, p => (p.DealStatus == Sent || p.DealStatus == "90") && string.IsNullOrEmpty(p.ReturnCode) && p.WorkDay.Date >= DateTime.Today);
        }

        private ResultInfo<List<BusinApp>> AppList(ProcessBusinAppSearchOption option, Func<BusinApp, bool> inList)
        {
            PagingEntity paging;
            List<BusinApp> rows = Page(StoreOperations.Matching<BusinApp>(_store, _caller, option).Where(inList).ToList(), option.Paging, out paging);
            return new ResultInfo<List<BusinApp>>(rows) { TotalCount = paging.DataCount };
        }

        private string CheckHandle(List<HandleBusinAppRequest> requests, int status, out List<BusinApp> apps)
        {
            apps = null;
            if (status == Back)
            {
                return "经办不能退回";
            }
            return CheckStates((requests ?? new List<HandleBusinAppRequest>()).Select(p => p.InvestAppSheetNo).ToList(), status, "经办",
                p => p.AuditState == -1 || p.AuditState == 6 || p.AuditState == 16, out apps);
        }

        /// <summary>
        /// The caller's applications of these numbers, or the message naming those missing or in another state
        /// </summary>
        private string CheckStates(List<string> sheetNos, int status, string step, Func<BusinApp, bool> inState, out List<BusinApp> apps)
        {
            apps = (sheetNos ?? new List<string>()).Distinct().Select(App).ToList();
            if (apps.Count == 0)
            {
                return "请选择需要" + step + "的申请";
            }
            if (status != Reject && status != Confirm && status != Back)
            {
                return "操作类型不正确";
            }
            List<string> errors = sheetNos.Distinct().Where(p => App(p) == null).Select(p => string.Format("申请单{0}不存在", p))
                .Concat(apps.Where(p => p != null && (!inState(p) || p.DealStatus == Revoked))
                    .Select(p => string.Format("申请单{0}当前状态为{1}，不能{2}", p.InvestAppSheetNo, StateName(p), step))).ToList();
            return errors.Count == 0 ? null : string.Join("；", errors);
        }

        private BusinApp App(string sheetNo)
        {
            return _store.Table<BusinApp>().FirstOrDefault(p => p.InvestAppSheetNo == sheetNo && p.CompanyId == _caller.CompanyId);
        }

        private static string StateName(BusinApp app)
        {
            string name;
            return app.DealStatus == Revoked ? "已撤单" : AuditStateNames.TryGetValue(app.AuditState, out name) ? name : app.AuditState.ToString();
        }

        /// <summary>
        /// Sets the audit state and records the step in the application's audit trail (the row is answered)
        /// </summary>
        private InvestAppaudit Move(BusinApp app, int auditState, string remark)
        {
            app.AuditState = auditState;
            app.UpdateTime = DateTime.Now;
            List<InvestAppaudit> audits = _store.Table<InvestAppaudit>();
            InvestAppaudit audit = new InvestAppaudit { ID = audits.Count == 0 ? 1 : audits.Max(p => p.ID) + 1, auditRemark = remark, CreateTime = DateTime.Now, UpdateTime = DateTime.Now };
            audit.SetByBusinapp(_caller, app);
            audits.Add(audit);
            return audit;
        }

        private string ReviewModeType()
        {
            ReviewMode mode = _store.Table<ReviewMode>().FirstOrDefault(p => p.CompanyId == _caller.CompanyId);
            return mode == null ? "1" : mode.ReviewModeType;
        }

        #endregion

        #region 手工下单

        /// <summary>
        /// Checks a manual order; a refused one has Success false and the reason as Message
        /// </summary>
        public ResultInfo<ValidateResultInfo> ValidBusinAppV2(LoginUser loginUser, BusinAppSimple businApp)
        {
            return ValidBusinAppListV2(loginUser, new List<BusinAppSimple> { businApp });
        }

        public ResultInfo<ValidateResultInfo> ValidBusinAppListV2(LoginUser loginUser, List<BusinAppSimple> businAppList)
        {
            BusinApp app;
            List<BusinAppOpenAccount> open = (businAppList ?? new List<BusinAppSimple>()).Select(OpenAccountOf).Where(p => p != null).ToList();
            if (open.Count > 0)
            {
                return Results.Ok(new ValidateResultInfo { Success = true, NeedK01 = true, BusinAppOpenAccountList = open, Message = "基金账户尚未开立，请先开户", MessageList = new Dictionary<string, string>() });
            }
            List<string> errors = (businAppList ?? new List<BusinAppSimple>()).Select(p => Build(p, null, false, out app)).Where(p => p != null).ToList();
            if (errors.Count == 0 && (businAppList == null || businAppList.Count == 0))
            {
                errors.Add("没有需要校验的申请");
            }
            return Results.Ok(new ValidateResultInfo
            {
                Success = errors.Count == 0,
                Code = errors.Count == 0 ? "0000" : "9999",
                Message = errors.Count == 0 ? "校验通过" : string.Join("；", errors),
                ValidateId = errors.Count == 0 ? Guid.NewGuid().ToString("N") : null,
                MessageList = new Dictionary<string, string>()
            });
        }

        /// <summary>
        /// Stores a checked manual order as an application waiting for execution
        /// </summary>
        public ResultInfo<BusinAppSimple> ManualOrderBusinAppWithUserAgreementV2(LoginUser loginUser, BusinAppSimpleWithAgreement input)
        {
            BusinApp app = null;
            string error = input == null ? "下单参数为空" : Build(input.BusinApp, input.UserAgreementApp, true, out app);
            if (error != null)
            {
                return Results.Fail<BusinAppSimple>(error);
            }
            Place(app, input.UserAgreementApp);
            BusinAppSimple placed = Store.Copy(input.BusinApp);
            placed.InvestAppSheetNo = app.InvestAppSheetNo;
            return Results.Ok(placed);
        }

        /// <summary>
        /// Stores a batch of manual orders when every one of them passes; else none, with the reasons
        /// </summary>
        public ResultInfo<bool> ManualOrderBusinAppWithUserAgreementListV2(LoginUser loginUser, BatchBusinAppSimpleWithAgreement input)
        {
            List<BusinAppSimpleWithAgreement> list = input == null || input.BusinAppList == null ? new List<BusinAppSimpleWithAgreement>() : input.BusinAppList;
            List<BusinApp> apps = new List<BusinApp>();
            List<string> errors = new List<string>();
            foreach (BusinAppSimpleWithAgreement item in list)
            {
                BusinApp app;
                string error = Build(item.BusinApp, item.UserAgreementApp, true, out app);
                if (error != null)
                {
                    errors.Add(error);
                }
                apps.Add(app);
            }
            if (list.Count == 0 || errors.Count > 0)
            {
                return Results.Fail<bool>(list.Count == 0 ? "下单参数为空" : string.Join("；", errors));
            }
            for (int i = 0; i < apps.Count; i++)
            {
                Place(apps[i], list[i].UserAgreementApp);
            }
            return Results.Ok(true);
        }

        public ResultInfo<BusinAppResponse> ManualOrderBusinApp(LoginUser loginUser, BusinApp businApp)
        {
            return ManualOrderBusinAppWithUserAgreement(loginUser, new BusinAppWithUserAgreementInput { BusinApp = businApp });
        }

        /// <summary>
        /// A manual order given as a BusinApp (a "029" with ReservedField1 sets the dividend method after the
        /// order of that number)
        /// </summary>
        public ResultInfo<BusinAppResponse> ManualOrderBusinAppWithUserAgreement(LoginUser loginUser, BusinAppWithUserAgreementInput businAppWithUserAgreementInput)
        {
            BusinApp app = null;
            string error = businAppWithUserAgreementInput == null || businAppWithUserAgreementInput.BusinApp == null ? "下单参数为空"
                : Build(Simple(businAppWithUserAgreementInput.BusinApp), businAppWithUserAgreementInput.UserAgreementApp, true, out app);
            if (error != null)
            {
                return Results.Fail<BusinAppResponse>(error);
            }
            app.ReservedField1 = businAppWithUserAgreementInput.BusinApp.ReservedField1;
            Place(app, businAppWithUserAgreementInput.UserAgreementApp);
            return Results.Ok(new BusinAppResponse { BusinApp = Store.Copy(app) });
        }

        /// <summary>
        /// 智能货币 batch order: each application placed or answered with none when one is refused
        /// </summary>
        public ResultInfo<List<BusinAppResponse>> BatchOrderBusinApp_JH(LoginUser loginUser, List<BusinApp> businAppLists)
        {
            List<BusinApp> apps = new List<BusinApp>();
            foreach (BusinApp item in businAppLists ?? new List<BusinApp>())
            {
                BusinApp app;
                string error = Build(Simple(item), null, true, out app);
                if (error != null)
                {
                    return Results.Fail<List<BusinAppResponse>>(error);
                }
                apps.Add(app);
            }
            apps.ForEach(p => Place(p, null));
            return Results.Ok(apps.Select(p => new BusinAppResponse { BusinApp = Store.Copy(p) }).ToList());
        }

        /// <summary>
        /// Whether applications may go on (O32 instructions, split positions): an unknown fund stops them, one
        /// like an application already made that day may go on after asking (CanContinue with a failed result)
        /// </summary>
        public ResultInfo<ValidateResult> IsValidBusinApp(LoginUser loginUser, ValidateBusinApp businAppInput)
        {
            List<BusinApp> apps = businAppInput == null || businAppInput.BusinApps == null ? new List<BusinApp>() : businAppInput.BusinApps;
            string error = apps.Select(p => Fund(p.FundCode) == null ? string.Format("基金{0}不存在", p.FundCode) : null).FirstOrDefault(p => p != null);
            if (error != null || apps.Count == 0)
            {
                return new ResultInfo<ValidateResult> { Succeed = false, Message = error ?? "没有需要校验的申请", Result = new ValidateResult() };
            }
            List<string> repeated = apps.Where(a => _store.Table<BusinApp>().Any(p => p.CompanyId == _caller.CompanyId && p.WorkDay.Date == DateTime.Today
                    && p.FundCode == a.FundCode && p.BusinessCode == a.BusinessCode && p.ProductCode == a.ProductCode && !Dropped(p)))
                .Select(p => string.Format("产品{0}今日已有基金{1}的{2}申请", p.ProductCode, p.FundCode, BusinName(p.BusinessCode))).ToList();
            if (repeated.Count > 0)
            {
                return new ResultInfo<ValidateResult> { Succeed = false, Message = string.Join("；", repeated) + "。", Result = new ValidateResult { CanContinue = true } };
            }
            return Results.Ok(new ValidateResult { CanContinue = true });
        }

        /// <summary>
        /// How many holdings a redeem-all of the application's product (and fund, portfolio when given) takes
        /// </summary>
        public ResultInfo<int> QueryCountOfRedeemAll(LoginUser loginUser, BusinApp businApp)
        {
            int count = _store.Table<Share_Page>().Count(p => ProductOf(p.ProductCode) != null && p.AvailableVol > 0
                && (p.ProductCode == businApp.ProductCode || p.InvestProductCode == businApp.InvestProductCode)
                && (string.IsNullOrEmpty(businApp.FundCode) || p.FundCode == businApp.FundCode)
                && (businApp.PortfolioId == 0 || p.PortfolioId == businApp.PortfolioId.ToString()));
            return new ResultInfo<int>(count) { TotalCount = 1, Message = count > 0 ? string.Format("共{0}笔持仓可全部赎回", count) : "没有可赎回的份额" };
        }

        /// <summary>
        /// The valid protocol file of a type (the business code whose orders need it), the latest version
        /// </summary>
        public ResultInfo<ProtocolFileInfo> GetProtocol(LoginUser loginUser, string type)
        {
            ProtocolFileInfo file = _store.Table<ProtocolFileInfo>().Where(p => p.ProtocolType == type && p.FileState == "1")
                .OrderByDescending(p => p.CreateTime).FirstOrDefault();
            return file == null ? Results.Fail<ProtocolFileInfo>(string.Format("没有{0}业务的协议", type)) : Results.Ok(Store.Copy(file));
        }

        /// <summary>
        /// The order built from a manual order, or the reason it is refused: the product and portfolio must be
        /// the caller's with a transaction account, the fund open for the business with a fund account at its TA,
        /// an amount at least the fund's minimum, shares no more than the available ones less those ordered,
        /// a target fund of the same TA for a conversion, a dividend method for 029, a signed agreement for
        /// super conversion.
        /// </summary>
        /// <summary>
        /// The fund account an order's product still lacks at the fund's registrar (null when it has one or the order is incomplete)
        /// </summary>
        private BusinAppOpenAccount OpenAccountOf(BusinAppSimple s)
        {
            Product product = s == null ? null : ProductOf(s.ProductCode);
            PublicFundInfo fund = s == null ? null : Fund(s.FundCode);
            InvestmentUnitModel unit = product == null ? null : _store.Table<InvestmentUnitModel>().FirstOrDefault(p => p.InvestmentUnitInfo.ProductCode == product.ProductCode && p.InvestmentUnitInfo.UnitId == (s.UnitId == 0 ? 100 : s.UnitId));
            PortfolioInfo portfolio = unit == null ? null : unit.PortfolioList.FirstOrDefault(p => p.PortfolioId == (s.PortfolioId == 0 ? 100 : s.PortfolioId));
            if (portfolio == null || fund == null || _store.Table<FundAccountStatusResponse>().Any(p => p.TAInstCode == fund.TACode && p.TAAssociatedStatus == "1"))
            {
                return null;
            }
            TAAccountDetail known = _store.Table<TAAccountDetail>().FirstOrDefault(p => p.ProductCode == product.ProductCode);
            return new BusinAppOpenAccount
            {
                InvestProductCode = product.InvestProductCode, ProductCode = product.ProductCode, ProductName = product.Name,
                DistributorCode = known == null ? null : known.DistributorCode2, DistributorName = known == null ? null : known.DistributorName2,
                TAInstCode = fund.TACode, TAInstName = fund.TAName,
                UnitId = unit.InvestmentUnitInfo.UnitId, UnitNameWithCode = string.Format("{0}({1})", unit.InvestmentUnitInfo.UnitName, unit.InvestmentUnitInfo.UnitCode),
                PortfolioId = portfolio.PortfolioId, PortfolioNameWithCode = string.Format("{0}({1})", portfolio.PortfolioName, portfolio.PortfolioCode)
            };
        }

        /// <summary>
        /// The fund accounts the orders still lack, per transaction account as the O32 and fund-pool submissions report them
        /// </summary>
        private TradeOpenBusinAccount MissingAccounts(IEnumerable<BusinAppSimple> orders)
        {
            TradeOpenBusinAccount info = new TradeOpenBusinAccount();
            foreach (BusinAppOpenAccount p in orders.Select(OpenAccountOf).Where(p => p != null))
            {
                InvestmentUnitModel unit = _store.Table<InvestmentUnitModel>().First(u => u.InvestmentUnitInfo.ProductCode == p.ProductCode && u.InvestmentUnitInfo.UnitId == p.UnitId);
                PortfolioInfo portfolio = unit.PortfolioList.First(f => f.PortfolioId == p.PortfolioId);
                info.AddAccoutInfo(new BusinAccountApp
                {
                    CompanyId = _caller.CompanyId, ProductCode = p.ProductCode, InvestProductCode = p.InvestProductCode, InvestProductName = p.ProductName,
                    DistributorCode2 = p.DistributorCode, DistributorName = p.DistributorName, TransactionAccountID = portfolio.TransactionAccountID,
                    UnitId = p.UnitId, UnitCode = unit.InvestmentUnitInfo.UnitCode, UnitName = unit.InvestmentUnitInfo.UnitName,
                    PortfolioId = p.PortfolioId, PortfolioCode = portfolio.PortfolioCode, PortfolioName = portfolio.PortfolioName
                }, new TAAccountDetail { TAInstCode = p.TAInstCode, TAInstName = p.TAInstName, AccountStatus = "0" });
            }
            return info;
        }

        private string Build(BusinAppSimple s, UserAgreementApp agreement, bool needAgreement, out BusinApp app)
        {
            app = null;
            if (s == null)
            {
                return "下单参数为空";
            }
            string code = s.BusinessCode == "0261" || s.BusinessCode == "0262" ? "026" : s.BusinessCode;
            Product product = ProductOf(s.ProductCode);
            if (product == null)
            {
                return string.Format("产品{0}不存在", s.ProductCode);
            }
            if (!BusinNames.ContainsKey(code ?? ""))
            {
                return string.Format("不支持的业务类型{0}", s.BusinessCode);
            }
            InvestmentUnitModel unit = _store.Table<InvestmentUnitModel>().FirstOrDefault(p => p.InvestmentUnitInfo.ProductCode == product.ProductCode && p.InvestmentUnitInfo.UnitId == (s.UnitId == 0 ? 100 : s.UnitId));
            PortfolioInfo portfolio = unit == null ? null : unit.PortfolioList.FirstOrDefault(p => p.PortfolioId == (s.PortfolioId == 0 ? 100 : s.PortfolioId));
            if (portfolio == null || string.IsNullOrEmpty(portfolio.TransactionAccountID))
            {
                return string.Format("产品{0}的投资单元组合没有交易账户", product.ProductCode);
            }
            PublicFundInfo fund = Fund(s.FundCode);
            if (fund == null)
            {
                return string.Format("基金{0}不存在", s.FundCode);
            }
            string state = fund.FundState;
            bool buy = AmountCodes.Contains(code);
            if (code == "020" ? state != "1" : buy ? new[] { "1", "4", "5", "8", "9" }.Contains(state) : new[] { "1", "4", "6", "8", "9" }.Contains(state))
            {
                return string.Format("基金{0}当前状态（{1}）不能{2}", fund.FundCode, fund.FundStateName, BusinName(code));
            }
            FundAccountStatusResponse taAccount = _store.Table<FundAccountStatusResponse>().FirstOrDefault(p => p.TAInstCode == fund.TACode && p.TAAssociatedStatus == "1");
            if (taAccount == null)
            {
                return string.Format("交易账户{0}在基金{1}的登记机构{2}尚无基金账户，请先开户", portfolio.TransactionAccountID, fund.FundCode, fund.TAName);
            }
            Share_Page holding = _store.Table<Share_Page>().FirstOrDefault(p => p.ProductCode == product.ProductCode && p.FundCode == fund.FundCode && p.FundTransactionNo == portfolio.TransactionAccountID);
            decimal amount = s.ApplicationAmount, vol = s.ApplicationVol;
            if (buy && amount <= 0)
            {
                return "申请金额必须大于0";
            }
            if (buy && amount < fund.BuyStartAmount)
            {
                return string.Format("申请金额{0:N2}元低于基金{1}的最低申购金额{2:N2}元", amount, fund.FundCode, fund.BuyStartAmount);
            }
            if (buy && fund.IndiDayMaxSumBuy > 0 && amount > fund.IndiDayMaxSumBuy)
            {
                return string.Format("申请金额{0:N2}元超过基金{1}的单日申购上限{2:N2}元", amount, fund.FundCode, fund.IndiDayMaxSumBuy);
            }
            if (VolCodes.Contains(code))
            {
                decimal available = holding == null ? 0 : holding.AvailableVol - _store.Table<BusinApp>()
                    .Where(p => p.TransactionAccountID == portfolio.TransactionAccountID && p.FundCode == fund.FundCode && VolCodes.Contains(p.BusinessCode) && !Dropped(p) && string.IsNullOrEmpty(p.ReturnCode))
                    .Sum(p => p.ApplicationVol);
                vol = s.RedemptionAll == "1" ? available : vol;
                if (holding == null)
                {
                    return string.Format("未持有基金{0}的份额", fund.FundCode);
                }
                if (vol <= 0)
                {
                    return "申请份额必须大于0";
                }
                if (vol > available)
                {
                    return string.Format("基金{0}可用份额不足：可用{1:N2}份，申请{2:N2}份", fund.FundCode, Math.Max(available, 0), vol);
                }
            }
            PublicFundInfo target = null;
            if (ConvertCodes.Contains(code))
            {
                target = Fund(s.CodeOfTargetFund);
                if (target == null)
                {
                    return string.IsNullOrEmpty(s.CodeOfTargetFund) ? "请输入目标基金代码" : string.Format("目标基金{0}不存在", s.CodeOfTargetFund);
                }
                if (target.FundCode == fund.FundCode || target.TACode != fund.TACode)
                {
                    return string.Format("基金{0}不能转换为基金{1}（须为同一登记机构的另一只基金）", fund.FundCode, target.FundCode);
                }
            }
            if ((code == "029" || s.IsSetDividendMethod) && s.DefDividendMethod != "0" && s.DefDividendMethod != "1")
            {
                return "请选择分红方式";
            }
            if (needAgreement && AgreementCodes.Contains(code) && (agreement == null || agreement.SignState != "1"
                || !_store.Table<ProtocolFileInfo>().Any(p => p.ProtocolFileId == agreement.ProtocolFileId && p.ProtocolType == code)))
            {
                return string.Format("{0}业务须先签署协议", BusinName(code));
            }
            DistributorInfo distributor = Distributor(fund.FundCode, holding);
            if (distributor == null)
            {
                return string.Format("基金{0}没有可用的销售机构", fund.FundCode);
            }

            EnterpriseRegistrationInfo company = Company(_caller.CompanyId);
            app = new BusinApp(null, null, s.BusinessCode, DateTime.Today, DateTime.Now, company == null ? null : company.PECode)
            {
                CompanyId = _caller.CompanyId, ProductCode = product.ProductCode, ExtProductCode = product.ExtProductCode, InvestProductCode = product.InvestProductCode,
                InvestProductCodeName = product.Name, InvestProductCodeNickName = product.NickName, CustodialCode = product.CustodialCode,
                CustodylFlag = string.IsNullOrEmpty(product.CustodialCode) ? "0" : "1", IndividualOrInstitution = product.IndividualOrInstitution,
                FundCode = fund.FundCode, FundName = fund.FundName, ApplicationAmount = buy ? amount : 0, ApplicationVol = buy ? 0 : vol,
                CurrencyType = "156", ShareClass = "0", DefDividendMethod = s.DefDividendMethod ?? (holding == null ? "1" : holding.DefDividendMethod),
                LargeRedemptionFlag = s.LargeRedemptionFlag == "1" ? "1" : "0", CodeOfTargetFund = target == null ? null : target.FundCode,
                CodeOfTargetFundName = target == null ? null : target.FundName, TargetDistributorCode = s.TargetDistributorCode, TargetBranchCode = s.TargetBranchCode,
                TargetTransactionAccountID = s.TargetTransactionAccountID, TargetTAAccountID = s.TargetTAAccountID, TargetRegistrarCode = s.TargetRegistrarCode,
                Specification = s.Specification, DistributorCode2 = distributor.DistributorCode, DistributorName = distributor.DistributorName,
                DistributorClassify = distributor.ParticipantClassify, TransactionAccountID = portfolio.TransactionAccountID, TAAccountID = taAccount.TAAccountCode,
                VirtualAccountNo = portfolio.VirtualAccountNo, AccountNo = portfolio.AccountNo, AccountName = portfolio.AccountName,
                UnitId = unit.InvestmentUnitInfo.UnitId, UnitCode = unit.InvestmentUnitInfo.UnitCode, UnitName = unit.InvestmentUnitInfo.UnitName,
                PortfolioId = portfolio.PortfolioId, PortfolioCode = portfolio.PortfolioCode, PortfolioName = portfolio.PortfolioName,
                AppBusinTypeFriendlyName = BusinName(code), DealStatus = "", ReturnCode = "", PayStatus = "", MessageModeType = 1,
                CreateTime = DateTime.Now, UpdateTime = DateTime.Now, CurrentWorkday = DateTime.Today
            };
            return null;
        }

        /// <summary>
        /// Numbers and stores a built order (and the agreement signed with it)
        /// </summary>
        private void Place(BusinApp app, UserAgreementApp agreement)
        {
            List<BusinApp> apps = _store.Table<BusinApp>();
            int no = apps.Select(p => p.InvestAppSheetNo ?? "").Where(p => p.StartsWith("AS")).Select(p => { int n; return int.TryParse(p.Substring(2), out n) ? n : 0; })
                .DefaultIfEmpty(0).Max() + 1;
            app.Id = "BA" + no.ToString("D6");
            app.InvestAppSheetNo = "AS" + no.ToString("D6");
            app.AppSheetSerialNo = "SN" + no.ToString("D6");
            app.FispSerialNo = "FS" + no.ToString("D6");
            apps.Add(app);
            if (agreement != null && AgreementCodes.Contains(app.BusinessCode))
            {
                agreement = Store.Copy(agreement);
                agreement.CompanyId = _caller.CompanyId;
                agreement.Creator = _caller.UserNO;
                agreement.CreateTime = DateTime.Now;
                _store.Table<UserAgreementApp>().Add(agreement);
            }
        }

        /// <summary>
        /// Who sells the order: the holding's distributor for shares held, else the caller's fixed default
        /// distributor (roll "2") when it sells the fund, else the fund's first channel by priority
        /// </summary>
        private DistributorInfo Distributor(string fundCode, Share_Page holding)
        {
            ProductChannel channel = _store.Table<ProductChannel>().FirstOrDefault(p => p.FundCode == fundCode);
            List<DistributorInfo> list = channel == null || channel.DistributorInfoList == null ? new List<DistributorInfo>() : channel.DistributorInfoList;
            DistributorRoll roll = _store.Table<DistributorRoll>().FirstOrDefault(p => p.UserNO == _caller.UserNO && p.IsEnabled == 1);
            string preferred = holding != null ? holding.DistributorCode : roll != null && roll.RollType == "2" ? roll.StrategyDistribute.Split(',')[0] : null;
            DistributorInfo first = list.FirstOrDefault(p => p.DistributorCode == preferred) ?? list.OrderBy(p => p.Priority).FirstOrDefault();
            if (first == null && holding != null)
            {
                first = new DistributorInfo { DistributorCode = holding.DistributorCode, DistributorName = holding.DistributorName };
            }
            return first;
        }

        private BusinAppSimple Simple(BusinApp app)
        {
            Product product = ProductOf(app.ProductCode) ?? _store.Table<Product>().FirstOrDefault(p => p.InvestProductCode == app.InvestProductCode && p.CompanyId == _caller.CompanyId);
            return new BusinAppSimple
            {
                BusinessCode = app.BusinessCode, ProductCode = product == null ? app.ProductCode : product.ProductCode, UnitId = app.UnitId, PortfolioId = app.PortfolioId,
                FundCode = app.FundCode, ApplicationAmount = app.ApplicationAmount, ApplicationVol = app.ApplicationVol, CodeOfTargetFund = app.CodeOfTargetFund,
                TargetDistributorCode = app.TargetDistributorCode, TargetBranchCode = app.TargetBranchCode, TargetTransactionAccountID = app.TargetTransactionAccountID,
                DefDividendMethod = app.DefDividendMethod, LargeRedemptionFlag = app.LargeRedemptionFlag, Specification = app.Specification
            };
        }

        private PublicFundInfo Fund(string fundCode)
        {
            return _store.Table<PublicFundInfo>().FirstOrDefault(p => p.FundCode == fundCode);
        }

        /// <summary>
        /// Voided, rejected or revoked: an application that takes no shares and is no longer under way
        /// </summary>
        private static bool Dropped(BusinApp app)
        {
            return app.AuditState == 8 || app.AuditState == 2 || app.AuditState == 12 || app.DealStatus == Revoked || app.DealStatus == "91";
        }

        private static string BusinName(string code)
        {
            string name;
            return code != null && BusinNames.TryGetValue(code, out name) ? name : code;
        }

        #endregion

        #region O32

        /// <summary>
        /// With content: an uploaded O32 file read (first sheet: 下达日期, 指令序号, 产品代码, 基金代码, 申请业务, 申请金额,
        /// 申请份额, 转入基金代码, 销售机构) and kept, waiting to be submitted (DealStatus -1); an instruction already
        /// imported that day is marked IsImport unless the caller's repetition deal type allows it. Without: the
        /// stored file of that real file name with its instructions.
        /// </summary>
        public ResultInfo<O32Entity> GetO32Content(LoginUser loginUser, O32Entity entity, byte[] content)
        {
            if (entity == null || entity.O32FileInfo == null)
            {
                return Results.Fail<O32Entity>("文件参数为空");
            }
            if (content == null)
            {
                O32FileInfo stored = _store.Table<O32FileInfo>().FirstOrDefault(p => p.RealFileName == entity.O32FileInfo.RealFileName && p.CompanyId == _caller.CompanyId);
                return stored == null ? Results.Fail<O32Entity>("O32文件不存在") : Results.Ok(O32Of(stored));
            }
            DataTable table;
            try
            {
                Workbook book = new Workbook();
                book.LoadFromStream(new MemoryStream(content));
                table = book.Worksheets[0].ExportDataTable();
            }
            catch (Exception)
            {
                return Results.Fail<O32Entity>("O32文件无法读取，可能不是有效的O32文件");
            }
            string[] columns = { "下达日期", "指令序号", "产品代码", "基金代码", "申请业务" };
            string missing = columns.FirstOrDefault(p => !table.Columns.Contains(p));
            if (missing != null)
            {
                return Results.Fail<O32Entity>(string.Format("O32文件缺少[{0}]列", missing));
            }
            List<O32FileInfo> files = _store.Table<O32FileInfo>();
            string id = "O32" + (files.Count + 1).ToString("D3") + DateTime.Now.ToString("HHmmssfff");
            O32FileInfo file = new O32FileInfo
            {
                ID = id, ShowFileName = entity.O32FileInfo.ShowFileName, RealFileName = id + Path.GetExtension(entity.O32FileInfo.ShowFileName), WorkDay = DateTime.Today,
                OperatorID = _caller.UserNO, OperatorName = _caller.LoginName, LastOperatorTime = DateTime.Now, DealStatus = -1, IsEnabled = 1,
                CreateTime = DateTime.Now, UpdateTime = DateTime.Now, CompanyId = _caller.CompanyId
            };
            bool repeatRefused = GetO32RepetitionDealType(_caller.UserNO).Result == RepeatRefused;
            List<O32ContentInfo> rows = new List<O32ContentInfo>();
            foreach (DataRow row in table.Rows)
            {
                DateTime workDay;
                if (!DateTime.TryParse(Convert.ToString(row["下达日期"]), out workDay))
                {
                    continue;
                }
                O32ContentInfo item = Instruction(row, file, workDay.Date, rows.Count + 1);
                item.IsImport = repeatRefused && _store.Table<BusinApp>().Any(p => p.CompanyId == _caller.CompanyId && p.OrderCode == item.OrderCode && p.WorkDay.Date == item.WorkDay) ? 1 : 0;
                rows.Add(item);
            }
            if (rows.Count == 0)
            {
                return Results.Fail<O32Entity>("O32文件中没有交易指令");
            }
            file.Datacount = rows.Count;
            file.ApplicationAmount = rows.Sum(p => p.ApplicationAmount);
            file.ApplicationVol = rows.Sum(p => p.ApplicationVol);
            files.Add(file);
            _store.Table<O32ContentInfo>().AddRange(rows);
            return Results.Ok(O32Of(file));
        }

        /// <summary>
        /// Submits the chosen instructions of an uploaded file: each becomes an application waiting for
        /// execution (refused all together when one is not valid), the file is submitted (DealStatus 0)
        /// </summary>
        public ResultInfo<O32Entity> O32FileAudit(LoginUser loginUser, O32Entity o32Entity)
        {
            O32FileInfo file = o32Entity == null || o32Entity.O32FileInfo == null ? null
                : _store.Table<O32FileInfo>().FirstOrDefault(p => p.ID == o32Entity.O32FileInfo.ID && p.CompanyId == _caller.CompanyId);
            if (file == null)
            {
                return Results.Fail<O32Entity>("O32文件不存在，请重新上传");
            }
            List<string> ids = (o32Entity.O32DataList ?? new List<O32ContentInfo>()).Select(p => p.Id).ToList();
            List<O32ContentInfo> items = _store.Table<O32ContentInfo>().Where(p => p.RealFileName == file.RealFileName && ids.Contains(p.Id)).ToList();
            string repeated = string.Join(",", items.Where(p => p.IsImport == 1).Select(p => p.OrderCode));
            if (items.Count == 0 || repeated.Length > 0)
            {
                return Results.Fail<O32Entity>(items.Count == 0 ? "没有可导入的指令" : string.Format("指令[{0}]已导入，当日不允许交易指令重复", repeated));
            }
            TradeOpenBusinAccount missing = MissingAccounts(items.Select(p => new BusinAppSimple { ProductCode = p.ProductCode, UnitId = p.UnitId, PortfolioId = p.PortfolioId, FundCode = p.FundCode }));
            if (missing.NeedOpenBusinAccount)
            {
                return new ResultInfo<O32Entity> { Succeed = false, Message = "指令的基金账户尚未开立，请先开户", Result = new O32Entity { OpenBusinAccountInfo = missing } };
            }
            List<BusinApp> apps = new List<BusinApp>();
            foreach (O32ContentInfo item in items)
            {
                BusinApp app;
                string error = Build(new BusinAppSimple
                {
                    BusinessCode = item.BusinessCode, ProductCode = item.ProductCode, UnitId = item.UnitId, PortfolioId = item.PortfolioId, FundCode = item.FundCode,
                    ApplicationAmount = item.ApplicationAmount, ApplicationVol = item.ApplicationVol, CodeOfTargetFund = item.InFundCode,
                    DefDividendMethod = item.DefDividendMethod, LargeRedemptionFlag = item.LargeRedemptionFlag
                }, null, false, out app);
                if (error != null)
                {
                    return Results.Fail<O32Entity>(string.Format("指令[{0}]：{1}", item.OrderCode, error));
                }
                app.OrderCode = item.OrderCode;
                app.ResourceType = 0;
                app.ResourceID = file.ID;
                app.WorkDay = item.WorkDay;
                app.TransactionDate = item.WorkDay;
                apps.Add(app);
            }
            apps.ForEach(p => Place(p, null));
            items.ForEach(p => p.IsImport = 1);
            file.DealStatus = 0;
            file.Auditor = _caller.UserNO;
            file.AuditorName = _caller.LoginName;
            file.LastAuditorTime = DateTime.Now;
            file.UpdateTime = DateTime.Now;
            return Results.Ok(O32Of(file));
        }

        /// <summary>
        /// A user's repetition deal type, RepeatRefused while none is set
        /// </summary>
        public ResultInfo<string> GetO32RepetitionDealType(string userNO)
        {
            O32RepetitionDealType type = _store.Table<O32RepetitionDealType>().FirstOrDefault(p => p.UserNO == userNO && p.IsEnabled == 1);
            return Results.Ok(type == null ? RepeatRefused : type.DealType);
        }

        /// <summary>
        /// Sets the repetition deal type of a user of the caller's company
        /// </summary>
        public ResultInfo<bool> SetO32RepetitionDealType(string userNO, string type)
        {
            if (type != RepeatRefused && type != "2")
            {
                return Results.Fail<bool>("重复指令处理方式不正确");
            }
            if (!_store.Table<LoginUser>().Any(p => p.UserNO == userNO && p.CompanyId == _caller.CompanyId))
            {
                return Results.Fail<bool>("用户不存在");
            }
            List<O32RepetitionDealType> types = _store.Table<O32RepetitionDealType>();
            O32RepetitionDealType row = types.FirstOrDefault(p => p.UserNO == userNO);
            if (row == null)
            {
                row = new O32RepetitionDealType { UserNO = userNO, CreateTime = DateTime.Now };
                types.Add(row);
            }
            row.DealType = type;
            row.IsEnabled = 1;
            row.UpdateTime = DateTime.Now;
            return Results.Ok(true);
        }

        private O32Entity O32Of(O32FileInfo file)
        {
            return new O32Entity
            {
                FileWorkDay = file.WorkDay,
                O32FileInfo = Store.Copy(file),
                O32DataList = _store.Table<O32ContentInfo>().Where(p => p.RealFileName == file.RealFileName).Select(Store.Copy).ToList()
            };
        }

        /// <summary>
        /// An instruction of a row of the file, with the product of its 产品代码 (external product code) in its
        /// default unit and portfolio
        /// </summary>
        private O32ContentInfo Instruction(DataRow row, O32FileInfo file, DateTime workDay, int n)
        {
            Func<string, string> text = name => row.Table.Columns.Contains(name) ? Convert.ToString(row[name]).Trim() : "";
            Func<string, decimal> number = name => { decimal d; return decimal.TryParse(text(name).Replace(",", ""), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0; };
            string code = text("申请业务");
            code = BusinNames.Where(p => p.Value == code || "基金" + p.Value == code).Select(p => p.Key).FirstOrDefault() ?? code;
            Product product = _store.Table<Product>().FirstOrDefault(p => p.ExtProductCode == text("产品代码") && p.CompanyId == _caller.CompanyId);
            InvestmentUnitModel unit = product == null ? null : _store.Table<InvestmentUnitModel>().FirstOrDefault(p => p.InvestmentUnitInfo.ProductCode == product.ProductCode && p.InvestmentUnitInfo.UnitId == 100);
            PortfolioInfo portfolio = unit == null ? null : unit.PortfolioList.FirstOrDefault(p => p.PortfolioId == 100);
            PublicFundInfo fund = Fund(text("基金代码")), inFund = Fund(text("转入基金代码"));
            Participant distributor = _store.Table<Participant>().FirstOrDefault(p => p.ParticipantCode == text("销售机构") || p.ParticipantName == text("销售机构"));
            return new O32ContentInfo
            {
                Id = file.ID + "-" + n, RealFileName = file.RealFileName, WorkDay = workDay, OrderCode = text("指令序号"), ExtProductCode = text("产品代码"),
                ProductCode = product == null ? null : product.ProductCode, InvestProductCode = product == null ? null : product.InvestProductCode,
                ProductName = product == null ? text("产品名称") : product.Name, FundCode = text("基金代码"), FundName = fund == null ? null : fund.FundName,
                BusinessCode = code, AppBusinTypeFriendlyName = BusinName(code), ApplicationAmount = number("申请金额"), ApplicationVol = number("申请份额"),
                InFundCode = text("转入基金代码"), InFundName = inFund == null ? null : inFund.FundName,
                DistributorCode2 = distributor == null ? null : distributor.ParticipantCode, DistributorName = distributor == null ? null : distributor.ParticipantName,
                UnitId = unit == null ? 0 : unit.InvestmentUnitInfo.UnitId, UnitCode = unit == null ? null : unit.InvestmentUnitInfo.UnitCode,
                UnitName = unit == null ? null : unit.InvestmentUnitInfo.UnitName, PortfolioId = portfolio == null ? 0 : portfolio.PortfolioId,
                PortfolioCode = portfolio == null ? null : portfolio.PortfolioCode, PortfolioName = portfolio == null ? null : portfolio.PortfolioName,
                TransactionAccountID = portfolio == null ? null : portfolio.TransactionAccountID, VirtualAccountNo = portfolio == null ? null : portfolio.VirtualAccountNo,
                LargeRedemptionFlag = "0", CompanyId = _caller.CompanyId, IsEnabled = 1, CreateTime = DateTime.Now, UpdateTime = DateTime.Now
            };
        }

        #endregion

        #region 分红、默认销售商、扣款指令导出

        /// <summary>
        /// The dividends of the caller's products matching the condition, paged
        /// </summary>
        public ResultInfo<DividendAppSearchResult> GetDividendApp(LoginUser loginUser, DividendSearchCondition option)
        {
            List<DividendApp> rows = _store.Table<DividendApp>().Where(p => ProductOf(p.ProductCode) != null
                && Match(option.ProductCode, p.ProductCode) && Match(option.InvestProductCode, p.ProductID) && Match(option.FundCode, p.FundCode)
                && Match(option.DistributorCode, p.DistributorCode) && Match(option.UnitId, p.UnitId.ToString()) && Match(option.PortfolioId, p.PortfolioId.ToString())
                && (option.StartTime == DateTime.MinValue || p.WorkDay.Date >= option.StartTime.Date) && (option.EndTime == DateTime.MinValue || p.WorkDay.Date <= option.EndTime.Date))
                .OrderByDescending(p => p.WorkDay).ToList();
            PagingEntity paging;
            rows = Page(rows, option.Paging, out paging);
            return new ResultInfo<DividendAppSearchResult>(new DividendAppSearchResult { DividendAppList = rows, PagingInfo = paging }) { TotalCount = paging.DataCount };
        }

        /// <summary>
        /// The dividend method of each holding of the caller's products matching the condition, paged
        /// </summary>
        public ResultInfo<DividendSearchResult> GetDividendMethod(LoginUser loginUser, DividendSearchCondition option)
        {
            List<DividendMethod> rows = _store.Table<Share_Page>().Where(p => ProductOf(p.ProductCode) != null
                && Match(option.ProductCode, p.ProductCode) && Match(option.InvestProductCode, p.InvestProductCode) && Match(option.FundCode, p.FundCode)
                && Match(option.DistributorCode, p.DistributorCode) && Match(option.UnitId, p.UnitId) && Match(option.PortfolioId, p.PortfolioId))
                .Select(p => new DividendMethod
                {
                    FundCode = p.FundCode, FundName = p.FundName, ProductID = p.InvestProductCode, ProductName = p.InvestProductName, DistributorCode = p.DistributorCode,
                    DistributorName = p.DistributorName, DividenMethod = p.DefDividendMethod, TransactionAccountID = p.FundTransactionNo, CustomerNo = p.FundAccountNo,
                    UnitId = int.Parse(p.UnitId), PortfolioId = int.Parse(p.PortfolioId), UnitCode = p.UnitCode, PortfolioCode = p.PortfolioCode,
                    UnitName = p.UnitName, PortfolioName = p.PortfolioName
                }).ToList();
            PagingEntity paging;
            rows = Page(rows, option.Paging, out paging);
            return new ResultInfo<DividendSearchResult>(new DividendSearchResult { DividenMethodList = rows, PagingInfo = paging }) { TotalCount = paging.DataCount };
        }

        /// <summary>
        /// The dividend method of a fund held in a transaction account: the latest one set by a 029 order, else
        /// the holding's; null when neither
        /// </summary>
        public ResultInfo<string> GetDividendMethodByTrade(LoginUser loginUser, string transactionAccountId, string fundCode)
        {
            BusinApp set = _store.Table<BusinApp>().Where(p => p.CompanyId == _caller.CompanyId && p.BusinessCode == "029" && p.TransactionAccountID == transactionAccountId
                && p.FundCode == fundCode && !Dropped(p)).OrderByDescending(p => p.CreateTime).FirstOrDefault();
            Share_Page holding = _store.Table<Share_Page>().FirstOrDefault(p => p.FundTransactionNo == transactionAccountId && p.FundCode == fundCode && ProductOf(p.ProductCode) != null);
            return Results.Ok(set != null ? set.DefDividendMethod : holding == null ? null : holding.DefDividendMethod);
        }

        /// <summary>
        /// Sets the caller's default distributor roll (DistributorRoll's own rules check it)
        /// </summary>
        public ResultInfo<DistributorRoll> ChangeDefaultDistributorSetRoll(LoginUser loginUser, DistributorRoll roll)
        {
            roll.UserNO = _caller.UserNO;
            try
            {
                roll.SetStrategyDistribute();
            }
            catch (Exception ex)
            {
                return new ResultInfo<DistributorRoll> { Succeed = false, Message = ex.Message, CodeMessage = ex.Message };
            }
            if (roll.RollType == "2" && !_store.Table<Participant>().Any(p => p.ParticipantCode == roll.DistributorCode))
            {
                return new ResultInfo<DistributorRoll> { Succeed = false, Message = "销售机构不存在", CodeMessage = "销售机构不存在" };
            }
            List<DistributorRoll> rolls = _store.Table<DistributorRoll>();
            DistributorRoll old = rolls.FirstOrDefault(p => p.UserNO == roll.UserNO);
            roll.CreateTime = old == null ? DateTime.Now : old.CreateTime;
            roll.UpdateTime = DateTime.Now;
            roll.IsEnabled = 1;
            rolls.Remove(old);
            rolls.Add(roll);
            return Results.Ok(Store.Copy(roll));
        }

        public ResultInfo<DistributorRoll> GetDefaultDistributorSetRoll(LoginUser loginUser)
        {
            DistributorRoll roll = Store.Copy(_store.Table<DistributorRoll>().FirstOrDefault(p => p.UserNO == _caller.UserNO && p.IsEnabled == 1));
            if (roll == null)
            {
                return new ResultInfo<DistributorRoll> { Succeed = false, Message = "尚未设置默认销售商分配规则", CodeMessage = "尚未设置默认销售商分配规则" };
            }
            roll.SetStrategyDistributeList();
            return Results.Ok(roll);
        }

        /// <summary>
        /// Counts an export of the company's debit orders (Downloads, IsExport); refused when one is unknown
        /// </summary>
        public ResultInfo<bool> ExportOrderCountAdd(LoginUser loginUser, List<string> debitOrderSerialNoList)
        {
            List<DebitOrder> orders;
            string error = DebitOrders(debitOrderSerialNoList, out orders);
            if (error != null)
            {
                return Results.Fail<bool>(error);
            }
            orders.ForEach(p => { p.Downloads++; p.IsExport = 1; p.UpdateTime = DateTime.Now; });
            return Results.Ok(true);
        }

        /// <summary>
        /// Sends the company's debit orders to the valuation system (recorded as IsSendToYsstech); one sent
        /// already is refused
        /// </summary>
        public ResultInfo<bool> ImportToYsstech(LoginUser loginUser, List<string> debitOrderSerialNoList)
        {
            List<DebitOrder> orders;
            string error = DebitOrders(debitOrderSerialNoList, out orders);
            string sent = orders == null ? "" : string.Join(",", orders.Where(p => p.IsSendToYsstech == 1).Select(p => p.DebitOrderSerialNo));
            if (error != null || sent.Length > 0)
            {
                return Results.Fail<bool>(error ?? string.Format("扣款指令{0}已下发，不能重复下发", sent));
            }
            orders.ForEach(p => { p.IsSendToYsstech = 1; p.UpdateTime = DateTime.Now; });
            return Results.Ok(true);
        }

        private string DebitOrders(List<string> serialNos, out List<DebitOrder> orders)
        {
            orders = _store.Table<DebitOrder>().Where(p => p.CompanyId == _caller.CompanyId && serialNos != null && serialNos.Contains(p.DebitOrderSerialNo)).ToList();
            List<DebitOrder> found = orders;
            string missing = serialNos == null ? "" : string.Join(",", serialNos.Where(p => !found.Any(o => o.DebitOrderSerialNo == p)));
            return serialNos == null || serialNos.Count == 0 ? "请选择扣款指令" : missing.Length > 0 ? string.Format("扣款指令{0}不存在", missing) : null;
        }

        private static bool Match(string wanted, string value)
        {
            return string.IsNullOrEmpty(wanted) || wanted == value;
        }

        private static List<T> Page<T>(List<T> rows, PagingEntity paging, out PagingEntity page)
        {
            page = new PagingEntity { IsNoPaging = paging == null || paging.IsNoPaging || paging.NumInPage <= 0, DataCount = rows.Count };
            if (page.IsNoPaging)
            {
                return rows;
            }
            page.CurrentPageIndex = Math.Max(paging.CurrentPageIndex, 1);
            page.NumInPage = paging.NumInPage;
            return rows.Skip((page.CurrentPageIndex - 1) * page.NumInPage).Take(page.NumInPage).ToList();
        }

        #endregion
    }
}

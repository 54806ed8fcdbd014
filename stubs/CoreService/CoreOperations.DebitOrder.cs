// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. The debit orders of IBusinApply,
// done on the store's table DebitOrder: generated from the audited subscriptions and purchases (BusinApp) of a
// period, added by hand, edited, deleted, and moved through their states (DebitOrderStateEnum): 0 waits for the
// first-level review, 3 for the second-level audit, 1 is normal (passed), 2 refused. Each review or audit is
// recorded as an InvestAppaudit of business code "MOA" (results 1/2 first level, 11/12 second level), keyed by
// the order's application (its serial number for an order added by hand).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.Ysstech;

namespace CoreService
{
    public partial class CoreOperations
    {
        /// <summary>
        /// Application audit states after which the money is due: reviewed, reviewed at the second level, final
        /// </summary>
        private static readonly int[] AuditedStates = { 1, 11, 100 };

        #region IBusinApply: debit orders

        /// <summary>
        /// A debit order for each audited subscription (020, AA) or purchase (022, AO) with an amount, applied in
        /// the period, that has none yet; the count made. The product's account pays the distributor's.
        /// </summary>
        public ResultInfo<int> GenerateDebitOrder(LoginUser loginUser, DateTime startDate, DateTime endDate)
        {
            List<DebitOrder> orders = _store.Table<DebitOrder>();
            List<BusinApp> apps = _store.Table<BusinApp>().Where(p => p.CompanyId == _caller.CompanyId
                && (p.BusinessCode == "020" || p.BusinessCode == "022") && AuditedStates.Contains(p.AuditState) && p.ApplicationAmount > 0
                && (string.IsNullOrEmpty(p.ReturnCode) || p.ReturnCode == "0000")
                && p.TransactionDate.Date >= startDate.Date && p.TransactionDate.Date <= endDate.Date
                && !orders.Any(o => o.InvestAppSheetNo == p.InvestAppSheetNo)).ToList();
            if (apps.Count == 0)
            {
                return Results.Fail<int>("所选时间段内没有需要生成划款指令的已复核申请");
            }
            foreach (BusinApp app in apps)
            {
                string purpose = app.BusinessCode == "020" ? "认购" : "申购";
                orders.Add(new DebitOrder
                {
                    DebitOrderSerialNo = NewDebitOrderSerialNo(),
                    InvestAppSheetNo = app.InvestAppSheetNo,
                    BusinessCode = app.BusinessCode == "020" ? "AA" : "AO",
                    FundCode = app.FundCode,
                    PortfolioAccount = app.PortfolioCode,
                    DebitOrderDate = app.TransactionDate,
                    DateOfTransfe = app.WorkDay,
                    ArrivalDate = app.WorkDay,
                    Beneficiary = app.AccountName2 ?? app.DistributorName,
                    BeneficiaryBank = app.AccountAgency2,
                    BeneficiaryAccount = app.AccountNo2,
                    BeneficiaryBankBranchCode = app.LargePayNum2,
                    DraweeName = app.AccountName ?? app.InvestProductCodeName,
                    DraweeBank = app.AccountAgency,
                    DraweeAccount = app.AccountNo,
                    DraweerPaymentSystemNum = app.LargePayNum,
                    AmountOfAppropriation = app.ApplicationAmount,
                    DebitType = purpose,
                    Purpose = purpose + "款",
                    Remark = app.FundCode + " " + app.FundName,
                    ElectronicMemoInfo = app.InvestAppSheetNo,
                    InvestManagerCode = app.InvestManagerCode,
                    CompanyId = _caller.CompanyId,
                    OrderState = DebitOrderStateEnum.FirstAudit,
                    IsEnabled = 1,
                    CreateTime = DateTime.Now,
                    UpdateTime = DateTime.Now
                });
            }
            return Results.Ok(apps.Count);
        }

        /// <summary>
        /// A debit order entered by hand: a new serial number, waiting for the first-level review
        /// </summary>
        public ResultInfo<DebitOrder> AddDebitOrder(LoginUser loginUser, DebitOrder debitOrder)
        {
            if (debitOrder.AmountOfAppropriation <= 0)
            {
                return Results.Fail<DebitOrder>("划款金额必须大于0");
            }
            debitOrder.DebitOrderSerialNo = NewDebitOrderSerialNo();
            debitOrder.InvestAppSheetNo = null;
            debitOrder.CompanyId = _caller.CompanyId;
            debitOrder.OrderState = DebitOrderStateEnum.FirstAudit;
            debitOrder.IsManual = 1;
            debitOrder.IsEnabled = 1;
            debitOrder.CreateTime = debitOrder.UpdateTime = DateTime.Now;
            _store.Table<DebitOrder>().Add(debitOrder);
            AddDebitOrderAudit(debitOrder, 0);
            return Results.Ok(Store.Copy(debitOrder));
        }

        /// <summary>
        /// Saves the fields of an order not yet reviewed, or refused (which then waits for the review again);
        /// its application, origin and creation stay
        /// </summary>
        public ResultInfo<DebitOrder> EditDebitOrder(LoginUser loginUser, DebitOrder debitOrder)
        {
            List<DebitOrder> orders = _store.Table<DebitOrder>();
            int i = orders.FindIndex(p => p.DebitOrderSerialNo == debitOrder.DebitOrderSerialNo && p.CompanyId == _caller.CompanyId);
            if (i < 0)
            {
                return Results.Fail<DebitOrder>("划款指令不存在");
            }
            DebitOrder stored = orders[i];
            if (stored.OrderState != DebitOrderStateEnum.FirstAudit && stored.OrderState != DebitOrderStateEnum.Reject)
            {
                return Results.Fail<DebitOrder>("该划款指令已复核，不能修改");
            }
            if (debitOrder.AmountOfAppropriation <= 0)
            {
                return Results.Fail<DebitOrder>("划款金额必须大于0");
            }
            debitOrder.InvestAppSheetNo = stored.InvestAppSheetNo;
            debitOrder.BusinessCode = stored.BusinessCode;
            debitOrder.IsManual = stored.IsManual;
            debitOrder.CreateTime = stored.CreateTime;
            debitOrder.CompanyId = stored.CompanyId;
            debitOrder.IsEnabled = stored.IsEnabled;
            debitOrder.OrderState = DebitOrderStateEnum.FirstAudit;
            debitOrder.UpdateTime = DateTime.Now;
            orders[i] = debitOrder;
            return Results.Ok(Store.Copy(debitOrder));
        }

        /// <summary>
        /// Removes an order that has not passed the audit
        /// </summary>
        public ResultInfo<bool> DeleteDebitOrder(LoginUser loginUser, string debitOrderSerialNo)
        {
            DebitOrder order = FindDebitOrder(debitOrderSerialNo);
            if (order == null)
            {
                return Results.Fail<bool>("划款指令不存在");
            }
            if (order.OrderState == DebitOrderStateEnum.Normal)
            {
                return Results.Fail<bool>("该划款指令已审核通过，不能删除");
            }
            _store.Table<DebitOrder>().Remove(order);
            return Results.Ok(true);
        }

        public ResultInfo<DebitOrder> GetDebitOrder(LoginUser loginUser, string debitOrderSerialNo)
        {
            DebitOrder order = FindDebitOrder(debitOrderSerialNo);
            return order == null ? Results.Fail<DebitOrder>("划款指令不存在") : Results.Ok(Store.Copy(order));
        }

        /// <summary>
        /// The company's orders dated in the period, newest first; its end is the day after the last day (Money_Frm_Index)
        /// </summary>
        public ResultInfo<List<DebitOrder>> GetDebitOrderList(LoginUser loginUser, DateTime startDate, DateTime endDate)
        {
            return Results.Ok(DebitOrdersOf(startDate, endDate.AddDays(-1)).Select(Store.Copy).ToList());
        }

        /// <summary>
        /// The orders of the period in that state (any state when it is negative), with who entered, reviewed
        /// and audited the application and the order
        /// </summary>
        public ResultInfo<List<DebitOrderInfo>> GetDebitOrderListByParam(LoginUser loginUser, int orderStatus, DateTime startDate, DateTime endDate)
        {
            return Results.Ok(DebitOrdersOf(startDate, endDate).Where(p => orderStatus < 0 || p.OrderState == orderStatus).Select(DebitOrderInfoOf).ToList());
        }

        /// <summary>
        /// The orders of the period waiting for the review or the audit (for that one when orderStatus names it)
        /// </summary>
        public ResultInfo<List<DebitOrderInfo>> GetReviewAuditDebitOrderList(LoginUser loginUser, int orderStatus, DateTime startDate, DateTime endDate)
        {
            bool one = orderStatus == DebitOrderStateEnum.FirstAudit || orderStatus == DebitOrderStateEnum.SecondAudit;
            return Results.Ok(DebitOrdersOf(startDate, endDate)
                .Where(p => one ? p.OrderState == orderStatus : p.OrderState == DebitOrderStateEnum.FirstAudit || p.OrderState == DebitOrderStateEnum.SecondAudit)
                .Select(DebitOrderInfoOf).ToList());
        }

        /// <summary>
        /// First-level review: passed, the order waits for the audit; refused, it is refused
        /// </summary>
        public ResultInfo<bool> ReviewDebitOrder(LoginUser loginUser, string debitOrderSerialNo, bool pass)
        {
            return Moved(MoveDebitOrders(new List<string> { debitOrderSerialNo }, pass, DebitOrderStateEnum.FirstAudit), true);
        }

        public ResultInfo<int> BatchReviewDebitOrder(LoginUser loginUser, List<string> debitOrderSerialNos, bool pass)
        {
            return Moved(MoveDebitOrders(debitOrderSerialNos, pass, DebitOrderStateEnum.FirstAudit), debitOrderSerialNos.Count);
        }

        /// <summary>
        /// Second-level audit: passed, the order is normal; refused, it is refused
        /// </summary>
        public ResultInfo<bool> AuditDebitOrderV2(LoginUser loginUser, string debitOrderSerialNo, bool pass)
        {
            return Moved(MoveDebitOrders(new List<string> { debitOrderSerialNo }, pass, DebitOrderStateEnum.SecondAudit), true);
        }

        public ResultInfo<int> BatchAuditDebitOrder(LoginUser loginUser, List<string> debitOrderSerialNos, bool pass)
        {
            return Moved(MoveDebitOrders(debitOrderSerialNos, pass, DebitOrderStateEnum.SecondAudit), debitOrderSerialNos.Count);
        }

        /// <summary>
        /// The step the order waits for: the review of an order in state 0, the audit of one in state 3
        /// </summary>
        public ResultInfo<bool> AuditDebitOrder(LoginUser loginUser, string debitOrderSerialNo, bool pass)
        {
            return Moved(MoveDebitOrders(new List<string> { debitOrderSerialNo }, pass, null), true);
        }

        public ResultInfo<int> AuditBatchDebitOrders(LoginUser loginUser, List<string> debitOrderSerialNos, bool pass)
        {
            return Moved(MoveDebitOrders(debitOrderSerialNos, pass, null), debitOrderSerialNos.Count);
        }

        #endregion

        /// <summary>
        /// Reviews (from state 0) or audits (from state 3) all the orders, or none: the message of the first
        /// order missing or in another state than from (than 0 or 3 when from is null), else null
        /// </summary>
        private string MoveDebitOrders(List<string> serialNos, bool pass, int? from)
        {
            if (serialNos == null || serialNos.Count == 0)
            {
                return "请选择划款指令";
            }
            List<DebitOrder> orders = new List<DebitOrder>();
            foreach (string serialNo in serialNos)
            {
                DebitOrder order = FindDebitOrder(serialNo);
                if (order == null)
                {
                    return string.Format("划款指令{0}不存在", serialNo);
                }
                int state = order.OrderState;
                if (from.HasValue ? state != from.Value : state != DebitOrderStateEnum.FirstAudit && state != DebitOrderStateEnum.SecondAudit)
                {
                    return string.Format("划款指令{0}{1}，不能{2}", serialNo, StateText(state), from == DebitOrderStateEnum.SecondAudit ? "审核" : "复核");
                }
                orders.Add(order);
            }
            foreach (DebitOrder order in orders)
            {
                bool first = order.OrderState == DebitOrderStateEnum.FirstAudit;
                order.OrderState = !pass ? DebitOrderStateEnum.Reject : first ? DebitOrderStateEnum.SecondAudit : DebitOrderStateEnum.Normal;
                order.UpdateTime = DateTime.Now;
                AddDebitOrderAudit(order, (pass ? 1 : 2) + (first ? 0 : 10));
            }
            return null;
        }

        private static ResultInfo<T> Moved<T>(string message, T result)
        {
            return message == null ? Results.Ok(result) : Results.Fail<T>(message);
        }

        private static string StateText(int state)
        {
            switch (state)
            {
                case DebitOrderStateEnum.FirstAudit: return "待一级复核";
                case DebitOrderStateEnum.SecondAudit: return "待二级复核";
                case DebitOrderStateEnum.Normal: return "已审核通过";
                case DebitOrderStateEnum.Reject: return "已复核拒绝";
                default: return "状态未知";
            }
        }

        private void AddDebitOrderAudit(DebitOrder order, int result)
        {
            List<InvestAppaudit> audits = _store.Table<InvestAppaudit>();
            UserSimInfo user = _store.Table<UserSimInfo>().FirstOrDefault(p => p.UserNo == _caller.UserNO);
            audits.Add(new InvestAppaudit
            {
                ID = audits.Count == 0 ? 1 : audits.Max(p => p.ID) + 1,
                BusinessCode = BusinCodeEnum.MoneyOrderAudit,
                InvestAppSheetNo = order.InvestAppSheetNo ?? order.DebitOrderSerialNo,
                UserID = _caller.UserNO,
                UserName = user != null ? user.UserName : _caller.LoginName,
                AuditResult = result,
                IsEnabled = 1,
                CreateTime = DateTime.Now,
                UpdateTime = DateTime.Now
            });
        }

        private DebitOrder FindDebitOrder(string serialNo)
        {
            return _store.Table<DebitOrder>().FirstOrDefault(p => p.DebitOrderSerialNo == serialNo && p.CompanyId == _caller.CompanyId);
        }

        private IEnumerable<DebitOrder> DebitOrdersOf(DateTime startDate, DateTime endDate)
        {
            return _store.Table<DebitOrder>()
                .Where(p => p.CompanyId == _caller.CompanyId && p.DebitOrderDate.Date >= startDate.Date && p.DebitOrderDate.Date <= endDate.Date)
                .OrderByDescending(p => p.DebitOrderDate).ThenByDescending(p => p.DebitOrderSerialNo);
        }

        private string NewDebitOrderSerialNo()
        {
            List<DebitOrder> orders = _store.Table<DebitOrder>();
            string serialNo;
            int n = orders.Count;
            do
            {
                serialNo = "DO" + (++n).ToString("D6");
            }
            while (orders.Any(p => p.DebitOrderSerialNo == serialNo));
            return serialNo;
        }

        /// <summary>
        /// The order with the names from the audits of its application (entered 0/8/100, reviewed 1/6/2, else
        /// audited) and of the order ("MOA": entered 0, reviewed 1/2, audited 11/12), the latest of each
        /// </summary>
        private DebitOrderInfo DebitOrderInfoOf(DebitOrder order)
        {
            DebitOrderInfo info = JToken.FromObject(order).ToObject<DebitOrderInfo>();
            string key = order.InvestAppSheetNo ?? order.DebitOrderSerialNo;
            foreach (InvestAppaudit audit in _store.Table<InvestAppaudit>().Where(p => p.InvestAppSheetNo == key && p.BusinessCode != "099").OrderBy(p => p.CreateTime))
            {
                int result = (int)audit.AuditResult;
                if (audit.BusinessCode == BusinCodeEnum.MoneyOrderAudit)
                {
                    if (result == 0 && info.Operator == null) info.Operator = audit.UserName;
                    if (result == 1 || result == 2) info.FirstAduit = audit.UserName;
                    if (result == 11 || result == 12) info.SecondAduit = audit.UserName;
                }
                else if (result == 0 || result == 8 || result == 100)
                {
                    info.Operator = audit.UserName;
                }
                else if (result == 1 || result == 6 || result == 2)
                {
                    info.TradeFirstAduit = audit.UserName;
                }
                else
                {
                    info.TradeSecondAduit = audit.UserName;
                }
            }
            return info;
        }
    }
}

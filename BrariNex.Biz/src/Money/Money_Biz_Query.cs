/*
 * Turns calls on the debit order service behind BaseBiz._iBusinApply into results for the page:
 * listing, reading, creating or editing, deleting, exporting, generating and reviewing orders.
 * Each public method first builds a LogTrigger from the login info and its arguments, then makes
 * one service call, or two for the list, and sets result, data and message from the reply.
 * ConvertData turns a service DebitOrder into the page entity, and GetOrderState gives it its
 * state label. UpdateDebitOrder does the same mapping the other way, so a field added to one side
 * usually needs adding to the other. The list method also joins audit records to each order to
 * fill in the operator and reviewer names.
 */
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity.Money;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using System.Linq;
using DebitOrder = ObvaRia.Business.Entity.Ysstech.DebitOrder;

namespace BrariNex.Biz.Money
{
    /// <summary>
    /// Thin wrappers over BaseBiz._iBusinApply: each call is logged on entry, and on success or
    /// failure a PageResultInfo with result 1 or 0 is returned; exceptions are logged and mapped
    /// through ErrorMapping instead of propagating.
    /// </summary>
    public class Money_Biz_Query
    {
        /// <summary>
        /// 获取指令列表
        /// </summary>
        public static PageResultInfo<List<Money_Ent_Query_DebitOrder>> GetDebitOrderList(LoginUser loginUser, DateTime StartDate, DateTime EndDate)
        {
            // Declared outside the try so that finally can reach it; the mapped result that the
            // catch returns is a different object.
            var resultInfo = new PageResultInfo<List<Money_Ent_Query_DebitOrder>>();
            LogTrigger log = null;
            var methodName = "GetDebitOrderList";
            try
            {
                var lstOrderResult = new List<Money_Ent_Query_DebitOrder>();
                // The logger is built inside the try, so if building it throws, log stays null and
                // finally writes no info log, while the catch still writes the error log.
                log = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), StartDate, EndDate });
                // The date range is passed on as given; this method does not check that StartDate
                // comes before EndDate.
                var orders = BaseBiz._iBusinApply.GetDebitOrderList(loginUser, StartDate, EndDate);
                // Only a non-null, successful reply with a non-null Result counts; an empty order
                // list gives result 1 with an empty data list.
                if (orders != null && orders.Succeed && orders.Result != null)
                {
                    // Audits for every listed order are fetched in one call and matched per order
                    // below, rather than one call per order.
                    var appAudits = BaseBiz._iBusinApply.GetInvestAppauditList(loginUser, orders.Result.Select(o => o.InvestAppSheetNo).ToList());
                    // Starting from an empty list lets the per-order Where below run even when the
                    // audit lookup returns nothing.
                    var datas = new List<InvestAppaudit>();
                    // An empty or failed audit lookup still lists the orders, just without
                    // operator or reviewer names.
                    if (appAudits != null && appAudits.Result != null && appAudits.Result.Count > 0)
                    {
                        // Only the presence and count of the audit Result are checked here, so a
                        // non-empty Result is used as returned.
                        datas = appAudits.Result;
                    }
                    foreach (var order in orders.Result)
                    {
                        // Audits are matched by exact InvestAppSheetNo equality and scanned once
                        // per order; for example 3 orders and 10 audits take 30 comparisons.
                        var audits = datas.Where(o => o.InvestAppSheetNo == order.InvestAppSheetNo).ToList();
                        // A fresh entity per order keeps names from one order from carrying over
                        // to the next.
                        var item = new Money_Ent_Query_DebitOrder();
                        // Conversion runs before the audit names are set, and ConvertData does not
                        // touch the operator or reviewer fields, so the names below are not
                        // overwritten.
                        ConvertData(item, order);
                        // ToList never returns null, so in practice the count alone decides
                        // whether names are filled.
                        if (audits != null && audits.Count > 0)
                        {
                            // Audits are taken oldest first, so when several records match the
                            // same role, the latest one's user name wins.
                            foreach (var audit in audits.Where(p => p.BusinessCode != "099" && p.BusinessCode != "MOA").OrderBy(p => p.CreateTime))
                            {
                                // AuditResult is compared through ToString, so these codes match
                                // its printed form; a code in none of the first two groups lands
                                // in TradeSecondAduit.
                                if (audit.AuditResult.ToString() == "0" || audit.AuditResult.ToString() == "8" || audit.AuditResult.ToString() == "100")
                                {
                                    // Example: result 0 records by user A at 09:00 and by user B
                                    // at 10:00 leave Operator as B, because the later one is
                                    // applied last.
                                    item.Operator = audit.UserName;
                                }
                                else if (audit.AuditResult.ToString() == "1" || audit.AuditResult.ToString() == "6" || audit.AuditResult.ToString() == "2")
                                {
                                    // Codes 1, 6 and 2 on non-MOA records fill the first trade
                                    // review; the same codes on MOA records fill FirstAduit in the
                                    // second loop.
                                    item.TradeFirstAduit = audit.UserName;
                                }
                                else
                                {
                                    // Any code outside 0, 8, 100, 1, 6 and 2 lands here, including
                                    // 11, 16 and 12, which on MOA records mean the second review.
                                    item.TradeSecondAduit = audit.UserName;
                                }
                            }
                            // MOA records fill only FirstAduit and SecondAduit; any other result
                            // code on them is ignored.
                            foreach (var audit in audits.Where(p => p.BusinessCode == "MOA").OrderBy(p => p.CreateTime))
                            {
                                if (audit.AuditResult.ToString() == "1" || audit.AuditResult.ToString() == "6" || audit.AuditResult.ToString() == "2")
                                {
                                    // The MOA loop runs after the first and writes other fields,
                                    // so its results never overwrite the trade review names.
                                    item.FirstAduit = audit.UserName;
                                }
                                else if (audit.AuditResult.ToString() == "11" || audit.AuditResult.ToString() == "16" || audit.AuditResult.ToString() == "12")
                                {
                                    // An MOA record with a code outside both groups sets nothing.
                                    item.SecondAduit = audit.UserName;
                                }
                            }
                        }
                        // Orders keep the order the service returned them in; they are not sorted
                        // here.
                        lstOrderResult.Add(item);
                    }
                    // Data is set only on this path; on failure it stays at its default.
                    resultInfo.data = lstOrderResult;
                    resultInfo.result = ResultType.Succeed;
                }
                else
                {
                    // On failure data is left unset and only result and message are filled.
                    resultInfo.result = ResultType.Fail;
                    // The service message is preferred; the fixed text is used only when it is
                    // null or whitespace.
                    if (orders != null) resultInfo.message = orders.Message;
                    // Example: a reply whose Message is "" or spaces falls back to the fixed text.
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                        resultInfo.message = "获取指令失败";
                }
                // The return value is fixed before finally runs, so the info log sees this same
                // object.
                return resultInfo;
            }
            catch (Exception ex)
            {
                // The error log gets the same arguments as the entry log, so the two can be
                // matched.
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), StartDate, EndDate });
                return ErrorMapping.GetResultInfoByException<List<Money_Ent_Query_DebitOrder>>(ex);
            }
            finally
            {
                // The info log is written in finally, so it runs after every return path; when the
                // catch returns a mapped result, it still logs resultInfo as left in the try
                // block.
                if (log != null)
                    log.WriteInfoLog(resultInfo);
            }
        }

        /// <summary>
        /// 获取指定指令
        /// </summary>
        /// <param name="loginUser">登陆人</param>
        public static PageResultInfo<Money_Ent_Query_DebitOrder> GetDebitOrder(LoginUser loginUser, string DebitOrderSerialNo)
        {
            var resultInfo = new PageResultInfo<Money_Ent_Query_DebitOrder>();
            LogTrigger log = null;
            var methodName = "GetDebitOrder";
            try
            {
                // Despite its name this holds a single order, and it is attached as data only when
                // the reply succeeds.
                var lstOrderResult = new Money_Ent_Query_DebitOrder();
                log = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), DebitOrderSerialNo });
                var orders = BaseBiz._iBusinApply.GetDebitOrder(loginUser, DebitOrderSerialNo);
                // A reply that succeeds but has a null Result is treated as a failure with the
                // fixed message.
                if (orders != null && orders.Succeed && orders.Result != null)
                {
                    ConvertData(lstOrderResult, orders.Result);
                    resultInfo.data = lstOrderResult;
                    resultInfo.result = ResultType.Succeed;
                }
                else
                {
                    resultInfo.result = ResultType.Fail;
                    // A null reply leaves the message empty, so the fixed text is used.
                    if (orders != null) resultInfo.message = orders.Message;
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                        resultInfo.message = "获取指令失败";
                }
                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), DebitOrderSerialNo });
                return ErrorMapping.GetResultInfoByException<Money_Ent_Query_DebitOrder>(ex);
            }
            finally
            {
                if (log != null)
                    log.WriteInfoLog(resultInfo);
            }
        }

        /// <summary>
        /// 删除指令
        /// </summary>
        public static PageResultInfo<bool> DeleteDebitOrder(LoginUser loginUser, string DebitOrderSerialNo)
        {
            var resultInfo = new PageResultInfo<bool>();
            LogTrigger log = null;
            var methodName = "DeleteDebitOrder";
            try
            {
                log = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), DebitOrderSerialNo });
                var delete = BaseBiz._iBusinApply.DeleteDebitOrder(loginUser, DebitOrderSerialNo);
                // The reply must carry Result true as well; a successful reply with Result false
                // counts as a failure.
                if (delete != null && delete.Succeed && delete.Result)
                {
                    resultInfo.data = true;
                    resultInfo.result = ResultType.Succeed;
                }
                else
                {
                    // data is set to false explicitly, so callers can read either data or result.
                    resultInfo.data = false;
                    resultInfo.result = ResultType.Fail;
                    if (delete != null) resultInfo.message = delete.Message;
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                        resultInfo.message = "删除指令失败";
                }
                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), DebitOrderSerialNo });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                    log.WriteInfoLog(resultInfo);
            }
        }

        /// <summary>
        /// 修改指令信息
        /// </summary>
        /// <param name="param">修改参数</param>
        public static PageResultInfo<bool> UpdateDebitOrder(LoginUser loginUser, Money_Ent_Query_DebitOrder param)
        {
            // UpdateType "0" creates a new order, "1" edits by loading the stored order first, and
            // any other value edits starting from a blank model.
            var resultInfo = new PageResultInfo<bool>();
            LogTrigger log = null;
            var methodName = "UpdateDebitOrder";
            try
            {
                ResultInfo<DebitOrder> modify = null;
                log = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), param });
                // For UpdateType "0" and any value other than "1", the model starts blank, so
                // every field not set below keeps its type default.
                DebitOrder model = new DebitOrder();
                // Equals throws if UpdateType is null; the catch then maps that to an error
                // result.
                if (param.UpdateType.Equals("1"))
                {
                    // Loading the stored order first keeps fields this method does not set, such
                    // as state and CreateTime; a failed lookup gives a null Result, which throws
                    // on the next line.
                    model = BaseBiz._iBusinApply.GetDebitOrder(loginUser, param.DebitOrderSerialNo).Result;
                }
                // The serial number comes from the caller in every mode, including creation.
                model.DebitOrderSerialNo = param.DebitOrderSerialNo;
                // The page's GroupAccount becomes PortfolioAccount, the reverse of the mapping in
                // ConvertData.
                model.PortfolioAccount = param.GroupAccount;
                // Empty date strings become DateTime.MinValue, which ConvertData later formats as
                // "0001-01-01".
                model.DebitOrderDate = string.IsNullOrEmpty(param.OrderDate) ? DateTime.MinValue : Convert.ToDateTime(param.OrderDate);
                // Convert.ToDateTime parses with the current culture and throws on text it cannot
                // parse; the catch maps that to an error result.
                model.DateOfTransfe = string.IsNullOrEmpty(param.TransferMoneyDate) ? DateTime.MinValue : Convert.ToDateTime(param.TransferMoneyDate);
                // Payee fields map to Beneficiary fields and payer fields map to Drawee fields,
                // matching ConvertData in reverse.
                model.Beneficiary = param.Payee;
                model.BeneficiaryBank = param.PayeeBank;
                model.BeneficiaryAccount = param.PayeeAccount;
                // Convert.ToDecimal gives 0 for a null amount and throws on text it cannot parse.
                model.AmountOfAppropriation = Convert.ToDecimal(param.TransferMoneyAmount);
                model.Purpose = param.Purpose;
                model.Remark = param.Remark;
                model.DebitType = param.TransferMoneyType;
                model.ElectronicMemoInfo = param.ERemark;
                model.DraweeName = param.Payer;
                model.DraweeBank = param.PayerBank;
                model.DraweeAccount = param.PayerAccount;
                // The payee large-payment number is stored as BeneficiaryBankBranchCode.
                model.BeneficiaryBankBranchCode = param.PayeeLargePaySeriNo;
                // An empty arrival date also becomes DateTime.MinValue.
                model.ArrivalDate = string.IsNullOrEmpty(param.ToAccountDate) ? DateTime.MinValue : Convert.ToDateTime(param.ToAccountDate);
                model.DraweerPaymentSystemNum = param.PayerPaySystermNo;
                // UpdateTime is taken from the local clock on every save, whatever the mode.
                model.UpdateTime = DateTime.Now;
                // Only "0" creates; "1" and every other value go to EditDebitOrder.
                if (param.UpdateType.Equals("0"))
                {
                    // CreateTime is set only on creation, so an edit of type "1" keeps the loaded
                    // value.
                    model.CreateTime = DateTime.Now;
                    modify = BaseBiz._iBusinApply.AddDebitOrder(loginUser, model);
                }
                else
                {
                    modify = BaseBiz._iBusinApply.EditDebitOrder(loginUser, model);
                }
                // A successful reply with a null DebitOrder still counts as a failure.
                if (modify != null && modify.Succeed && modify.Result != null)
                {
                    resultInfo.data = true;
                    resultInfo.result = ResultType.Succeed;

                }
                else
                {
                    resultInfo.data = false;
                    resultInfo.result = ResultType.Fail;
                    if (modify != null) resultInfo.message = modify.Message;
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                        resultInfo.message = "更新指令失败";
                }
                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), param });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                    log.WriteInfoLog(resultInfo);
            }

        }

        /// <summary>
        /// 将指令导出至赢时胜系统
        /// </summary>
        public static PageResultInfo<bool> ImportToYsstech(LoginUser loginUser, List<string> debitOrderSerialNoList)
        {
            var resultInfo = new PageResultInfo<bool>();
            LogTrigger log = null;
            var methodName = "ImportToYsstech";
            try
            {
                log = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), debitOrderSerialNoList });
                // The whole list goes in one call, so from here the export either succeeds or
                // fails as a whole; a null or empty list is passed on as given.
                var result = BaseBiz._iBusinApply.ImportToYsstech(loginUser, debitOrderSerialNoList);
                if (result != null && result.Succeed && result.Result)
                {
                    resultInfo.data = true;
                    resultInfo.result = ResultType.Succeed;
                }
                else
                {
                    resultInfo.data = false;
                    resultInfo.result = ResultType.Fail;
                    if (result != null) resultInfo.message = result.Message;
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                        resultInfo.message = "导出到赢时胜系统失败";
                }
                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), debitOrderSerialNoList });
                return ErrorMapping.GetResultInfoByException<bool>(ex);
            }
            finally
            {
                if (log != null)
                    log.WriteInfoLog(resultInfo);
            }
        }

        /// <summary>
        /// 生成转款指令
        /// </summary>
        public static PageResultInfo<int> GenerateDebitOrder(LoginUser loginUser, DateTime StartDate, DateTime EndDate)
        {
            var resultInfo = new PageResultInfo<int>();
            LogTrigger log = null;
            var methodName = "GenerateDebitOrder";
            try
            {
                log = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), StartDate, EndDate });
                var result = BaseBiz._iBusinApply.GenerateDebitOrder(loginUser, StartDate, EndDate);
                // Result is not checked here; whatever integer the service returns becomes data.
                if (result != null && result.Succeed)
                {
                    resultInfo.data = result.Result;
                    resultInfo.result = ResultType.Succeed;
                }
                else
                {
                    // On failure data keeps its default of 0.
                    resultInfo.result = ResultType.Fail;
                    if (result != null) resultInfo.message = result.Message;
                    if (string.IsNullOrWhiteSpace(resultInfo.message))
                        resultInfo.message = "生成指令失败";
                }
                return resultInfo;
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { PublicHelper.TranOutLoginInfo(loginUser), StartDate, EndDate });
                return ErrorMapping.GetResultInfoByException<int>(ex);
            }
            finally
            {
                if (log != null)
                    log.WriteInfoLog(resultInfo);
            }
        }

        /// <summary>
        /// 复核转款指令
        /// </summary>
        /// <param name="debitOrderSerialNos">指令编号list</param>
        /// <param name="pass">是否复核通过</param>
        public static ResultInfo<int> AuditBatchDebitOrders(LoginUser loginUser, List<string> debitOrderSerialNos, bool pass)
        {
            // This instance is only what finally logs; the service result is returned directly and
            // is not logged.
            ResultInfo<int> resultInfo = new ResultInfo<int> { Succeed = false };
            LogTrigger log = null;
            var methodName = "AuditBatchDebitOrders";

            try
            {
                log = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), debitOrderSerialNos, pass });
                // The service reply is returned without checks, so a null reply reaches the caller
                // as null.
                return BaseBiz._iBusinApply.AuditBatchDebitOrders(loginUser, debitOrderSerialNos, pass);
            }
            catch (Exception ex)
            {
                // Unlike the other methods, the login info is left out of the error log here.
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { debitOrderSerialNos, pass });
                // Returns a ResultInfo through GetErroResultInfo, unlike the page methods, which
                // use GetResultInfoByException.
                return ErrorMapping.GetErroResultInfo<int>(ex);
            }
            finally
            {
                if (log != null)
                    log.WriteInfoLog(resultInfo);
            }
        }

        /// <summary> 
        /// 单条复核
        /// </summary>
        public static ResultInfo<bool> AuditDebitOrder(LoginUser loginUser, string debitOrderSerialNo, bool pass)
        {
            // Overwritten by the service reply below, so finally logs the reply, or null when the
            // service returned null.
            ResultInfo<bool> resultInfo = new ResultInfo<bool> { Succeed = false };
            LogTrigger log = null;
            var methodName = "AuditDebitOrder";

            try
            {
                log = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), debitOrderSerialNo, pass });
                // Unlike the batch version, a null reply is not returned as is.
                resultInfo = BaseBiz._iBusinApply.AuditDebitOrder(loginUser, debitOrderSerialNo, pass);
                // A null service reply falls through to the generic failure result after finally
                // has run.
                if (resultInfo != null) return resultInfo;
            }
            catch (Exception ex)
            {
                // The returned error result replaces the failure built after finally.
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { debitOrderSerialNo, pass });
                return ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (log != null)
                    log.WriteInfoLog(resultInfo);
            }

            // Reached only when the service returned null; a new failure result is built here in
            // its place.
            resultInfo = new ResultInfo<bool>();
            // Result and Succeed are both false, so callers that check either one see a failure.
            resultInfo.Result = false;
            resultInfo.Succeed = false;
            resultInfo.Message = "网络不给力";
            return resultInfo;
        }

        /// <summary>
        /// 合同转款指令导出至赢时胜系统时调用
        /// </summary>
        public static ResultInfo<bool> HasAuditDebitTipByExporting(LoginUser loginUser, List<string> debitOrderSerialNoList)
        {
            // Despite the name, this calls ExportOrderCountAdd; the returned result is not the one
            // logged in finally.
            var resultInfo = new ResultInfo<bool>();
            LogTrigger log = null;
            var methodName = "HasAuditDebitTipByExporting";

            try
            {
                log = new LogTrigger(methodName, new object[] { PublicHelper.TranOutLoginInfo(loginUser), debitOrderSerialNoList });
                // The service reply is returned as is; the resultInfo created above is left
                // unchanged.
                return BaseBiz._iBusinApply.ExportOrderCountAdd(loginUser, debitOrderSerialNoList);
            }
            catch (Exception ex)
            {
                // Only the serial numbers are logged on error; the login info is left out.
                LogTrigger.WriteErrorLog(methodName, ex, new object[] { debitOrderSerialNoList });
                return ErrorMapping.GetErroResultInfo<bool>(ex);
            }
            finally
            {
                if (log != null)
                    log.WriteInfoLog(resultInfo);
            }
        }

        /// <summary>
        /// Dates are written as yyyy-MM-dd and the amount with two decimals, e.g. 1234.5 becomes
        /// "1234.50".
        /// </summary>
        private static void ConvertData(Money_Ent_Query_DebitOrder item, DebitOrder order)
        {
            item.DebitOrderSerialNo = order.DebitOrderSerialNo;
            item.GroupAccount = order.PortfolioAccount;
            // DateTime.MinValue from an empty input date shows as "0001-01-01".
            item.OrderDate = order.DebitOrderDate.ToString("yyyy-MM-dd");
            item.TransferMoneyDate = order.DateOfTransfe.ToString("yyyy-MM-dd");
            item.Payee = order.Beneficiary;
            item.PayeeBank = order.BeneficiaryBank;
            item.PayeeAccount = order.BeneficiaryAccount;
            // "f2" rounds to two places and uses the current culture's decimal separator; for
            // example 1234.567 becomes "1234.57".
            item.TransferMoneyAmount = order.AmountOfAppropriation.ToString("f2");
            item.Purpose = order.Purpose;
            item.PayeeLargePaySeriNo = order.BeneficiaryBankBranchCode;
            item.TransferMoneyType = order.DebitType;
            item.Remark = order.Remark;
            item.ERemark = order.ElectronicMemoInfo;
            item.Payer = order.DraweeName;
            item.PayerBank = order.DraweeBank;
            item.PayerAccount = order.DraweeAccount;
            // The arrival date is formatted the same way as the two dates above.
            item.ToAccountDate = order.ArrivalDate.ToString("yyyy-MM-dd");
            item.PayerPaySystermNo = order.DraweerPaymentSystemNum;
            item.InvestAppSheetNo = order.InvestAppSheetNo;
            // The numeric state is replaced by a label, and unknown codes give an empty string.
            item.OrderState = GetOrderState(order.OrderState);
            // IsManual and Downloads are copied without change.
            item.IsManual = order.IsManual;
            item.Downloads = order.Downloads;
        }

        /// <summary>
        /// Unknown state codes map to an empty string rather than raising an error.
        /// </summary>
        private static string GetOrderState(int orderState)
        {
            // "{0:0}" prints the integer as plain digits; for example 3 gives "3" and -1 gives
            // "-1", which falls to the default.
            var result = string.Format("{0:0}", orderState);
            switch (result)
            {
                case "1": return "正常";
                case "2": return "复核拒绝";
                // State 0 is awaiting the first review and 3 the second, so the codes are not in
                // workflow order.
                case "0": return "待一级复核";
                case "3": return "待二级复核";
                // Any code other than 0 to 3 shows a blank state on the page.
                default: return "";
            }
        }
    }
}

/*
 * Serves the screens for fund-transfer (debit) orders: listing, reading, creating, editing,
 * deleting, generating, exporting and two-level review, each as a static method over the shared
 * BaseBiz._iBusinApply service. Reads and writes translate between the service's DebitOrder
 * records and the page entity Money_Ent_Query_DebitOrder, whose dates and amount are strings,
 * through the private ConvertData overloads and GetOrderState. Six methods wrap the reply in a
 * PageResultInfo and treat a call as successful only when the reply is non-null, marked Succeed
 * and, where checked, carries a usable Result, filling in a fixed message otherwise. The three
 * audit and export-tip methods hand back the service's ResultInfo directly. Each call is logged
 * through LogTrigger, and exceptions become failed results through ErrorMapping.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.Ysstech;
using BraleVo.LogManager;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using ObvaRia.Business.Entity.PageEntity.CheckOperateInfo;
using BrariNex.BusinessLogic.TradeManager.Entity;
using BrariNex.Utility;
using WCF = ObvaRia.Business.Entity.WCF;

namespace BrariNex.BusinessLogic.TradeManager.Biz
{
    /// <summary>
    /// 资金类指令
    /// </summary>
    public class Money_Biz_Query
    {
        /// <summary>
        /// 资金类指令列表
        /// </summary>
        public static PageResultInfo<List<Money_Ent_Query_DebitOrder>> GetDebitOrderList(LoginUser loginUser, int orderStatus, DateTime StartDate, DateTime EndDate, bool isReviewAuditForm)
        {
            var result = new PageResultInfo<List<Money_Ent_Query_DebitOrder>>();

            LogTrigger _LogTrigger = null;
            string operateName = "GetDebitOrderList";
            try
            {
                // Filled only on the success path; on failure result.data stays at its default.
                var list = new List<Money_Ent_Query_DebitOrder>();

                // Each LogTrigger built in this file logs the user through
                // PublicHelper.TranOutLoginInfo rather than the raw LoginUser object.
                _LogTrigger = new LogTrigger(operateName, PublicHelper.TranOutLoginInfo(loginUser), StartDate, EndDate);
                //调用业务方法
                WCF.ResultInfo<List<DebitOrderInfo>> resultInfo = null;
                // true calls GetReviewAuditDebitOrderList and false calls
                // GetDebitOrderListByParam, both with the same status and date arguments and both
                // returning DebitOrderInfo, so the same conversion follows either way.
                if (isReviewAuditForm)
                {
                    resultInfo = BaseBiz._iBusinApply.GetReviewAuditDebitOrderList(loginUser, orderStatus, StartDate, EndDate);
                }
                else
                {
                    resultInfo = BaseBiz._iBusinApply.GetDebitOrderListByParam(loginUser, orderStatus, StartDate, EndDate);
                }
                // A reply with an empty Result list still counts as success and yields an empty
                // data list; only a null reply, a false Succeed or a null Result fails.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    foreach (var debitOrder in resultInfo.Result)
                    {
                        var item = new Money_Ent_Query_DebitOrder();
                        // debitOrder is typed DebitOrderInfo, so the overload that also copies the
                        // operator and audit fields is chosen.
                        ConvertData(item, debitOrder);
                        list.Add(item);
                    }

                    result.data = list;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    // Falls back to a fixed message when the service supplied none, which includes
                    // the case where the reply itself was null.
                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取指令失败";
                    }
                }
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, PublicHelper.TranOutLoginInfo(loginUser), StartDate, EndDate);
                // The exception result is returned from the catch, and the finally block still
                // runs after it.
                return ErrorMapping.GetResultInfoByException<List<Money_Ent_Query_DebitOrder>>(err);
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 获取单个指令
        /// </summary>
        public static PageResultInfo<Money_Ent_Query_DebitOrder> GetDebitOrder(LoginUser loginUser, string DebitOrderSerialNo)
        {
            var result = new PageResultInfo<Money_Ent_Query_DebitOrder>();

            LogTrigger _LogTrigger = null;
            string operateName = "GetDebitOrder";
            try
            {
                var item = new Money_Ent_Query_DebitOrder();

                _LogTrigger = new LogTrigger(operateName, PublicHelper.TranOutLoginInfo(loginUser), DebitOrderSerialNo);
                //调用业务方法
                WCF.ResultInfo<DebitOrder> resultInfo = BaseBiz._iBusinApply.GetDebitOrder(loginUser, DebitOrderSerialNo);
                // The page item is filled only when all three conditions hold; otherwise data is
                // left unset.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    ConvertData(item, resultInfo.Result);

                    result.data = item;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "获取指令失败";
                    }
                }
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, PublicHelper.TranOutLoginInfo(loginUser), DebitOrderSerialNo);
                return ErrorMapping.GetResultInfoByException<Money_Ent_Query_DebitOrder>(err);
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 删除指令
        /// </summary>
        public static PageResultInfo<bool> DeleteDebitOrder(LoginUser loginUser, string DebitOrderSerialNo)
        {
            var result = new PageResultInfo<bool>();

            LogTrigger _LogTrigger = null;
            string operateName = "DeleteDebitOrder";
            try
            {
                _LogTrigger = new LogTrigger(operateName, PublicHelper.TranOutLoginInfo(loginUser), DebitOrderSerialNo);
                //调用业务方法
                WCF.ResultInfo<bool> resultInfo = BaseBiz._iBusinApply.DeleteDebitOrder(loginUser, DebitOrderSerialNo);
                // Succeed alone is not enough here: a reply with Succeed true but Result false is
                // still reported as a failed delete.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "删除指令失败";
                    }
                }
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, PublicHelper.TranOutLoginInfo(loginUser), DebitOrderSerialNo);
                return ErrorMapping.GetResultInfoByException<bool>(err);
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 创建,修改指令
        /// </summary>
        public static PageResultInfo<bool> UpdateDebitOrder(LoginUser loginUser, Money_Ent_Query_DebitOrder param)
        {
            var result = new PageResultInfo<bool>();

            LogTrigger _LogTrigger = null;
            string operateName = "UpdateDebitOrder";
            try
            {
                WCF.ResultInfo<DebitOrder> resultInfo = null;
                _LogTrigger = new LogTrigger(operateName, PublicHelper.TranOutLoginInfo(loginUser), param);
                //调用业务方法

                DebitOrder info = new DebitOrder();

                // UpdateType "1" starts from the stored order, so fields this method does not set
                // keep their saved values; any other value starts from a blank DebitOrder. A null
                // UpdateType makes Equals throw, and a null reply or a null Result from
                // GetDebitOrder makes the field assignments below throw; all of these end in the
                // catch.
                if (param.UpdateType.Equals("1"))
                {
                    info = BaseBiz._iBusinApply.GetDebitOrder(loginUser, param.DebitOrderSerialNo).Result;
                }

                info.DebitOrderSerialNo = param.DebitOrderSerialNo;
                info.PortfolioAccount = param.GroupAccount;
                // A null or empty date string becomes DateTime.MinValue; other text goes through
                // Convert.ToDateTime with the current culture, and unparsable text throws
                // FormatException into the catch. ConvertData later renders MinValue as
                // "0001-01-01", so an empty date does not read back as empty.
                info.DebitOrderDate = string.IsNullOrEmpty(param.OrderDate) ? DateTime.MinValue : Convert.ToDateTime(param.OrderDate);
                info.DateOfTransfe = string.IsNullOrEmpty(param.TransferMoneyDate) ? DateTime.MinValue : Convert.ToDateTime(param.TransferMoneyDate);
                info.Beneficiary = param.Payee;
                info.BeneficiaryBank = param.PayeeBank;
                info.BeneficiaryAccount = param.PayeeAccount;
                // Convert.ToDecimal turns a null string into 0 but throws on an empty one;
                // "1234.5" becomes 1234.5m here and reads back through ConvertData as "1234.50".
                info.AmountOfAppropriation = Convert.ToDecimal(param.TransferMoneyAmount);
                info.Purpose = param.Purpose;
                info.Remark = param.Remark;
                info.DebitType = param.TransferMoneyType;
                info.ElectronicMemoInfo = param.ERemark;
                info.DraweeName = param.Payer;
                info.DraweeBank = param.PayerBank;
                info.DraweeAccount = param.PayerAccount;
                info.BeneficiaryBankBranchCode = param.PayeeLargePaySeriNo;
                info.ArrivalDate = string.IsNullOrEmpty(param.ToAccountDate) ? DateTime.MinValue : Convert.ToDateTime(param.ToAccountDate);
                info.DraweerPaymentSystemNum = param.PayerPaySystermNo;
                // UpdateTime is stamped on both create and edit, while CreateTime is set only on
                // create, so an edit that loaded the stored order keeps its original creation
                // time.
                info.UpdateTime = DateTime.Now;

                // Only "0" creates; every other value is sent to EditDebitOrder.
                if (param.UpdateType.Equals("0"))
                {
                    info.CreateTime = DateTime.Now;
                    resultInfo = BaseBiz._iBusinApply.AddDebitOrder(loginUser, info);
                }
                else
                {
                    resultInfo = BaseBiz._iBusinApply.EditDebitOrder(loginUser, info);
                }
                // Both add and edit must return the saved DebitOrder to count as success; its
                // contents are not copied back, only a true flag is reported.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result != null)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "更新指令失败";
                    }
                }
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, PublicHelper.TranOutLoginInfo(loginUser), param);
                return ErrorMapping.GetResultInfoByException<bool>(err);
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 导出到赢时胜
        /// </summary>
        public static PageResultInfo<bool> ImportToYsstech(LoginUser loginUser, List<string> debitOrderSerialNoList)
        {
            // The serial numbers are passed as one batch, and the outcome is a single flag for the
            // whole list.
            var result = new PageResultInfo<bool>();

            LogTrigger _LogTrigger = null;
            string operateName = "ImportToYsstech";
            try
            {
                _LogTrigger = new LogTrigger(operateName, PublicHelper.TranOutLoginInfo(loginUser), debitOrderSerialNoList);
                //调用业务方法
                WCF.ResultInfo<bool> resultInfo = BaseBiz._iBusinApply.ImportToYsstech(loginUser, debitOrderSerialNoList);
                // As with delete, the export counts as done only when Result is true as well as
                // Succeed.
                if (resultInfo != null && resultInfo.Succeed && resultInfo.Result)
                {
                    result.data = true;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.data = false;
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "导出到赢时胜系统失败";
                    }
                }
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, PublicHelper.TranOutLoginInfo(loginUser), debitOrderSerialNoList);
                return ErrorMapping.GetResultInfoByException<bool>(err);
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 生成指令
        /// </summary>
        public static PageResultInfo<int> GenerateDebitOrder(LoginUser loginUser, DateTime StartDate, DateTime EndDate)
        {
            var result = new PageResultInfo<int>();

            LogTrigger _LogTrigger = null;
            string operateName = "GenerateDebitOrder";
            try
            {
                _LogTrigger = new LogTrigger(operateName, PublicHelper.TranOutLoginInfo(loginUser), StartDate, EndDate);
                //调用业务方法
                WCF.ResultInfo<int> resultInfo = BaseBiz._iBusinApply.GenerateDebitOrder(loginUser, StartDate, EndDate);
                // Result is an int count, so only Succeed is checked, and a count of 0 is still
                // reported as success.
                if (resultInfo != null && resultInfo.Succeed)
                {
                    result.data = resultInfo.Result;
                    result.result = ResultType.Succeed;
                }
                else
                {
                    result.result = ResultType.Fail;
                    if (resultInfo != null)
                    {
                        result.message = resultInfo.Message;
                    }

                    if (string.IsNullOrWhiteSpace(result.message))
                    {
                        result.message = "生成指令失败";
                    }
                }
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, PublicHelper.TranOutLoginInfo(loginUser), StartDate, EndDate);
                return ErrorMapping.GetResultInfoByException<int>(err);
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 复核批量指令
        /// </summary>
        public static ObvaRia.Business.Entity.WCF.ResultInfo<int> AuditBatchDebitOrders(LoginUser loginUser, List<string> debitOrderSerialNos, int orderState, bool pass)
        {
            var result = new ObvaRia.Business.Entity.WCF.ResultInfo<int> { Succeed = false };

            LogTrigger _LogTrigger = null;
            string operateName = "AuditBatchDebitOrders";
            try
            {
                _LogTrigger = new LogTrigger(operateName, PublicHelper.TranOutLoginInfo(loginUser), debitOrderSerialNos, pass);
                // FirstAudit marks orders waiting for first-level review, so they go to the review
                // call; any other state, including Normal or Reject, goes to the audit call. The
                // service reply replaces the preset failure result and is returned as is, even
                // when it is null.
                if (orderState == DebitOrderStateEnum.FirstAudit)
                {
                    result = BaseBiz._iBusinApply.BatchReviewDebitOrder(loginUser, debitOrderSerialNos, pass);
                }
                else
                {
                    result = BaseBiz._iBusinApply.BatchAuditDebitOrder(loginUser, debitOrderSerialNos, pass);
                }
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, debitOrderSerialNos, pass);
                return ErrorMapping.GetErroResultInfo<int>(err);
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            return result;
        }

        /// <summary>
        /// 复核资金类指令
        /// </summary>
        public static ObvaRia.Business.Entity.WCF.ResultInfo<bool> AuditDebitOrder(LoginUser loginUser, string debitOrderSerialNo, int orderState, bool pass)
        {
            var result = new ObvaRia.Business.Entity.WCF.ResultInfo<bool> { Succeed = false };

            LogTrigger _LogTrigger = null;
            string operateName = "AuditDebitOrder";
            try
            {
                _LogTrigger = new LogTrigger(operateName, PublicHelper.TranOutLoginInfo(loginUser), debitOrderSerialNo, pass);
                // Routes the same way as the batch method, but a non-first-audit state here uses
                // AuditDebitOrderV2.
                if (orderState == DebitOrderStateEnum.FirstAudit)
                {
                    result = BaseBiz._iBusinApply.ReviewDebitOrder(loginUser, debitOrderSerialNo, pass);
                }
                else
                {
                    result = BaseBiz._iBusinApply.AuditDebitOrderV2(loginUser, debitOrderSerialNo, pass);
                }

                // A non-null reply is returned at once; a null reply leaves the try normally so
                // that execution continues to the fallback failure after the finally block.
                if (result != null) return result;
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, debitOrderSerialNo, pass);
                return ErrorMapping.GetErroResultInfo<bool>(err);
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
            // Reached only when the service returned null, so a new failure result is built here.
            result = new ObvaRia.Business.Entity.WCF.ResultInfo<bool>();
            result.Result = false;
            result.Succeed = false;
            result.Message = "网络不给力";
            return result;
        }

        /// <summary>
        /// 导出提示
        /// </summary>
        public static ObvaRia.Business.Entity.WCF.ResultInfo<bool> HasAuditDebitTipByExporting(LoginUser loginUser, List<string> debitOrderSerialNoList)
        {
            var result = new ObvaRia.Business.Entity.WCF.ResultInfo<bool>();

            LogTrigger _LogTrigger = null;
            string operateName = "HasAuditDebitTipByExporting";
            try
            {
                _LogTrigger = new LogTrigger(operateName, PublicHelper.TranOutLoginInfo(loginUser), debitOrderSerialNoList);
                // The reply of ExportOrderCountAdd is returned unchanged; every path returns from
                // inside the try or the catch, so no return follows the finally block.
                return BaseBiz._iBusinApply.ExportOrderCountAdd(loginUser, debitOrderSerialNoList);
            }
            catch (Exception err)
            {
                LogTrigger.WriteErrorLog(operateName, err, debitOrderSerialNoList);
                return ErrorMapping.GetErroResultInfo<bool>(err);
            }
            finally
            {
                if (_LogTrigger != null)
                {
                    _LogTrigger.WriteInfoLog(result);
                }
            }
        }

        #region 非public方法
        /// <summary>
        /// Adds the fields the base conversion does not copy: the operator plus the trade-level and
        /// general first and second audit values. The explicit cast makes overload resolution pick
        /// the DebitOrder overload; without it the call would pick this overload again and recurse
        /// without end.
        /// </summary>
        private static void ConvertData(Money_Ent_Query_DebitOrder item, DebitOrderInfo order)
        {
            ConvertData(item, (DebitOrder)order);
            item.Operator = order.Operator;
            item.TradeFirstAduit = order.TradeFirstAduit;
            item.TradeSecondAduit = order.TradeSecondAduit;

            item.FirstAduit = order.FirstAduit;
            item.SecondAduit = order.SecondAduit;
        }

        /// <summary>
        /// Flattens a DebitOrder into page strings: the three dates as yyyy-MM-dd, so
        /// DateTime.MinValue shows as "0001-01-01", and the amount with two decimals in the current
        /// culture, so 1234.567 becomes "1234.57". The raw state code is kept in OrderStateCode
        /// beside its display label. UpdateDebitOrder maps the same pairs back, except
        /// InvestAppSheetNo, the state, IsManual and Downloads, which are never written from the
        /// page.
        /// </summary>
        private static void ConvertData(Money_Ent_Query_DebitOrder item, DebitOrder order)
        {
            item.DebitOrderSerialNo = order.DebitOrderSerialNo;
            item.GroupAccount = order.PortfolioAccount;
            item.OrderDate = order.DebitOrderDate.ToString("yyyy-MM-dd");
            item.TransferMoneyDate = order.DateOfTransfe.ToString("yyyy-MM-dd");
            item.Payee = order.Beneficiary;
            item.PayeeBank = order.BeneficiaryBank;
            item.PayeeAccount = order.BeneficiaryAccount;
            item.TransferMoneyAmount = order.AmountOfAppropriation.ToString("f2");
            item.Purpose = order.Purpose;
            item.Remark = order.Remark;
            item.TransferMoneyType = order.DebitType;
            item.ERemark = order.ElectronicMemoInfo;
            item.Payer = order.DraweeName;
            item.PayerBank = order.DraweeBank;
            item.PayerAccount = order.DraweeAccount;
            item.PayeeLargePaySeriNo = order.BeneficiaryBankBranchCode;
            item.ToAccountDate = order.ArrivalDate.ToString("yyyy-MM-dd");
            item.PayerPaySystermNo = order.DraweerPaymentSystemNum;
            item.InvestAppSheetNo = order.InvestAppSheetNo;
            item.OrderStateCode = order.OrderState;
            item.OrderState = GetOrderState(order.OrderState);
            item.IsManual = order.IsManual;
            item.Downloads = order.Downloads;
        }

        /// <summary>
        /// Maps the four known states to display labels; any other code yields an empty string
        /// rather than an error.
        /// </summary>
        private static string GetOrderState(int orderState)
        {
            if (orderState == DebitOrderStateEnum.Normal)
            {
                return "正常";
            }
            else if (orderState == DebitOrderStateEnum.Reject)
            {
                return "复核拒绝";
            }
            else if (orderState == DebitOrderStateEnum.FirstAudit)
            {
                return "待一级复核";
            }
            else if (orderState == DebitOrderStateEnum.SecondAudit)
            {
                return "待二级复核";
            }
            return "";
        }
        #endregion
    }
}

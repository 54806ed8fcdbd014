/*
 * Backfills one day's trade and account confirmations into application records, then updates
 * split-share positions from the same trades and from dividends. Service flow records gate both
 * stages. Process runs the backfill only when the prior step's record is found, and runs split
 * share only when this service's record is found and flow "3" is not. Execute_DataBack and
 * Execute_SplitShare each open one connection and one transaction and pass that connection to the
 * DealWith helpers, which call ExecuteBusinApp, ExecuteSplitShare and
 * ExecuteSplitShareFromDividend. Any exception rolls back and is rethrown. RestoreData is a
 * separate path that reverses the application state written by the backfill.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using ObvaRia.Business.Ado;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using ZenreFen.FISP.ServiceMonitor;
using System.Data.OleDb;
using System.Data;
using System.Globalization;
using System.ServiceProcess;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    /// <summary>
    /// Settings, log folder names and lock objects are all static, so every instance of this thread
    /// in the process shares them.
    /// </summary>
    public class ClearDTServiceThread : ThreadBase
    {
        /// <summary>
        /// 存储过程日志目录
        /// </summary>
        internal static string _folderName_Info = "Info_CallBack_File";

        /// <summary>
        /// /存储过程异常日志目录
        /// </summary>
        internal static string _folderName_Error = "Error_CallBack_File";

        /// <summary>
        /// /check日志目录
        /// </summary>
        internal static string _folderName_Check_Info = "Info_CallBack_Check_File";

        /// <summary>
        /// /check异常日志目录
        /// </summary>
        internal static string _folderName_Check_Error = "Error_CallBack_Check_File";

        /// <summary>
        /// 执行流程中标识
        /// </summary>
        private static int ServiceId = Convert.ToInt32(ConfigurationManager.AppSettings["ServiceId"].ToString());

        /// <summary>
        /// 检测上一个流程标识,完成情况控制该流程的执行
        /// </summary>
        private static int LastServiceId = Convert.ToInt32(ConfigurationManager.AppSettings["LastServiceId"].ToString());

        /// <summary>
        /// 为解决多线程并发时锁下单条ID,锁对象为交易流水号
        /// </summary>
        private static object _synObjbussin = new object();

        /// <summary>
        /// 为解决多线程并发时锁下单条ID,锁对象为账户注册流水号
        /// </summary>
        private static object _synObjaccount = new object();

        /// <summary>
        /// 强制回填时间节点
        /// </summary>
        private static string _lastHour = ConfigurationManager.AppSettings["lasthour"];

        /// <summary>
        /// Static fields initialize before the first instance is built, so ServiceId has already
        /// been read from configuration when it is handed to the base constructor.
        /// </summary>
        public ClearDTServiceThread()
            : base(ServiceId)
        {

        }

        /// <summary>
        /// The two stages run in order within one pass. A successful backfill records this
        /// service's flow, and the second gate then finds that record, so split share can follow in
        /// the same pass. If the backfill throws, control jumps to the catch below and split share
        /// is not tried until a later pass.
        /// </summary>
        [STAThread]
        protected override bool Process()
        {
            try
            {
                //执行13:00和16:30两次正常清算回填服务
                DateTime today = DateTime.Today;
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Check_Info, "#清算回填数据服务开始执行======================================================================");
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Check_Info, "开始检测当前是否需要处理回填");

                //检查当前是否需要继续回填处理
                bool isContinueDr = ServiceFlowManage.CheckContinue(LastServiceId.ToString(), today);
                // A true result for the prior step's id is the only case that starts the backfill;
                // each run gets a fresh millisecond label so its log lines can be grouped.
                if (isContinueDr)
                {
                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Check_Info, "需要执行回填处理");
                    string guid = GenerateTimestamp();
                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Check_Info, "执行序号: " + guid);
                    Execute_DataBack(today, guid);
                }
                else
                {
                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Check_Info, "尚无需要执行回填处理");
                }
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Check_Info, "#清算回填数据服务执行结束======================================================================");

                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Check_Info, "#分仓份额数据服务开始执行======================================================================");
                //只有清算回填服务完成了，才能处理分仓份额数据
                bool isContinueDr2 = ServiceFlowManage.CheckContinue(ServiceId.ToString(), today);
                if (isContinueDr2)
                {
                    //检查分仓份额服务是否已经处理
                    bool isContinueDr3 = ServiceFlowManage.CheckContinue("3", today);
                    if (isContinueDr3)
                    {
                        SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Check_Info, "分仓份额数据已经处理完成");
                    }
                    else
                    {
                        SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Check_Info, "分仓份额数据处理");
                        string guid = GenerateTimestamp();
                        SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Check_Info, "执行序号: " + guid);
                        Execute_SplitShare(today, guid);
                    }
                }
                else
                {
                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Check_Info, "清算回填状态服务未完成");
                }
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Check_Info, "#分仓份额数据服务执行结束======================================================================\r\n\r\n");

                // True is returned whenever neither stage threw, including passes where both gates
                // skipped their work.
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions rethrown by Execute_DataBack or Execute_SplitShare end up here. They
                // are logged to the check error folder and reported as false.
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Check_Error, "清算回填数据服务处理异常" + ex.Message + ";" + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// 清算回填
        /// </summary>
        /// <param name="workdate"></param>
        /// <param name="dataTrace"></param>
        public void Execute_DataBack(DateTime workdate, string dataTrace = "$执行重回填$")
        {
            // The stopwatch covers the whole method, but its time is logged only on the normal
            // path, because the exception path rethrows before reaching the closing log line.
            Stopwatch sw = new Stopwatch();
            DatabaseConnection conn = null;
            try
            {
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "#" + dataTrace + "数据回填开始执行======================================================================");
                sw.Start();

                List<BusinCfm> businCfmList = BussinCfmManage.GetBussinCfmList(workdate);
                List<AccountCfm> accountCfmList = AccountCfmManagecs.GetAccountCfmList(workdate);
                // If either list has rows, the normal backfill runs. Only when both are null or
                // empty does control reach the late-hour branch below.
                if ((businCfmList != null && businCfmList.Count > 0) ||
                    (accountCfmList != null && accountCfmList.Count > 0))
                {
                    // When the prior step recorded no keys, lastServiceIds stays null and
                    // servicesIdsStr stays empty, and both are passed on unchanged to
                    // RecordServiceFlow and UpdateStatusByFlowIdAndRemark.
                    string[] lastServiceIds = null;
                    string servicesIdsStr = "";
                    conn = DbManager.CreateEMFISPDBConnection();

                    //获取最后执行节点的业务主键
                    var last = ServiceFlowManage.GetTaByServiceFlow(conn, LastServiceId.ToString(), workdate);
                    if (last != null && last.Count > 0)
                    {
                        lastServiceIds = last.ToArray();
                        servicesIdsStr = string.Join(",", lastServiceIds);
                    }

                    // The T+1 list is taken from the previous working day, not from workdate,
                    // because those trades reach their final state in today's run.
                    DateTime lastDate = ServiceFlowAdo.GetLastWorkDay(conn, workdate);
                    // A null or empty result leaves servicesIdsStr2 empty.
                    List<BusinCfm> bussinApp = ServiceFlowAdo.GetRegistrarCode2(conn, lastDate);
                    string servicesIdsStr2 = "";

                    //获取昨日交易的行氏跑终态交易的T+1流程处理该条数据
                    var arrTotleRegistrarCode2 = new List<string>();
                    if (bussinApp != null && bussinApp.Count > 0)
                    {
                        // Worked example: the previous day gives A and C, and the prior step today
                        // recorded A and B, so only C remains and servicesIdsStr2 becomes "C".
                        // List.Remove drops one occurrence per call, so a key listed twice for the
                        // previous day keeps one copy.
                        arrTotleRegistrarCode2 = bussinApp.Select(p => p.RegistrarCode2).ToList();
                        //重回填T+1  去除已经处理的数据
                        if (arrTotleRegistrarCode2 != null && arrTotleRegistrarCode2.Count > 0)
                        {
                            if (last != null && last.Count > 0)
                            {
                                // Removes from the prior trading day's list every key already
                                // recorded as finished by the prior step today, so only T+1 trades
                                // not yet seen are written into the second remark of the flow
                                // record.
                                last.ForEach(item => arrTotleRegistrarCode2.Remove(item));
                            }
                        }

                        if (bussinApp != null && bussinApp.Count > 0)
                        {
                            servicesIdsStr2 = string.Join(",", arrTotleRegistrarCode2.ToArray());
                        }
                    }
                    // The business and account backfills, the flow record for this service and the
                    // status update of the prior step share one transaction, so a failure in any
                    // of them rolls back all four and the next run sees the same confirmations
                    // again.
                    conn.BeginTrasaction();
                    // Business confirmations are handled before account confirmations, and both
                    // come before the flow record. An exception in any of them skips Commit and
                    // reaches the rollback in the catch.
                    DealWithBusinCfm(conn, businCfmList);
                    DealWithAccountCfm(conn, accountCfmList);
                    // The flow record for this service is what the second CheckContinue in Process
                    // reads, so writing it here is what lets the split share step run later in the
                    // same pass.
                    ServiceFlowManage.RecordServiceFlow(conn, ServiceId.ToString(), servicesIdsStr, servicesIdsStr2, workdate);

                    //重要:根据产品处理状态回填运行状态数据   --清算回填完成检查 
                    //上一个流程终态符合条件的数据更新为已处理
                    ServiceFlowManage.UpdateStatusByFlowIdAndRemark(conn, LastServiceId.ToString(), lastServiceIds);
                    conn.Commit();
                    conn.Close();
                }
                else
                {
                    //系统当前时间大于指定时间，置逾期处理成功标识.
                    if (string.IsNullOrWhiteSpace(_lastHour))
                    {
                        _lastHour = "21";
                    }
                    int hour = Convert.ToInt32(_lastHour);

                    if (DateTime.Now.Hour >= hour)
                    {
                        //新建连接 将置状态业务逻辑放在事物管理中，回填逻辑不做处理
                        conn = DbManager.CreateEMFISPDBConnection();
                        conn.BeginTrasaction();

                        //置回填标识
                        ServiceFlowManage.RecordServiceFlow(conn, ServiceId.ToString(), "最后结点" + _lastHour + "回填", null, workdate);
                        ServiceFlowManage.UpdateStatusByFlowIdAndRemark(conn, LastServiceId.ToString(), null);

                        conn.Commit();
                        conn.Close();

                        SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "@@@@@@@最后时间节点" + _lastHour + "置回填标识");
                    }
                    else
                    {
                        SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "@@@@@@@没有需要处理的账户和交易确认数据");
                    }
                }
                sw.Stop();
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "#" + dataTrace + "数据回填执行结束,总共耗时：" + sw.ElapsedMilliseconds + "毫秒======================================================================\r\n\r\n");
            }
            catch (Exception ex)
            {
                // Rollback runs only if a connection was opened; before the first connection
                // exists there is nothing to undo. The exception is rethrown so Process logs it
                // and returns false.
                if (conn != null)
                {
                    conn.RollBack();
                }
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Error, "交易清算状态回填出错," + ex.Message + ex.StackTrace);
                throw ex;
            }
            finally
            {
                // Close is also called on the normal path after Commit, so this second call must
                // be harmless on an already closed connection.
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// 份额变更处理
        /// </summary>
        /// <param name="workdate"></param>
        /// <param name="dataTrace"></param>
        public void Execute_SplitShare(DateTime workdate, string dataTrace = "$执行重回填$")
        {
            // The confirmation list is fetched again here, not taken from the backfill, so this
            // method works on its own for any workdate.
            Stopwatch sw = new Stopwatch();
            DatabaseConnection conn = null;
            try
            {
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "#" + dataTrace + "分仓份额数据处理开始执行======================================================================");
                sw.Start();
                List<BusinCfm> businCfmList = BussinCfmManage.GetBussinCfmList(workdate);
                // A null list is replaced by an empty one so the count check and
                // DealWithSplitShare can iterate without null tests.
                if (businCfmList == null) businCfmList = new List<BusinCfm>();
                // The connection is opened before the emptiness check, so even a run with nothing
                // to do opens one, and the finally block closes it.
                conn = DbManager.CreateEMFISPDBConnection();
                // Only enabled dividend rows dated workdate are read. The ? is a positional
                // parameter filled from the argument after the SQL text.
                string sql = @"select *  from obvaria.TB_DIVIDEND where  dividentdate=?  and ISENABLED=1 ";
                // Dividend dates are stored as yyyyMMdd strings, so workdate is formatted the same
                // way, for example 2 March 2015 becomes "20150302".
                List<Dividend> dividendList = CoreBizAdo<Dividend>.Instance.FetchQueryList(conn, sql, workdate.ToString("yyyyMMdd"));
                if (dividendList == null) dividendList = new List<Dividend>();

                // When there are neither confirmations nor dividends, no flow "3" record is
                // written, so the step is tried again on each later run of the same day.
                if ((businCfmList != null && businCfmList.Count > 0) ||
                   (dividendList != null && dividendList.Count > 0))
                {
                    // Checked again inside the method because Execute_SplitShare is public and may
                    // be called without going through Process.
                    bool serviceStatus = ServiceFlowManage.CheckContinue("3", workdate);
                    if (serviceStatus)
                    {
                        SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "#" + dataTrace + workdate.ToString("yyyy-MM-dd") + ":份额数据处理结束======================================================================");
                    }
                    else
                    {
                        // One transaction covers every position change from confirmations and
                        // dividends plus the flow "3" record.
                        conn.BeginTrasaction();

                        DealWithSplitShare(conn, businCfmList, dividendList);

                        ServiceFlow serviceFlow = new ServiceFlow();
                        // Status "1" with empty remarks. This "3" record is what the gate in
                        // Process and the recheck above test.
                        serviceFlow.FlowId = "3"; //分仓份额处理服务完成
                        serviceFlow.FlowName = "分仓份额处理服务完成"; //分仓份额处理服务完成
                        serviceFlow.ExecuteDate = workdate.Date;
                        serviceFlow.Status = "1";
                        serviceFlow.Remark = "";
                        serviceFlow.Remark1 = "";
                        // The completion record is inserted in the same transaction as the share
                        // changes, so either both are kept or neither is.
                        ServiceFlowAdo.Insert(conn, serviceFlow);
                        conn.Commit();

                        conn.Close();
                    }
                }
                sw.Stop();
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "#" + dataTrace + "分仓份额数据处理结束,总共耗时：" + sw.ElapsedMilliseconds + "毫秒======================================================================\r\n\r\n");
            }
            catch (Exception ex)
            {
                if (conn != null)
                {
                    conn.RollBack();
                }
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Error, "分仓份额数据处理出错," + ex.Message + ex.StackTrace);
                throw ex;
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }

        /// <summary>
        /// 份额变更处理
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="businCfmList"></param>
        /// <param name="dividendList"></param>
        public void DealWithSplitShare(DatabaseConnection conn, List<BusinCfm> businCfmList, List<Dividend> dividendList)
        {
            // Both lists must be non-null here; Execute_SplitShare substitutes empty lists before
            // calling. All confirmations are processed before any dividend.
            SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "待处理交易确认记录 " + businCfmList.Count + "条，待处理的分红记录" + dividendList.Count + "条");
            foreach (BusinCfm cfm in businCfmList)
            {
                try
                {
                    // Only these codes change split shares; every other business code is skipped
                    // without logging.
                    switch (cfm.BusinessCode)
                    {
                        case "120":  //经理基金-认购
                        case "122": //经理基金-申购
                        case "143": //法人客户-账户转入
                            //日常业务流程中，申购、认购、转托管转入完成的交易，执行分仓份额变更为增加份额
                            ExecuteSplitShare(conn, cfm, isNeedUnFreezing: false, isNeedChangeShare: true);
                            break;
                        case "124": //经理基金-赎回
                            //日常业务流程中，赎回完成的交易，执行分仓份额变更为解冻份额和扣减份额
                            ExecuteSplitShare(conn, cfm, isNeedUnFreezing: true, isNeedChangeShare: true);
                            break;
                        case "324": //基金内部处理-赎回
                            //日常业务流程中，巨额赎回处理完成的交易，执行分仓份额变更为解冻份额和扣减份额
                            ExecuteSplitShare(conn, cfm, isNeedUnFreezing: true, isNeedChangeShare: false);
                            break;
                        default:

                            break;
                    }
                }
                catch (Exception ex)
                {
                    // One failing confirmation stops the loop. The rethrow reaches
                    // Execute_SplitShare, which rolls back every change made in this pass,
                    // including dividends already applied.
                    throw ex;
                }
            }
            //分红业务:增加份额
            foreach (Dividend dividend in dividendList)
            {
                try
                {
                    // Each enabled dividend for the day is turned into shares and added to, or
                    // inserted as, a position.
                    ExecuteSplitShareFromDividend(conn, dividend);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "份额处理完成");
        }

        /// <summary>
        /// 交易回填
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="businCfmList"></param>
        public void DealWithBusinCfm(DatabaseConnection conn, List<BusinCfm> businCfmList)
        {
            // A null or empty list only logs a zero count and writes nothing.
            if (businCfmList != null && businCfmList.Count > 0)
            {
                int successCount =0, failCount =0;
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "待处理交易确认记录 " + businCfmList.Count + "条");
                foreach (BusinCfm cfm in businCfmList)
                {
                    try
                    {
                        // The lookup runs on the caller's connection, so it takes part in the open
                        // transaction.
                        List<BusinApp> listBA = BussinAppManage.GetListApp(conn, cfm.InvestAppSheetNo);
                        if (listBA != null && listBA.Count > 0)
                        {
                            // Business codes not listed still count as successes when the
                            // application exists, although nothing is written for them.
                            switch (cfm.BusinessCode)
                            {
                                case "124": //经理基金-赎回
                                case "126": //经理基金-快速赎回
                                case "139": //行氏-赎回
                                case "136": //行氏-快速赎回
                                case "128": //法人客户-快速赎回
                                    //日常业务流程中，赎回、快速赎回、巨额赎回提交、取消巨额赎回提交完成的交易，修改状态并解冻份额
                                    ExecuteBusinApp(conn, cfm, isNeedUnFreezing: true);
                                    break;
                                case "120": //经理基金-认购
                                case "122": //经理基金-申购
                                case "129": //经理基金-分红
                                    //日常业务流程中，申购、认购、分红、转申购完成的交易，修改状态
                                    ExecuteBusinApp(conn, cfm, isNeedUnFreezing: false);

                                    break;
                                default:

                                    break;
                            }
                            // ExecuteBusinApp returns nothing, so a confirmation counts as a
                            // success even when it logged a failed unfreeze or state write. For
                            // example, five confirmations with one missing application log 4
                            // successes and 1 failure.
                            successCount++;
                        }
                        else
                        {
                            // A confirmation with no matching application is counted and logged
                            // but does not stop the batch.
                            failCount++;
                            SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Error, "tb_BussinApp表中不存在：" + cfm.InvestAppSheetNo);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception ends the batch and propagates to Execute_DataBack, which
                        // rolls back the account backfill and flow record along with it.
                        throw ex;
                    }
                }
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "交易确认回填 成功:" + successCount + ", 失败:" + failCount);
            }
            else
            {
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "待处理交易确认记录0条");
            }
        }

        /// <summary>
        /// 账户回填
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="accountCfmList"></param>
        public void DealWithAccountCfm(DatabaseConnection conn, List<AccountCfm> accountCfmList)
        {
            if (accountCfmList != null && accountCfmList.Count > 0)
            {
                int successCount = 0, failCount = 0;
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "待处理账户确认记录 " + accountCfmList.Count + "条");

                foreach (AccountCfm cfm in accountCfmList)
                {
                    try
                    {
                        // The lock spans all three writes for one confirmation, so state, account
                        // info and fund account are backfilled together before the next
                        // confirmation is handled.
                        lock (_synObjbussin)
                        {
                            // Return code "0000" maps to application state "90", any other code to
                            // "91".
                            bool success = BusinAccountAppManage.BackfillBusinAccountAppState(conn, cfm.InvestAppSheetNo, cfm.ReturnCode, cfm.ReturnCode == "0000" ? "90" : "91", cfm.ErrorDetail);
                            if (success)
                            {
                                // Account info is written only after the application state write
                                // returned true, using the TA account and transaction account ids
                                // from the confirmation.
                                bool success1 = BusinAccountManage.BackfillBusinAccountInfo(conn, cfm.InvestAppSheetNo, cfm.TAAccountID, cfm.TransactionAccountID);
                                if (success1)
                                {
                                    // The fund account is built only to match and update an
                                    // existing row. Its DistributorCode comes from the
                                    // confirmation's DistributorCode2.
                                    FundAccount fundAccount = new FundAccount();
                                    fundAccount.TAAccountID = cfm.TAAccountID;
                                    fundAccount.TransactionAccountID = cfm.TransactionAccountID;
                                    fundAccount.CustodialCode = cfm.CustodialCode;
                                    fundAccount.DistributorCode = cfm.DistributorCode2;
                                    fundAccount.InvestManagerCode = cfm.InvestManagerCode;
                                    fundAccount.InvestProductCode = cfm.InvestProductCode;
                                    fundAccount.IsEnabled = 1;
                                    // The fund account is only updated when a matching row already
                                    // exists; no new row is inserted here.
                                    if (FundAccountManage.IsExist(conn, fundAccount))
                                    {
                                        FundAccountManage.BackfillFundAccountInfo(conn, fundAccount);
                                    }
                                    // This success line is logged even when no matching fund
                                    // account row existed and nothing was updated.
                                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "新开基金账户回填状态成功" + cfm.InvestAppSheetNo);
                                }
                                else
                                {
                                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Error, "BusinAccount回填出错" + cfm.InvestAppSheetNo);
                                }

                                // Counted as a success once the application state is written, even
                                // if the account info backfill after it returned false.
                                successCount++;
                            }
                            else
                            {
                                // A false state write is counted and logged without throwing, so
                                // the remaining confirmations are still processed.
                                failCount++;
                                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Error, "新开基金账户状态回填出错" + cfm.InvestAppSheetNo);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "账户确认回填 成功:" + successCount + ", 失败:" + failCount);
            }
            else
            {
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "待处理账户确认记录0条");
            }
        }

        /// <summary>
        /// 生成流水号
        /// </summary>
        /// <returns></returns>
        private string GenerateTimestamp()
        {
            // Milliseconds since 1970-01-01 local time, rounded to a whole number, used only as a
            // run label in the logs; two calls in the same millisecond give the same value.
            DateTime time = DateTime.Now;
            double ts = 0;
            DateTime dt1970 = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            ts = (time - dt1970).TotalMilliseconds;

            return Math.Round(ts, 0).ToString();
        }

        /// <summary>
        /// 份额变更
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="cfm"></param>
        /// <param name="isNeedUnFreezing"></param>
        /// <param name="isNeedChangeShare"></param>
        private void ExecuteSplitShare(DatabaseConnection conn, BusinCfm cfm, bool isNeedUnFreezing, bool isNeedChangeShare)
        {
            //解冻份额
            if (isNeedUnFreezing)
            {
                // Freeze rows are disabled rather than deleted; the same statement is used whether
                // the trade succeeded or failed.
                string freezingSql = @" Update OBVARIA.TB_FUNDSPLITSHAREFREEZING set ISENABLED=0,UPDATETIME=sysdate where INVESTAPPSHEETNO=?  ";
                // Volume is subtracted only for successful trades, and it must happen before the
                // freeze rows are disabled, because the select below reads only rows with
                // ISENABLED=1.
                if (cfm.ReturnCode == "0000")
                {
                    //执行减操做作  SHARE 
                    if (isNeedChangeShare)
                    {
                        //执行冻结份额处理 份额成功 扣减
                        string chareSql = " select * from OBVARIA.TB_FUNDSPLITSHAREFREEZING where INVESTAPPSHEETNO=? and ISENABLED=1 ";
                        // Worked example: freeze row f1 holds 100 against position X and f2 holds
                        // 50 against Y, so X's ResidualVol drops by 100 and Y's by 50, while
                        // TotalVol on both stays unchanged.
                        List<FundSplitShareFreezing> fsf = CoreBizAdo<FundSplitShareFreezing>.Instance.FetchQueryList(conn, chareSql,cfm.InvestAppSheetNo);

                        if (fsf != null && fsf.Count > 0)
                        {
                            var sqlTotle = " update OBVARIA.TB_FUNDSPLITSHARE set ResidualVol=ResidualVol-?,UPDATETIME=sysdate  where FUNDSPLITSHAREID=?  ";
                           
                            // Each freeze row holds its own split share id, so a redemption can
                            // take volume from several positions.
                            foreach (FundSplitShareFreezing f in fsf)
                            {
                                var resTotle = CoreBizAdo<FundSplitShareFreezing>.Instance.ExecuteNonQuery(conn, sqlTotle, f.FrozenShare, f.FundSplitShareId);
                            }
                        }
                    }
                    // This disables every freeze row for the application number, enabled or not,
                    // so res is 0 only when the application has no freeze rows at all, and that is
                    // logged as a failure.
                    int res = CoreBizAdo<FundSplitShare>.Instance.ExecuteNonQuery(conn, freezingSql, cfm.InvestAppSheetNo);
                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, res > 0 ? "分仓份额减  解冻成功 InvestAppSheetNo:" + cfm.InvestAppSheetNo : "分仓份额减  解冻失败 InvestAppSheetNo:" + cfm.InvestAppSheetNo);
                }
                else
                {
                    // On a non-success return code the freeze rows are disabled and no position
                    // volume changes.
                    int res = CoreBizAdo<FundSplitShare>.Instance.ExecuteNonQuery(conn, freezingSql, cfm.InvestAppSheetNo);
                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, res > 0 ? "分仓份额 解冻成功 InvestAppSheetNo:" + cfm.InvestAppSheetNo : "分仓份额 解冻失败 InvestAppSheetNo:" + cfm.InvestAppSheetNo);
                }
            }
            else
            {
                //成功  变更仓位  检查是否存在 原来存在更新 不存在插入
                if (cfm.ReturnCode == "0000")
                {
                    // A position is identified by product, distributor, fund and registration
                    // date, where the date is the trade confirmation date in yyyyMMdd form; trades
                    // on the same day for the same key add into one row.
                    string sql = @"select * from OBVARIA.TB_FUNDSPLITSHARE where INVESTPRODUCTCODE=? and DISTRIBUTORCODE2=? and FUNDCODE=? and SHAREREGISTERDATE=? and ISENABLED=1 ";
                    // TransactionCfmDate must be exactly yyyyMMdd, for example "20150302" gives 2
                    // March 2015 at midnight. Any other form throws FormatException, which aborts
                    // and rolls back the whole split share pass.
                    List<FundSplitShare> sfs = CoreBizAdo<FundSplitShare>.Instance.FetchQueryList(conn, sql, 
                        cfm.InvestProductCode,cfm.DistributorCode2, cfm.FundCode,DateTime.ParseExact(cfm.TransactionCfmDate, "yyyyMMdd", CultureInfo.CurrentCulture)  );
                    if (sfs != null && sfs.Count > 0)
                    {
                        // The update hits every enabled row matching the key, so both TotalVol and
                        // ResidualVol grow by ConfirmedVol; for example, 500 confirmed adds 500 to
                        // each.
                        var sqlUpdateSplitShare = @"update OBVARIA.TB_FUNDSPLITSHARE set TotalVol=TotalVol+?,ResidualVol=ResidualVol+?,UpdateTime=sysdate where INVESTPRODUCTCODE=? and DISTRIBUTORCODE2=? and FUNDCODE=? and SHAREREGISTERDATE=? and ISENABLED=1 ";
                        int res = CoreBizAdo<FundSplitShare>.Instance.ExecuteNonQuery(conn, sqlUpdateSplitShare, 
                            cfm.ConfirmedVol,cfm.ConfirmedVol,
                            cfm.InvestProductCode, cfm.DistributorCode2, cfm.FundCode, DateTime.ParseExact(cfm.TransactionCfmDate, "yyyyMMdd", CultureInfo.CurrentCulture));
                        SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, res > 0 ? "分仓份额加 更新成功 InvestAppSheetNo:" + cfm.InvestAppSheetNo : "分仓份额加 更新失败 InvestAppSheetNo:" + cfm.InvestAppSheetNo);
                    }
                    else
                    {
                        //获取基金名字  业务产品名字  销售商名字
                        var fundSql = "select * from OBVARIA.tb_Currentfundnav where fundcode = ? and distributorcode2 = ? and isEnabled = 1 ";
                        // These three lookups only supply display names for a new position; a
                        // missing row leaves that name as an empty string.
                        CurrentFundNav cf = CoreBizAdo<CurrentFundNav>.Instance.FetchQuery(conn, fundSql, 
                            cfm.FundCode, cfm.DistributorCode2);
                        var productSql = " select * from obvaria.TB_PRODUCT t where investproductcode =? ";
                        Product pf = CoreBizAdo<Product>.Instance.FetchQuery(conn, productSql, cfm.InvestProductCode);
                        var p = "select * from obvaria.tb_participant  where isenabled=1  and PARTICIPANTCODE=?  ";
                        Participant pp = CoreBizAdo<Participant>.Instance.FetchQuery(conn, p, cfm.DistributorCode2);


                        //非空
                        FundSplitShare sf = new FundSplitShare();
                        sf.DistributorCode2 = cfm.DistributorCode2;
                        sf.DistributorName = pp == null ? string.Empty : pp.ParticipantName;// 销售商名称
                        sf.FundCode = cfm.FundCode;
                        sf.FundName = cf == null ? string.Empty : cf.FundName2;  //基金名称
                        // Format "N" gives 32 hex digits without hyphens.
                        sf.FundSplitShareId = Guid.NewGuid().ToString("N");
                        sf.InvestProductCode = cfm.InvestProductCode;
                        sf.InvestProductCodeName = pf == null ? string.Empty : pf.InvestorName; //业务名称
                        // A new position starts with ResidualVol equal to TotalVol, both set to
                        // the confirmed volume.
                        sf.ResidualVol = cfm.ConfirmedVol;
                        sf.TotalVol = cfm.ConfirmedVol;
                        sf.ShareRegisterDate = DateTime.ParseExact(cfm.TransactionCfmDate, "yyyyMMdd", CultureInfo.CurrentCulture);
                        sf.IsEnabled = 1;
                        sf.CreateTime = DateTime.Now;
                        sf.UpdateTime = DateTime.Now;
                        // A false result from Insert is only logged, so the transaction still
                        // commits with the other changes.
                        bool inserted = CoreBizAdo<FundSplitShare>.Instance.Insert(conn, sf);
                        SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, inserted ? "分仓份额 插入成功 FundSplitShareId:" + sf.FundSplitShareId : "分仓份额 插入失败 InvestAppSheetNo:" + cfm.InvestAppSheetNo);
                    }
                }
            }
        }

        /// <summary>
        /// 分红分仓份额
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="dividend"></param>
        private void ExecuteSplitShareFromDividend(DatabaseConnection conn, Dividend dividend)
        {
            //获取基金名字  业务产品名字  销售商名字
            var fundSql = "select * from OBVARIA.tb_Currentfundnav where fundcode = ? and distributorcode2 = ? and isEnabled = 1 ";
            // The lookups run on both paths. cf also supplies the NAV used for the conversion,
            // while the names are used only when a new row is inserted.
            CurrentFundNav cf = CoreBizAdo<CurrentFundNav>.Instance.FetchQuery(conn, fundSql, dividend.FundCode, dividend.DistributorCode2);
            var productSql = " select * from obvaria.TB_PRODUCT t where investproductcode =? ";
            Product pf = CoreBizAdo<Product>.Instance.FetchQuery(conn, productSql, dividend.InvestProductCode);
            var p = "select * from obvaria.tb_participant  where isenabled=1  and PARTICIPANTCODE=?  ";
            Participant pp = CoreBizAdo<Participant>.Instance.FetchQuery(conn, p, dividend.DistributorCode2);

            // The position is keyed by the dividend date, so a dividend on a day with no matching
            // trade position creates a separate row.
            var chekFundSql = @"select * from OBVARIA.TB_FUNDSPLITSHARE where INVESTPRODUCTCODE=? and DISTRIBUTORCODE2=? and FUNDCODE=? and SHAREREGISTERDATE=? and ISENABLED=1 ";
            // DividentDate must be exactly yyyyMMdd; anything else throws and rolls back the pass.
            List<FundSplitShare> sfs = CoreBizAdo<FundSplitShare>.Instance.FetchQueryList(conn, chekFundSql, dividend.InvestProductCode, dividend.DistributorCode2, dividend.FundCode, DateTime.ParseExact(dividend.DividentDate, "yyyyMMdd", CultureInfo.CurrentCulture)  );
            if (sfs != null && sfs.Count > 0)
            {
                //分红基金金额/净值
                decimal addedVol = new decimal(0);
                // The dividend amount is turned into shares by dividing by the current NAV; with
                // no NAV row or a NAV of zero the amount itself is added. For example 1000 at a
                // NAV of 1.25 adds 800 shares.
                if (cf == null)
                {
                    //如果查不到业务确认金额的话，暂且处理为吧分红确认金额添加到分仓份额上
                    addedVol = dividend.ConfirmedAmount;
                }
                else
                {
                    if (cf != null && cf.Nav != 0)
                    {
                        // Decimal division keeps the fraction without rounding, so 1000 at a NAV
                        // of 3 adds about 333.33 shares.
                        addedVol = dividend.ConfirmedAmount / cf.Nav;
                    }
                    else
                    {
                        addedVol = dividend.ConfirmedAmount;
                    }
                    
                }
                var sqlUpdateSplitShare = @" update OBVARIA.TB_FUNDSPLITSHARE set TotalVol=TotalVol+?,ResidualVol=ResidualVol+?,UpdateTime=sysdate where INVESTPRODUCTCODE=? and DISTRIBUTORCODE2=? and FUNDCODE=? and SHAREREGISTERDATE=? and ISENABLED=1 ";
                // The same converted volume is added to TotalVol and ResidualVol on every enabled
                // row matching the key.
                int res = CoreBizAdo<FundSplitShare>.Instance.ExecuteNonQuery(conn, sqlUpdateSplitShare,
                     addedVol,addedVol,
                     dividend.InvestProductCode, dividend.DistributorCode2, dividend.FundCode, DateTime.ParseExact(dividend.DividentDate, "yyyyMMdd", CultureInfo.CurrentCulture));
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, res > 0 ? "分红导致分仓份额加 更新成功 分红ID:" + dividend.ID : "分红导致分仓份额加 更新失败 分红ID:" + dividend.ID);
            }
            else
            {
                //非空
                FundSplitShare sf = new FundSplitShare();
                sf.DistributorCode2 = dividend.DistributorCode2;
                sf.DistributorName = pp == null ? string.Empty : pp.ParticipantName;// 销售商名称
                sf.FundCode = dividend.FundCode;
                sf.FundName = cf == null ? string.Empty : cf.FundName2;  //基金名称
                // A fresh 32-character id without hyphens is generated for each inserted dividend
                // position.
                sf.FundSplitShareId = Guid.NewGuid().ToString("N");
                sf.InvestProductCode = dividend.InvestProductCode;
                sf.InvestProductCodeName = pf == null ? string.Empty : pf.InvestorName; //业务名称
                // Same conversion as the update path: amount divided by NAV, or the raw amount
                // when NAV is missing or zero.
                if (cf == null)
                {
                    sf.ResidualVol = dividend.ConfirmedAmount;
                    sf.TotalVol = dividend.ConfirmedAmount;
                }
                else
                {
                    if (cf != null && cf.Nav != 0)
                    {
                        sf.ResidualVol = dividend.ConfirmedAmount / cf.Nav;
                        sf.TotalVol = dividend.ConfirmedAmount / cf.Nav;
                    }
                    else
                    {
                        sf.ResidualVol = dividend.ConfirmedAmount;
                        sf.TotalVol = dividend.ConfirmedAmount;
                    }
                }
                // The registration date comes from the dividend date, so a later trade on that
                // date for the same product, distributor and fund adds into this row.
                sf.ShareRegisterDate = DateTime.ParseExact(dividend.DividentDate, "yyyyMMdd", CultureInfo.CurrentCulture);
                sf.IsEnabled = 1;
                sf.CreateTime = DateTime.Now;
                sf.UpdateTime = DateTime.Now;
                // As with the trade path, a failed insert is only logged.
                bool inserted = CoreBizAdo<FundSplitShare>.Instance.Insert(conn, sf);
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, inserted ? "分红分仓份额 插入成功 FundSplitShareId:" + sf.FundSplitShareId : "分红分仓份额 插入失败 分红ID" + dividend.ID);
            }
        }

        /// <summary>
        /// 交易确认
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="cfm"></param>
        /// <param name="isNeedUnFreezing"></param>
        private void ExecuteBusinApp(DatabaseConnection conn, BusinCfm cfm, bool isNeedUnFreezing)
        {
            //成功  解冻份额
            if (isNeedUnFreezing)
            {
                // The application state is written only after the unfreeze reports true. On false,
                // the state is left as it was and only an error is logged, with no exception.
                bool success = BusinShareFreezingManage.UnFreezingBusinShare(conn, cfm.InvestAppSheetNo);
                if (success)
                {
                    // Return code "0000" maps to state "90" and any other code to "91", the same
                    // mapping used for account applications.
                    bool success1 = BussinAppManage.BackfillBusinAppState(conn, cfm.InvestAppSheetNo, cfm.ReturnCode, cfm.ErrorDetail, cfm.ReturnCode == "0000" ? "90" : "91");
                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, success1 ? "回填交易状态并解冻份额成功" + cfm.InvestAppSheetNo : "回填交易状态并解冻份额失败" + cfm.InvestAppSheetNo);
                }
                else
                {
                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Error, "解冻份额失败" + cfm.InvestAppSheetNo);
                }
            }
            else  //成功  
            {
                // Without the unfreeze step the state is written directly with the same code
                // mapping.
                bool success1 = BussinAppManage.BackfillBusinAppState(conn, cfm.InvestAppSheetNo, cfm.ReturnCode, cfm.ErrorDetail, cfm.ReturnCode == "0000" ? "90" : "91");
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, success1 ? "回填交易状态成功" + cfm.InvestAppSheetNo : "回填交易状态失败" + cfm.InvestAppSheetNo);
            }
        }

        /// <summary>
        /// 更新运行记录表
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="executeDate"></param>
        private void UPdateServiceFlow(DatabaseConnection conn, DateTime executeDate)
        {
            // Passes this service's id and the given date to ServiceFlowManage.InsertServiceFlow.
            ServiceFlowManage.InsertServiceFlow(conn, ServiceId.ToString(), executeDate);
        }

        /// <summary>
        /// 运行表流水时间标记
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="executeDate"></param>
        private void InsertServiceFlow(DatabaseConnection conn, DateTime executeDate)
        {
            // Passes the prior step's id and the given date to
            // ServiceFlowManage.UPdateServiceFlow.
            ServiceFlowManage.UPdateServiceFlow(conn, LastServiceId.ToString(), executeDate);
        }

        /// <summary>
        /// 资金还原
        /// </summary>
        public void RestoreData()
        {
            // Reverses the backfill for today's confirmations, always using DateTime.Today. For
            // redemption-type codes it restores the freeze and then resets the application state,
            // and for subscription and dividend codes it only resets the state. It changes no
            // split-share position and no flow record.
            DatabaseConnection conn = null;
            try
            {
                DateTime today = DateTime.Today;
                object syncObj = new object();
                object syncObj1 = new object();
                List<BusinCfm> businCfmList = BussinCfmManage.GetBussinCfmList(today);
                conn = DbManager.CreateEMFISPDBConnection();
                // All restore calls share one transaction on this connection.
                conn.BeginTrasaction();
                // An empty list still commits the opened transaction, which then holds no changes.
                if (businCfmList.Count > 0)
                {
                    foreach (BusinCfm cfm in businCfmList)
                    {
                        try
                        {
                            // syncObj is created on each call, so the lock only orders work within
                            // this single call.
                            lock (syncObj)
                            {
                                // The application lookup uses the overload without the connection,
                                // so it runs outside the open transaction.
                                List<BusinApp> listBA = BussinAppManage.GetListApp(cfm.InvestAppSheetNo);
                                if (listBA != null && listBA.Count > 0)
                                {
                                    switch (cfm.BusinessCode)
                                    {
                                        case "124": //经理基金-赎回
                                        case "126": //经理基金-快速赎回
                                        case "139": //行氏-赎回
                                        case "136": //行氏-快速赎回
                                        case "128": //法人客户-快速赎回
                                            // The application state is reset only if the freeze
                                            // restore returned true; otherwise only an error is
                                            // logged.
                                            if (BusinShareFreezingManage.RestoreUnFreezingBusinShare(conn, cfm.InvestAppSheetNo))
                                            {
                                                // Empty strings are passed as the two text values
                                                // written back with the state reset.
                                                if (BussinAppManage.RestoreBusinAppState(conn, cfm.InvestAppSheetNo, "", ""))
                                                {
                                                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "恢复回填交易状态成功" + cfm.InvestAppSheetNo);
                                                }
                                                else
                                                {
                                                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Error, "恢复回填交易状态失败" + cfm.InvestAppSheetNo);
                                                }
                                            }
                                            else
                                            {
                                                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Error, "恢复解冻份额失败" + cfm.InvestAppSheetNo);
                                            }
                                            break;
                                        case "120": //经理基金-认购
                                        case "122": //经理基金-申购
                                        case "129": //经理基金-分红
                                            if (BussinAppManage.RestoreBusinAppState(conn, cfm.InvestAppSheetNo, "", ""))
                                            {
                                                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Info, "恢复回填交易状态成功" + cfm.InvestAppSheetNo);
                                            }
                                            else
                                            {
                                                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Error, "恢复回填交易状态失败" + cfm.InvestAppSheetNo);
                                            }
                                            break;
                                        default:

                                            break;
                                    }
                                }
                                else
                                {
                                    // A confirmation with no application is logged, and the loop
                                    // moves on.
                                    SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Error, "BusinApp 没有对应的交易列表" + cfm.InvestAppSheetNo);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception ends the loop and reaches the outer catch, which rolls
                            // back every restore made in this call.
                            throw ex;
                        }
                    }
                }
                // The commit happens only after the whole list has been processed, so the restores
                // are kept all together or not at all.
                conn.Commit();
            }
            catch (Exception ex)
            {
                if (conn != null) conn.RollBack();
                SimpleLogger.Log(MonitorConstValues._pathName, _folderName_Error, ex.Message + ex.StackTrace);
                throw ex;
            }
            finally
            {
                if (conn != null) conn.Close();
            }
        }
    }
}

/*
 * Start launches a one-shot BackgroundWorker. It asks the public info service for fund-lite data
 * changed since the UpdateTime in the locally stored model, merges the reply into that model and
 * saves it through Data_FundLite.WriteToJson. Start returns as soon as the worker is queued. The
 * completed handler does nothing, and exceptions in the work are logged but not rethrown, so
 * callers get neither a result nor an error. Merging only adds data: new TA groups are appended,
 * and existing groups gain only the funds whose first element is not yet present.
 */
using ObvaRia.Business.Entity;
using BraleVo.LogManager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BrariNex.Utility
{
    ///<summary>
    ///后台执行类
    ///</summary>
    public class BackgroundWorkerHelper
    {
        /// <summary>
        /// The login user travels to Worker_DoWork as the worker's argument, and each call creates
        /// its own worker.
        /// </summary>
        public static void Start(LoginUser loginUser)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.WorkerReportsProgress = true;
            worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
            worker.RunWorkerAsync(loginUser);
        }

        ///<summary>
        ///DoWork 事件
        ///</summary>
        private static void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            var logTrigger = new LogTrigger("Worker_DoWork");
            try
            {
                // With a null login user the worker does nothing and sends no request.
                if (e.Argument != null)
                {
                    // With no stored model a fresh one is used, so the request carries that
                    // model's default UpdateTime.
                    var fundLiteModel = BusinessLogic.LogicCommon.Biz.Data_FundLite.GetFundLiteModel() ?? new ObvaRia.Business.Entity.PageEntity.FundLiteModel();
                    // An argument that is not a LoginUser reaches the service as null through the
                    // as cast.
                    var result = BusinessLogic.LogicCommon.Biz.BaseBiz._iPublicInfo.GetFundLite(e.Argument as LoginUser, fundLiteModel.UpdateTime);
                    logTrigger.AppendMsg("_iPublicInfo.GetFundLite返回结果");
                    logTrigger.WriteInfoLog(result);
                    // Nothing is saved unless the reply succeeds with at least one fund-lite
                    // group, so the stored UpdateTime advances only when there is data to merge.
                    if (result.Succeed && result.Result != null && result.Result.FundLites.Count > 0)
                    {
                        fundLiteModel.UpdateTime = result.Result.UpdateTime;

                        if (fundLiteModel.FundLites != null)
                        {
                            foreach (var newItem in result.Result.FundLites)
                            {
                                // Groups are matched by the first element of TA. For example, a
                                // stored group A holding funds x and y, merged with a reply
                                // holding A with funds y and z plus a new group B, gives A with x,
                                // y and z, and B is appended.
                                if (!fundLiteModel.FundLites.Exists(p => p.TA[0] == newItem.TA[0]))
                                {
                                    fundLiteModel.FundLites.Add(newItem);
                                }
                                else
                                {
                                    var oldItem = fundLiteModel.FundLites.FirstOrDefault(o => o.TA[0] == newItem.TA[0]);
                                    if (oldItem != null)
                                    {
                                        // Funds are compared by their first element, so a fund
                                        // already stored keeps its old entry even if the reply
                                        // carries different data for it.
                                        var list = newItem.FundList.Where(o => !oldItem.FundList.Exists(p => p[0] == o[0]));
                                        oldItem.FundList.AddRange(list);
                                    }
                                }
                            }
                            BusinessLogic.LogicCommon.Biz.Data_FundLite.WriteToJson(fundLiteModel);
                        }
                        else
                        {
                            // With no stored list, the reply, including its UpdateTime, is written
                            // as it stands.
                            BusinessLogic.LogicCommon.Biz.Data_FundLite.WriteToJson(result.Result);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogTrigger.WriteErrorLog("Worker_DoWork", ex);
            }
        }

        ///<summary>
        ///RunWorkerCompleted 事件
        ///</summary>
        private static void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        { }
    }
}

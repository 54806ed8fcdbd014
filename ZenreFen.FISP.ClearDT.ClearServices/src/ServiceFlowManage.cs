/*
 * Records and queries the service flow log that sequences this service's daily runs. CheckContinue
 * asks whether an earlier flow finished its backfill for a work date. InsertServiceFlow and
 * RecordServiceFlow write rows with status "1", and the two update methods set status "2". Methods
 * that take a connection leave opening, closing and any transaction to the caller. CheckContinue,
 * DeleteServiceFlow and IsExistsFlow open and close their own connection. No method logs; each
 * rethrows what ServiceFlowAdo raised.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Ado;
using ObvaRia.Business.Entity;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    public class ServiceFlowManage
    {
        /// <summary>
        /// 判断是否继续判断数据
        /// </summary>
        /// <param name="lastServiceId">上一个流程ID</param>
        /// <param name="workdate">当前日期</param>
        /// <returns></returns>
        public static bool CheckContinue(string lastServiceId, DateTime workdate)
        {
            DatabaseConnection conn = null;
            bool result = false;
            try
            {
                conn = DbManager.CreateEMFISPDBConnection();
                // The answer comes entirely from ServiceFlowAdo.IsCompleteDataBackFill for this
                // work date and earlier flow id. If that call fails, the method throws instead of
                // returning the initial false.
                result = ServiceFlowAdo.IsCompleteDataBackFill(conn, workdate, lastServiceId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { if (conn != null) { conn.Close(); } }
            return result;
        }

        /// <summary>
        /// 记录开始时间
        /// </summary>
        /// <param name="serviceId"></param>
        /// <param name="executeDate"></param>
        public static void InsertServiceFlow(DatabaseConnection conn, string serviceId, DateTime executeDate)
        {
            try
            {
                // The flow name is fixed text. Status "1" is the value that the update methods
                // below later change to "2".
                ServiceFlow serviceFlow = new ServiceFlow();
                serviceFlow.FlowId = serviceId;
                serviceFlow.FlowName = "清算回填状态服务";
                serviceFlow.ExecuteDate = executeDate;
                serviceFlow.Status = "1";
                ServiceFlowAdo.Insert(conn, serviceFlow);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 记录结果
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="serviceId"></param>
        /// <param name="remark"></param>
        /// <param name="executeDate"></param>
        public static void RecordServiceFlow(DatabaseConnection conn, string serviceId, string remark, string unClearTa, DateTime executeDate)
        {
            try
            {
                // The lookup and the update use DateTime.Today, while a newly inserted row takes
                // executeDate as its date.
                if (ServiceFlowAdo.IsExistsFlowRecord(conn, DateTime.Today, serviceId))
                {
                    // An existing record for today gets the new remark and unClearTa values
                    // through UpdateRecord instead of a second insert.
                    ServiceFlowAdo.UpdateRecord(conn, DateTime.Today, serviceId, remark, unClearTa);
                }
                else
                {
                    ServiceFlow serviceFlow = new ServiceFlow();
                    serviceFlow.FlowId = serviceId;
                    serviceFlow.FlowName = "清算回填状态服务";
                    serviceFlow.ExecuteDate = executeDate;
                    serviceFlow.Status = "1";
                    serviceFlow.Remark = remark;
                    // The unclear TA text is stored in Remark1, the same value UpdateRecord
                    // receives on the other branch.
                    serviceFlow.Remark1 = unClearTa;
                    ServiceFlowAdo.Insert(conn, serviceFlow);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 确认成功后，修改TB_DATABACKFILL，STATUS=‘2'
        /// </summary>
        /// <param name="lastServiceId"></param>
        public static void UPdateServiceFlow(DatabaseConnection conn, string lastServiceId, DateTime executeDate)
        {
            try
            {
                // Sets the flow record for executeDate and lastServiceId to status "2", the value
                // that follows the "1" written on insert.
                ServiceFlowAdo.UpdateStatusByFlowId(conn, executeDate, lastServiceId, "2");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新已经确认完成的TA
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="lastServiceId"></param>
        /// <param name="arrRegistrarCode2"></param>
        public static void UpdateStatusByFlowIdAndRemark(DatabaseConnection conn, string lastServiceId, string[] arrRegistrarCode2)
        {
            try
            {
                // Unlike UPdateServiceFlow, the date here is always DateTime.Today. The array of
                // RegistrarCode2 values is passed through together with status "2".
                ServiceFlowAdo.UpdateStatusByFlowIdAndRemark(conn, DateTime.Today, lastServiceId, "2", arrRegistrarCode2);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 删除服务表
        /// </summary>
        public static void DeleteServiceFlow(DateTime dt)
        {
            DatabaseConnection conn = null;
            try
            {
                conn = DbManager.CreateEMFISPDBConnection();
                // Deletion goes through ServiceFlowAdo.Delete for the given date, on a short-lived
                // connection of its own.
                ServiceFlowAdo.Delete(conn, dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { if (conn != null) { conn.Close(); } }
        }

        /// <summary>
        /// 判断今天是否已经有流程数据
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="flowid"></param>
        /// <returns></returns>
        public static bool IsExistsFlow(DateTime dt, string flowid)
        {
            DatabaseConnection conn = null;
            try
            {
                conn = DbManager.CreateEMFISPDBConnection();
                // The finally block closes the connection after the return value has been
                // computed.
                return ServiceFlowAdo.IsExistsFlow(conn, dt, flowid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally { if (conn != null) { conn.Close(); } }
        }

        /// <summary>
        /// 根据流水表获取TA
        /// </summary>
        /// <param name="conn"></param>
        /// <param name="serviceId"></param>
        /// <param name="workdate"></param>
        /// <returns></returns>
        public static List<string> GetTaByServiceFlow(DatabaseConnection conn, string serviceId, DateTime workdate)
        {
            try
            {
                // Uses the caller's connection and passes the work date and service id, in that
                // order, to ServiceFlowAdo.GetTaByServiceFlow.
                return ServiceFlowAdo.GetTaByServiceFlow(conn, workdate, serviceId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}

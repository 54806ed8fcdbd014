using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;

namespace ObvaRia.Business.Ado
{
    /// <summary>
    /// The service flow records (TB_DATABACKFILL) that chain the clearing steps of a day: the file
    /// import writes one row per TA (REMARK = TA code) under its flow id, the backfill one row under
    /// its own id (REMARK = the TAs it took, REMARK1 = TAs with T-1 trades still uncleared), the
    /// split share step a row under "3". STATUS 1 = done, 2 = taken over by the next step.
    /// Dates are compared as whole days.
    /// </summary>
    public static class ServiceFlowAdo
    {
        /// <summary>
        /// Whether the flow is done on the date and not yet taken over (a row with STATUS 1).
        /// </summary>
        public static bool IsCompleteDataBackFill(DatabaseConnection conn, DateTime workdate, string flowId)
        {
            string sql = "select * from OBVARIA.TB_DATABACKFILL where EXECUTEDATE=? and FLOWID=? and STATUS='1'";
            return CoreBizAdo<ServiceFlow>.Instance.FetchQueryList(conn, sql, workdate.Date, flowId).Count > 0;
        }

        /// <summary>
        /// 新增流程记录
        /// </summary>
        public static void Insert(DatabaseConnection conn, ServiceFlow serviceFlow)
        {
            Database db = conn.GetDatabase();
            DbCommand cmd = db.GetSqlStringCommand("insert into OBVARIA.TB_DATABACKFILL(EXECUTEDATE,FLOWID,FLOWNAME,STATUS,REMARK,REMARK1,ISZL) values(:EXECUTEDATE,:FLOWID,:FLOWNAME,:STATUS,:REMARK,:REMARK1,:ISZL)");
            db.AddInParameter(cmd, ":EXECUTEDATE", DbType.Date, serviceFlow.ExecuteDate.Date);
            db.AddInParameter(cmd, ":FLOWID", DbType.AnsiString, serviceFlow.FlowId);
            db.AddInParameter(cmd, ":FLOWNAME", DbType.String, serviceFlow.FlowName);
            db.AddInParameter(cmd, ":STATUS", DbType.AnsiString, serviceFlow.Status);
            db.AddInParameter(cmd, ":REMARK", DbType.String, serviceFlow.Remark);
            db.AddInParameter(cmd, ":REMARK1", DbType.String, serviceFlow.Remark1);
            db.AddInParameter(cmd, ":ISZL", DbType.AnsiString, serviceFlow.IsZL);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Whether the flow has any record on the date.
        /// </summary>
        public static bool IsExistsFlowRecord(DatabaseConnection conn, DateTime workdate, string flowId)
        {
            string sql = "select * from OBVARIA.TB_DATABACKFILL where EXECUTEDATE=? and FLOWID=?";
            return CoreBizAdo<ServiceFlow>.Instance.FetchQueryList(conn, sql, workdate.Date, flowId).Count > 0;
        }

        /// <summary>
        /// 更新流程记录的备注
        /// </summary>
        public static void UpdateRecord(DatabaseConnection conn, DateTime workdate, string flowId, string remark, string remark1)
        {
            string sql = "update OBVARIA.TB_DATABACKFILL set REMARK=?,REMARK1=? where EXECUTEDATE=? and FLOWID=?";
            CoreBizAdo<ServiceFlow>.Instance.ExecuteNonQuery(conn, sql, remark, remark1, workdate.Date, flowId);
        }

        /// <summary>
        /// 更新流程状态
        /// </summary>
        public static void UpdateStatusByFlowId(DatabaseConnection conn, DateTime workdate, string flowId, string status)
        {
            string sql = "update OBVARIA.TB_DATABACKFILL set STATUS=? where EXECUTEDATE=? and FLOWID=?";
            CoreBizAdo<ServiceFlow>.Instance.ExecuteNonQuery(conn, sql, status, workdate.Date, flowId);
        }

        /// <summary>
        /// Sets the status of the flow's rows of the given TAs; with no TA list, of all its rows.
        /// </summary>
        public static void UpdateStatusByFlowIdAndRemark(DatabaseConnection conn, DateTime workdate, string flowId, string status, string[] registrarCodes)
        {
            List<object> args = new List<object> { status, workdate.Date, flowId };
            string sql = "update OBVARIA.TB_DATABACKFILL set STATUS=? where EXECUTEDATE=? and FLOWID=?";
            if (registrarCodes != null && registrarCodes.Length > 0)
            {
                sql += " and REMARK in (" + string.Join(",", registrarCodes.Select(p => "?")) + ")";
                args.AddRange(registrarCodes);
            }
            CoreBizAdo<ServiceFlow>.Instance.ExecuteNonQuery(conn, sql, args.ToArray());
        }

        /// <summary>
        /// 删除当日所有流程记录
        /// </summary>
        public static void Delete(DatabaseConnection conn, DateTime workdate)
        {
            CoreBizAdo<ServiceFlow>.Instance.ExecuteNonQuery(conn, "delete from OBVARIA.TB_DATABACKFILL where EXECUTEDATE=?", workdate.Date);
        }

        /// <summary>
        /// Whether the flow has any record on the date.
        /// </summary>
        public static bool IsExistsFlow(DatabaseConnection conn, DateTime workdate, string flowId)
        {
            return IsExistsFlowRecord(conn, workdate, flowId);
        }

        /// <summary>
        /// The TA codes (REMARK) of the flow's records on the date.
        /// </summary>
        public static List<string> GetTaByServiceFlow(DatabaseConnection conn, DateTime workdate, string flowId)
        {
            string sql = "select * from OBVARIA.TB_DATABACKFILL where EXECUTEDATE=? and FLOWID=? and REMARK is not null order by REMARK";
            return CoreBizAdo<ServiceFlow>.Instance.FetchQueryList(conn, sql, workdate.Date, flowId)
                .Select(p => p.Remark).Distinct().ToList();
        }

        /// <summary>
        /// The last working day before the date (TB_WORKDAY); DateTime.MinValue when the calendar
        /// has none.
        /// </summary>
        public static DateTime GetLastWorkDay(DatabaseConnection conn, DateTime workdate)
        {
            string sql = "select * from OBVARIA.TB_WORKDAY where APPDATE<? and ISWORKDAY=1 and ISENABLED=1 order by APPDATE desc";
            WorkDay workDay = CoreBizAdo<WorkDay>.Instance.FetchQuery(conn, sql, workdate.Date);
            return workDay == null ? DateTime.MinValue : workDay.AppDate;
        }

        /// <summary>
        /// The TAs (RegistrarCode2, from the funds' net value rows) of the trades applied for on the
        /// date, whose confirmations come the next working day.
        /// </summary>
        public static List<BusinCfm> GetRegistrarCode2(DatabaseConnection conn, DateTime workdate)
        {
            string sql = "select distinct f.REGISTRARCODE2 from OBVARIA.TB_BUSINAPP a, OBVARIA.TB_CURRENTFUNDNAV f "
                + "where a.FUNDCODE=f.FUNDCODE and a.TRANSACTIONDATE>=? and a.TRANSACTIONDATE<? and a.ISENABLED=1 and f.ISENABLED=1 and f.REGISTRARCODE2 is not null order by f.REGISTRARCODE2";
            return CoreBizAdo<BusinCfm>.Instance.FetchQueryList(conn, sql, workdate.Date, workdate.Date.AddDays(1));
        }
    }
}

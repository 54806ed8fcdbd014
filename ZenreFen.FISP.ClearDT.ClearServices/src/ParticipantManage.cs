/*
 * Fetches one TB_PARTICIPANT row whose participant code equals the given distributor code. It
 * opens and closes its own connection and logs and then rethrows any failure.
 */
using System;
using ObvaRia.Business.DbAccess;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Ado;

namespace ZenreFen.FISP.ClearDT.ClearServices
{
    public class ParticipantManage
    {
        /// <summary>
        /// 查询销售商数据
        /// </summary>
        /// <param name="distributorCode"></param>
        /// <returns></returns>
        public static Participant GetParticipant(string distributorCode)
        {
            DatabaseConnection conn = null;
            Participant participant = new Participant();
            try
            {
                conn = DbManager.CreateEMFISPDBConnection();
                string strCmd = string.Format("SELECT * FROM OBVARIA.TB_PARTICIPANT WHERE participantcode=?");
                // The distributor code is used directly as the participant code key, so
                // distributors are found in the general participant table.
                participant = ParticipantAdo.FetchQuery(conn, strCmd, new object[] { distributorCode });
            }
            catch (Exception ex)
            {
                BraleVo.LogManager.SimpleLogger.Log(ZenreFen.FISP.ServiceMonitor.MonitorConstValues._pathName, ClearDTServiceThread._folderName_Error, "获得TB_PARTICIPANT表数据出错" + ex.Message + ex.StackTrace + "");
                throw;
            }
            finally { if (conn != null) { conn.Close(); } }
            return participant;
        }

    }
}

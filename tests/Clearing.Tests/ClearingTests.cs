/*
 * Runs the clearing service's scheduled backfill pass, and its ReImportFile WCF operation, against
 * a real MySQL schema and checks the rows they leave. Every test starts with Db.Reset. It then
 * writes today's flow records, applications, confirmations and positions, calls
 * ScheduledThread.Run or CallReImportFile, and reads the results back through Db. The flow table
 * decides what a pass does. The backfill acts only once file import is recorded at status 1, and
 * the split share step follows the backfill. A failure part-way through rolls back everything the
 * pass wrote.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Xunit;
using ZenreFen.FISP.ClearDT.ClearServices;
using ZenreFen.FISP.Interface.Clear.ReImport;
using ZenreFen.FISP.ServiceMonitor;

namespace Clearing.Tests
{
    /// <summary>
    /// One scheduled pass of the backfill service, as its schedule runs it.
    /// </summary>
    internal class ScheduledThread : ClearDTServiceThread
    {
        /// <summary>
        /// Exposes Process, the step the schedule calls, and returns its result. It is true for a
        /// finished pass, even one with nothing to do, and false when a step failed.
        /// </summary>
        public bool Run()
        {
            return Process();
        }
    }

    /// <summary>
    /// The clearing service's jobs on rows made here in schema OBVARIA (one shared database, so the
    /// tests of this class run one after another). Flow ids: 1 = file import, 2 = backfill, 3 = split shares.
    /// </summary>
    public class ClearingTests
    {
        /// <summary>
        /// Applications are dated the day before today, so they are the trades that today's
        /// confirmations answer.
        /// </summary>
        private static readonly DateTime Yesterday = DateTime.Today.AddDays(-1);

        [Fact]
        public void ScheduledBackfillWritesTodaysConfirmationsBackAndASecondRunDoesNothing()
        {
            Db.Reset();
            // Yesterday is entered as an enabled work day. The NAV rows tie F001 to TA T1 and F002
            // to TA T2.
            Db.Exec("insert into OBVARIA.TB_WORKDAY(APPDATE,ISWORKDAY,ISENABLED) values(?,1,1)", Yesterday);
            Db.Exec("insert into OBVARIA.TB_CURRENTFUNDNAV(FUNDCODE,FUNDNAME2,NAV,DISTRIBUTORCODE2,REGISTRARCODE2,ISENABLED) values('F001','基金一',1,'D01','T1',1),('F002','基金二',1,'D01','T2',1)");
            Db.App("A1", "S001", "122", "F001", Yesterday);
            Db.App("A2", "S002", "124", "F001", Yesterday);
            Db.App("A3", "S003", "122", "F001", Yesterday);
            // S004 is an F002 trade at T2. It gets no confirmation, so it must stay at 50.
            Db.App("A4", "S004", "122", "F002", Yesterday);
            Db.Exec("insert into OBVARIA.TB_BUSINSHAREFREEZING(INVESTAPPSHEETNO,FUNDCODE,FROZENSHARE,ISENABLED) values('S002','F001',100,1)");
            // S001 and S002 confirm with 0000, while S003 fails with 1001. S003 should therefore
            // end at 91 and carry that return code.
            Db.Cfm("S001", "122", "0000", 500, "F001", "T1");
            Db.Cfm("S002", "124", "0000", 100, "F001", "T1");
            Db.Cfm("S003", "122", "1001", 0, "F001", "T1");
            // An account confirmation, S101, with its application and account rows gives the
            // account step work in the same pass.
            Db.Exec("insert into OBVARIA.TB_ACCOUNTCFM(INVESTAPPSHEETNO,TRANSACTIONCFMDATE,BUSINESSCODE,RETURNCODE,TAACCOUNTID,TRANSACTIONACCOUNTID,INVESTPRODUCTCODE,INVESTMANAGERCODE,CUSTODIALCODE,DISTRIBUTORCODE2,REGISTRARCODE2,ISENABLED) values('S101',?,'101','0000','TA0001','TX0001','P001','M01','C01','D01','T1',1)", Db.Today);
            Db.Exec("insert into OBVARIA.TB_BUSINACCOUNTAPP(INVESTAPPSHEETNO,BUSINESSCODE,DEALSTATUS,ISENABLED) values('S101','101','50',1)");
            Db.Exec("insert into OBVARIA.TB_BUSINACCOUNT(INVESTAPPSHEETNO,ISENABLED) values('S101',1)");
            // Flow 1 at status 1 records that today's T1 file import is done, which is the only
            // thing that lets the backfill run.
            Db.Flow("1", "1", "T1");

            Assert.True(new ScheduledThread().Run());

            // Confirmed applications move from 50 to 90 and the failed one moves to 91. The frozen
            // shares of the confirmed S002 are released.
            Assert.Equal("90", Db.AppField("S001", "DEALSTATUS"));
            Assert.Equal("90", Db.AppField("S002", "DEALSTATUS"));
            Assert.Equal("91", Db.AppField("S003", "DEALSTATUS"));
            Assert.Equal("1001", Db.AppField("S003", "RETURNCODE"));
            Assert.Equal("50", Db.AppField("S004", "DEALSTATUS"));
            Assert.Equal(0m, Db.Scalar("select ISENABLED from OBVARIA.TB_BUSINSHAREFREEZING where INVESTAPPSHEETNO='S002'"));
            // The account step marks S101 as done, copies its transaction account id, and opens
            // exactly one fund account.
            Assert.Equal("90", Db.Scalar("select DEALSTATUS from OBVARIA.TB_BUSINACCOUNTAPP where INVESTAPPSHEETNO='S101'"));
            Assert.Equal("TX0001", Db.Scalar("select TRANSACTIONACCOUNTID from OBVARIA.TB_BUSINACCOUNT where INVESTAPPSHEETNO='S101'"));
            Assert.Equal(1L, Db.Scalar("select count(*) from OBVARIA.TB_FUNDACCOUNT where TAACCOUNTID='TA0001' and INVESTPRODUCTCODE='P001'"));
            // The split share step ran in the same pass, and S001's 500 is the only total volume
            // written.
            Assert.Equal(500m, Db.Scalar("select sum(TOTALVOL) from OBVARIA.TB_FUNDSPLITSHARE"));
            // Flow 1 is raised to 2 and flow 3 is written at 1.
            Assert.Equal("2", Db.FlowStatus("1"));
            Assert.Equal("1", Db.FlowStatus("3"));
            // The flow record names the TAs taken, and the TA of yesterday's trades still uncleared.
            Assert.Equal("T1", Db.Scalar("select REMARK from OBVARIA.TB_DATABACKFILL where FLOWID='2'"));
            Assert.Equal("T2", Db.Scalar("select REMARK1 from OBVARIA.TB_DATABACKFILL where FLOWID='2'"));

            // S001 is set back to 50 before a second run. It stays at 50, and neither the volumes
            // nor the fund account count grow, so a backfill already done today is not repeated.
            Db.Exec("update OBVARIA.TB_BUSINAPP set DEALSTATUS='50' where INVESTAPPSHEETNO='S001'");
            Assert.True(new ScheduledThread().Run());

            Assert.Equal("50", Db.AppField("S001", "DEALSTATUS"));
            Assert.Equal(500m, Db.Scalar("select sum(TOTALVOL) from OBVARIA.TB_FUNDSPLITSHARE"));
            Assert.Equal(1L, Db.Scalar("select count(*) from OBVARIA.TB_FUNDACCOUNT"));
        }

        [Fact]
        public void SplitShareStepUpdatesPositionsFromConfirmationsAndDividends()
        {
            Db.Reset();
            // File import is at 2 and backfill is done, so this pass has only the split share step
            // left.
            Db.Flow("1", "2", "T1");
            Db.Flow("2", "1", "T1");
            // The participant, product and NAV rows supply the names and the 1.25 net value from
            // which the new F002 position is built.
            Db.Exec("insert into OBVARIA.TB_PARTICIPANT(PARTICIPANTCODE,PARTICIPANTNAME,ISENABLED) values('D01','销售商一',1)");
            Db.Exec("insert into OBVARIA.TB_PRODUCT(INVESTPRODUCTCODE,INVESTORNAME,ISENABLED) values('P001','产品一',1)");
            Db.Exec("insert into OBVARIA.TB_CURRENTFUNDNAV(FUNDCODE,FUNDNAME2,NAV,DISTRIBUTORCODE2,REGISTRARCODE2,ISENABLED) values('F002','基金二',1.25,'D01','T1',1)");
            // Today's position of F001 and an older one, of which S002 (redemption) and S004 (large redemption) froze shares.
            Db.Exec("insert into OBVARIA.TB_FUNDSPLITSHARE(FUNDSPLITSHAREID,INVESTPRODUCTCODE,DISTRIBUTORCODE2,FUNDCODE,SHAREREGISTERDATE,TOTALVOL,RESIDUALVOL,ISENABLED) values('FS1','P001','D01','F001',?,1000,1000,1),('FS0','P001','D01','F001',?,300,300,1)",
                DateTime.Today, DateTime.Today.AddDays(-30));
            Db.Exec("insert into OBVARIA.TB_FUNDSPLITSHAREFREEZING(FUNDSPLITSHAREID,INVESTAPPSHEETNO,FROZENSHARE,ISENABLED) values('FS0','S002',100,1),('FS0','S004',40,1)");
            // S001's confirmed 500 is added to today's FS1, taking it from 1000 to 1500. The two
            // redemptions act on FS0's freezings.
            Db.Cfm("S001", "122", "0000", 500, "F001", "T1");
            Db.Cfm("S002", "124", "0000", 100, "F001", "T1");
            Db.Cfm("S004", "324", "0000", 40, "F001", "T1");
            Db.Exec("insert into OBVARIA.TB_DIVIDEND(DIVIDENTDATE,CONFIRMEDAMOUNT,FUNDCODE,INVESTPRODUCTCODE,DISTRIBUTORCODE2,ISENABLED) values(?,1000,'F002','P001','D01',1)", Db.Today);

            Assert.True(new ScheduledThread().Run());

            Assert.Equal(1500m, Db.Scalar("select TOTALVOL from OBVARIA.TB_FUNDSPLITSHARE where FUNDSPLITSHAREID='FS1'"));
            // FS0's residual volume ends at 200, and none of its freezings stays enabled.
            Assert.Equal(200m, Db.Scalar("select RESIDUALVOL from OBVARIA.TB_FUNDSPLITSHARE where FUNDSPLITSHAREID='FS0'"));
            Assert.Equal(0L, Db.Scalar("select count(*) from OBVARIA.TB_FUNDSPLITSHAREFREEZING where ISENABLED=1"));
            // The dividend of 1000 at a net value of 1.25 opens a position of 800 shares.
            Assert.Equal(800m, Db.Scalar("select TOTALVOL from OBVARIA.TB_FUNDSPLITSHARE where FUNDCODE='F002'"));
            Assert.Equal("基金二/销售商一/产品一", Db.Scalar("select concat(FUNDNAME,'/',DISTRIBUTORNAME,'/',INVESTPRODUCTCODENAME) from OBVARIA.TB_FUNDSPLITSHARE where FUNDCODE='F002'"));
            Assert.Equal("1", Db.FlowStatus("3"));
        }

        [Fact]
        public void ReImportFileOverWcfRestoresReimportsAndBackfillsAgain()
        {
            Db.Reset();
            // All three flows are recorded as done today before the reimport.
            Db.Flow("1", "2", "T1");
            Db.Flow("2", "1", "T1");
            Db.Flow("3", "1", null);
            Db.App("A1", "S001", "122", "F001", Yesterday);
            Db.App("A2", "S002", "124", "F001", Yesterday);
            // Both applications are already backfilled as 90 with 0000, and S002's freezing is
            // already released.
            Db.Exec("update OBVARIA.TB_BUSINAPP set DEALSTATUS='90',RETURNCODE='0000'");
            Db.Exec("insert into OBVARIA.TB_BUSINSHAREFREEZING(INVESTAPPSHEETNO,FUNDCODE,FROZENSHARE,ISENABLED) values('S002','F001',100,0)");
            Db.Cfm("S001", "122", "0000", 500, "F001", "T1");
            Db.Cfm("S002", "124", "0000", 100, "F001", "T1");
            // TA T1's corrected file no longer confirms S002.
            WriteClearFile("T1_BUSINCFM.txt",
                "InvestAppSheetNo|BusinessCode|ReturnCode|ConfirmedVol|FundCode|InvestProductCode|DistributorCode2",
                "S001|122|0000|500|F001|P001|D01");

            // Afterwards only S001 remains confirmed. S002's return code is emptied and its
            // freezing is enabled again, so the earlier backfill was reversed before the new file
            // was applied.
            Assert.True(CallReImportFile());

            Assert.Equal("S001", Db.Scalar("select group_concat(INVESTAPPSHEETNO) from OBVARIA.TB_BUSINCFM"));
            Assert.Equal("0000", Db.AppField("S001", "RETURNCODE"));
            Assert.Equal("", Db.AppField("S002", "RETURNCODE"));
            Assert.Equal(1m, Db.Scalar("select ISENABLED from OBVARIA.TB_BUSINSHAREFREEZING where INVESTAPPSHEETNO='S002'"));
            Assert.Equal("2", Db.FlowStatus("1"));
            Assert.Equal("1", Db.FlowStatus("2"));
            // The split share flow has no record for today after the reimport, so that step can
            // run again.
            Assert.Null(Db.FlowStatus("3"));
        }

        [Fact]
        public void ReImportFileAnswersFalseAndLogsTheErrorWhenTheFileImportFails()
        {
            Db.Reset();
            Db.Flow("1", "1", "T1");
            Db.Cfm("S001", "122", "0000", 500, "F001", "T1");
            // The header names an unknown field, ReturnCodeX, which makes the import fail.
            WriteClearFile("T1_BUSINCFM.txt", "InvestAppSheetNo|BusinessCode|ReturnCodeX", "S001|122|0000");

            // The failure comes back as false over the channel rather than as a fault.
            Assert.False(CallReImportFile());

            // The log sits under MonitorConstValues._pathName in the Error_CallBack_File folder
            // and is named after today's yyyyMMdd date.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, MonitorConstValues._pathName + "\\" + "Error_CallBack_File",
                "Error_CallBack_File_" + Db.Today + ".log");
            Assert.Contains("重导清算确认文件异常清算文件 T1_BUSINCFM.txt 有未知字段: ReturnCodeX", File.ReadAllText(log));
            // The failed import leaves the existing confirmation of S001 in place.
            Assert.Equal(1L, Db.Scalar("select count(*) from OBVARIA.TB_BUSINCFM where INVESTAPPSHEETNO='S001'"));
        }

        [Fact]
        public void NothingRunsBeforeTheFileImportFlowIsDone()
        {
            // There is no flow record at all here.
            Db.Reset();
            Db.App("A1", "S001", "122", "F001", Yesterday);
            Db.Cfm("S001", "122", "0000", 500, "F001", "T1");

            // The pass still returns true, but it touches no application and writes no flow or
            // position.
            Assert.True(new ScheduledThread().Run());

            Assert.Equal("50", Db.AppField("S001", "DEALSTATUS"));
            Assert.Equal(0L, Db.Scalar("select count(*) from OBVARIA.TB_DATABACKFILL"));
            Assert.Equal(0L, Db.Scalar("select count(*) from OBVARIA.TB_FUNDSPLITSHARE"));
        }

        [Fact]
        public void DayWithoutConfirmationsIsMarkedBackfilledAtTheLastHour()
        {
            Db.Reset();
            // File import is done, but there are no confirmations.
            Db.Flow("1", "1", "T1");

            Assert.True(new ScheduledThread().Run());

            // Flow 1 is still raised to 2, and the backfill flow is written with its empty-run
            // remark.
            Assert.Equal("2", Db.FlowStatus("1"));
            Assert.Equal("最后结点0回填", Db.Scalar("select REMARK from OBVARIA.TB_DATABACKFILL where FLOWID='2'"));
            // With neither confirmations nor dividends no split share flow is written, so it is tried again later.
            Assert.Null(Db.FlowStatus("3"));
        }

        [Fact]
        public void FailedBackfillRollsBackAndLeavesTheImportFlowForTheNextRun()
        {
            Db.Reset();
            Db.Flow("1", "1", "T1");
            Db.App("A1", "S001", "122", "F001", Yesterday);
            Db.Cfm("S001", "122", "0000", 500, "F001", "T1");
            Db.Exec("insert into OBVARIA.TB_ACCOUNTCFM(INVESTAPPSHEETNO,TRANSACTIONCFMDATE,BUSINESSCODE,RETURNCODE,TAACCOUNTID,TRANSACTIONACCOUNTID,INVESTPRODUCTCODE,REGISTRARCODE2,ISENABLED) values('S101',?,'101','0000','TA0001','TX0001','P001','T1',1)", Db.Today);
            Db.Exec("insert into OBVARIA.TB_BUSINACCOUNTAPP(INVESTAPPSHEETNO,BUSINESSCODE,DEALSTATUS,ISENABLED) values('S101','101','50',1)");
            Db.Exec("insert into OBVARIA.TB_BUSINACCOUNT(INVESTAPPSHEETNO,ISENABLED) values('S101',1)");
            // The fund account table is out of reach, so the account step fails after the trade step wrote its rows.
            Db.Exec("rename table OBVARIA.TB_FUNDACCOUNT to OBVARIA.TB_FUNDACCOUNT_AWAY");
            // The rename back is in finally so that later tests, which use the same database,
            // still find the table even if the assertion fails.
            try
            {
                Assert.False(new ScheduledThread().Run());
            }
            finally
            {
                Db.Exec("rename table OBVARIA.TB_FUNDACCOUNT_AWAY to OBVARIA.TB_FUNDACCOUNT");
            }

            // Both applications stay at 50 and flow 1 stays at 1, with no backfill flow written,
            // so the trade step's writes were rolled back and the next run starts over.
            Assert.Equal("50", Db.AppField("S001", "DEALSTATUS"));
            Assert.Equal("50", Db.Scalar("select DEALSTATUS from OBVARIA.TB_BUSINACCOUNTAPP where INVESTAPPSHEETNO='S101'"));
            Assert.Equal("1", Db.FlowStatus("1"));
            Assert.Null(Db.FlowStatus("2"));
        }

        /// <summary>
        /// Writes one clear file into the ClearFiles folder for today under the test's base
        /// directory. That day's folder is deleted first, so files from an earlier test are not
        /// read again.
        /// </summary>
        private static void WriteClearFile(string name, params string[] lines)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ClearFiles", Db.Today);
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, name), lines);
        }

        /// <summary>
        /// ReImportFile through a WCF channel to ReImportService hosted over basicHttpBinding on a free
        /// loopback port.
        /// </summary>
        private static bool CallReImportFile()
        {
            // Port 0 makes the OS pick a free loopback port. The listener is stopped at once so
            // that the service host can bind the port it found.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string address = "http://127.0.0.1:" + port + "/ReImportService";
            // Hosting ReImportService in this process lets the test call ReImportFile through its
            // real WCF contract.
            var host = new ServiceHost(typeof(ReImportService));
            host.AddServiceEndpoint(typeof(IReImportService), new BasicHttpBinding(), address);
            host.Open();
            try
            {
                var factory = new ChannelFactory<IReImportService>(new BasicHttpBinding(), new EndpointAddress(address));
                // The result is returned before the finally block runs, and host.Close runs even
                // when the call throws.
                bool result = factory.CreateChannel().ReImportFile();
                factory.Close();
                return result;
            }
            finally
            {
                host.Close();
            }
        }
    }
}

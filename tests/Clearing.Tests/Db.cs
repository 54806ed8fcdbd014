/*
 * Gives the clearing tests direct SQL access to the schema. Reset empties every table the tests
 * touch. Exec and Scalar each open and dispose their own connection, so no two calls share a
 * transaction. App, Cfm and Flow insert the standard rows the tests build on, while FlowStatus and
 * AppField read results back. Null arguments are sent as DBNull.
 */
using System;
using System.Configuration;
using MySqlConnector;

namespace Clearing.Tests
{
    /// <summary>
    /// Rows of schema OBVARIA made and read by the tests, straight through MySqlConnector
    /// ("?" parameters in order).
    /// </summary>
    internal static class Db
    {
        /// <summary>
        /// Every table a test writes. A table left off this list would keep its rows from one test
        /// into the next.
        /// </summary>
        private static readonly string[] Tables =
        {
            "TB_DATABACKFILL", "TB_WORKDAY", "TB_BUSINCFM", "TB_ACCOUNTCFM", "TB_DIVIDEND", "TB_FUNDACCOUNT",
            "TB_FUNDSPLITSHARE", "TB_FUNDSPLITSHAREFREEZING", "TB_PARTICIPANT", "TB_BUSINAPP", "TB_BUSINACCOUNTAPP",
            "TB_BUSINACCOUNT", "TB_BUSINSHAREFREEZING", "TB_CURRENTFUNDNAV", "TB_PRODUCT"
        };

        /// <summary>
        /// Today's date as yyyyMMdd, the form used for confirmation dates, clear file folders and
        /// log names. It is fixed once, when the class is first used.
        /// </summary>
        public static readonly string Today = DateTime.Today.ToString("yyyyMMdd");

        public static void Reset()
        {
            // Deletes rows but keeps the tables, so the service sees the same schema in every
            // test.
            foreach (string table in Tables) Exec("delete from OBVARIA." + table);
        }

        public static int Exec(string sql, params object[] args)
        {
            using (var conn = Open())
            using (var cmd = Command(conn, sql, args))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (var conn = Open())
            using (var cmd = Command(conn, sql, args))
            {
                object value = cmd.ExecuteScalar();
                // SQL NULL comes back as null rather than DBNull, so callers can cast it to string
                // or use Assert.Null. Counts arrive as long and sums as decimal.
                return value == DBNull.Value ? null : value;
            }
        }

        public static void Flow(string flowId, string status, string remark)
        {
            // Flow rows are dated DateTime.Today and given the name "flow" followed by the id.
            Exec("insert into OBVARIA.TB_DATABACKFILL(EXECUTEDATE,FLOWID,FLOWNAME,STATUS,REMARK) values(?,?,?,?,?)",
                DateTime.Today, flowId, "flow " + flowId, status, remark);
        }

        public static string FlowStatus(string flowId)
        {
            // If a flow has several rows for today, max(STATUS) returns the highest status. If it
            // has none, the result is null.
            return (string)Scalar("select max(STATUS) from OBVARIA.TB_DATABACKFILL where EXECUTEDATE=? and FLOWID=?", DateTime.Today, flowId);
        }

        /// <summary>A trade application (DEALSTATUS 50: sent, not confirmed).</summary>
        public static void App(string id, string sheetNo, string businessCode, string fundCode, DateTime transactionDate)
        {
            // Every application belongs to product P001 at distributor D01 and starts at
            // DEALSTATUS 50.
            Exec("insert into OBVARIA.TB_BUSINAPP(ID,BUSINESSCODE,INVESTAPPSHEETNO,TRANSACTIONDATE,INVESTPRODUCTCODE,FUNDCODE,DISTRIBUTORCODE2,DEALSTATUS,ISENABLED) values(?,?,?,?,'P001',?,'D01','50',1)",
                id, businessCode, sheetNo, transactionDate, fundCode);
        }

        /// <summary>Today's trade confirmation of product P001 at distributor D01.</summary>
        public static void Cfm(string sheetNo, string businessCode, string returnCode, decimal confirmedVol, string fundCode, string ta)
        {
            // ERRORDETAIL is null for return code 0000 and otherwise holds the failure text
            // followed by the code. The confirmation date is the yyyyMMdd string Today.
            Exec("insert into OBVARIA.TB_BUSINCFM(INVESTAPPSHEETNO,TRANSACTIONCFMDATE,BUSINESSCODE,RETURNCODE,ERRORDETAIL,CONFIRMEDVOL,FUNDCODE,INVESTPRODUCTCODE,DISTRIBUTORCODE2,REGISTRARCODE2,ISENABLED) values(?,?,?,?,?,?,?,'P001','D01',?,1)",
                sheetNo, Today, businessCode, returnCode, returnCode == "0000" ? null : "失败" + returnCode, confirmedVol, fundCode, ta);
        }

        public static string AppField(string sheetNo, string column)
        {
            // The column name is inserted into the SQL text, so callers pass literal column names
            // of TB_BUSINAPP.
            return (string)Scalar("select " + column + " from OBVARIA.TB_BUSINAPP where INVESTAPPSHEETNO=?", sheetNo);
        }

        private static MySqlConnection Open()
        {
            // The connection string EMFISPDB comes from the test assembly's configuration.
            var conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["EMFISPDB"].ConnectionString);
            conn.Open();
            return conn;
        }

        private static MySqlCommand Command(MySqlConnection conn, string sql, object[] args)
        {
            var cmd = new MySqlCommand(sql, conn);
            // The parameters are unnamed, so they bind to the placeholders in the order they are
            // added.
            foreach (object arg in args) cmd.Parameters.Add(new MySqlParameter { Value = arg ?? DBNull.Value });
            return cmd;
        }
    }
}

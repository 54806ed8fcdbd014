using System.Configuration;

namespace ObvaRia.Business.DbAccess
{
    /// <summary>
    /// Opens connections to the databases of the system, each named by a connection string in the
    /// config file.
    /// </summary>
    public static class DbManager
    {
        /// <summary>
        /// Name of the connection string of the EMFISP database (schema OBVARIA).
        /// </summary>
        public const string EMFISPDB = "EMFISPDB";

        /// <summary>
        /// Opens a new connection to the EMFISP database. The caller closes it.
        /// </summary>
        /// <returns></returns>
        public static DatabaseConnection CreateEMFISPDBConnection()
        {
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[EMFISPDB];
            if (setting == null)
            {
                throw new ConfigurationErrorsException("缺少数据库连接字符串 " + EMFISPDB);
            }
            return new DatabaseConnection(setting.ConnectionString);
        }
    }
}

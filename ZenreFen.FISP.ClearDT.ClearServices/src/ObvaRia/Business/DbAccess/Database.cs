using System;
using System.Data;
using System.Data.Common;
using System.Text;

namespace ObvaRia.Business.DbAccess
{
    /// <summary>
    /// Makes and runs SQL commands on one DatabaseConnection. The SQL is written with Oracle
    /// parameter markers: named ":NAME" (bound with AddInParameter) or positional "?" (bound in
    /// order as p0, p1, ...); both are turned into the provider's "@NAME" / "@p0" markers here.
    /// </summary>
    public class Database
    {
        private readonly DatabaseConnection _connection;

        internal Database(DatabaseConnection connection)
        {
            _connection = connection;
        }

        /// <summary>
        /// A command for the SQL text, its parameter markers mapped.
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public DbCommand GetSqlStringCommand(string query)
        {
            return _connection.CreateCommand(MapParameterMarkers(query));
        }

        /// <summary>
        /// Binds an input parameter; the name may be written ":NAME" or "NAME". A null value is
        /// bound as NULL.
        /// </summary>
        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@" + name.TrimStart(':', '@', '?');
            parameter.DbType = dbType;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// Runs the command; returns the number of rows it matched.
        /// </summary>
        public int ExecuteNonQuery(DbCommand command)
        {
            return command.ExecuteNonQuery();
        }

        /// <summary>
        /// Turns ":NAME" into "@NAME" and each "?" into "@p0", "@p1", ... in order. Text inside
        /// quotes ('...', "...") is left as it is.
        /// </summary>
        internal static string MapParameterMarkers(string sql)
        {
            StringBuilder sb = new StringBuilder(sql.Length + 16);
            int position = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    int end = sql.IndexOf(c, i + 1);
                    if (end < 0) end = sql.Length - 1;
                    sb.Append(sql, i, end - i + 1);
                    i = end;
                }
                else if (c == '?')
                {
                    sb.Append("@p").Append(position++);
                }
                else if (c == ':' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_'))
                {
                    sb.Append('@');
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}

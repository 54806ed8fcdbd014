using System.Data.Common;
using MySqlConnector;

namespace ObvaRia.Business.DbAccess
{
    /// <summary>
    /// One open database connection with at most one transaction on it. Every command made through
    /// GetDatabase runs in the transaction that is open at that time.
    /// </summary>
    public class DatabaseConnection
    {
        private MySqlConnection _connection;

        private MySqlTransaction _transaction;

        public DatabaseConnection(string connectionString)
        {
            _connection = new MySqlConnection(connectionString);
            _connection.Open();
        }

        /// <summary>
        /// The command factory of this connection.
        /// </summary>
        /// <returns></returns>
        public Database GetDatabase()
        {
            return new Database(this);
        }

        /// <summary>
        /// 开始事务
        /// </summary>
        public void BeginTrasaction()
        {
            _transaction = _connection.BeginTransaction();
        }

        /// <summary>
        /// 提交事务; nothing to do when no transaction is open.
        /// </summary>
        public void Commit()
        {
            if (_transaction == null) return;
            _transaction.Commit();
            _transaction.Dispose();
            _transaction = null;
        }

        /// <summary>
        /// 回滚事务; nothing to do when no transaction is open (not begun yet, or already committed).
        /// </summary>
        public void RollBack()
        {
            if (_transaction == null) return;
            try
            {
                _transaction.Rollback();
            }
            finally
            {
                _transaction.Dispose();
                _transaction = null;
            }
        }

        /// <summary>
        /// 关闭连接. A transaction still open is rolled back. A second call does nothing.
        /// </summary>
        public void Close()
        {
            if (_connection == null) return;
            if (_transaction != null)
            {
                _transaction.Dispose();
                _transaction = null;
            }
            _connection.Close();
            _connection = null;
        }

        /// <summary>
        /// A command on this connection, in the open transaction if there is one.
        /// </summary>
        internal DbCommand CreateCommand(string commandText)
        {
            MySqlCommand command = _connection.CreateCommand();
            command.Transaction = _transaction;
            command.CommandText = commandText;
            return command;
        }
    }
}

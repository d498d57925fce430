// Stand-in for SQL Server Compact's SqlCeConnection: an open Mono.Data.Sqlite connection on the
// file that the connection string names.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Drops any connection-string password, which SQL Server Compact would need to open a
    /// protected file.
    /// </summary>
    public sealed class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;

        public SqlCeConnection(string connectionString)
        {
            Connection = new SqliteConnection(SqlCeEngine.SqliteConnectionString(connectionString));
        }

        public void Open()
        {
            try
            {
                Connection.Open();
            }
            catch (SqliteException e)
            {
                throw SqlCeException.From(e);
            }
        }

        public void Close()
        {
            Connection.Close();
        }

        public SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand(Connection.CreateCommand());
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }
}

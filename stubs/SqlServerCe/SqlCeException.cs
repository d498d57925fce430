// Stand-in for SQL Server Compact's exceptions: they carry the SQLite engine's message.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Keeps just the message and inner error; SQL Server Compact's exception also has Errors and
    /// NativeError.
    /// </summary>
    public class SqlCeException : Exception
    {
        public SqlCeException(string message) : base(message)
        {
        }

        public SqlCeException(string message, Exception inner) : base(message, inner)
        {
        }

        internal static SqlCeException From(SqliteException error)
        {
            if (error.ErrorCode == SQLiteErrorCode.NotADatabase)
                return new SqlCeInvalidDatabaseFormatException(error.Message, error);
            return new SqlCeException(error.Message, error);
        }
    }

    public class SqlCeInvalidDatabaseFormatException : SqlCeException
    {
        public SqlCeInvalidDatabaseFormatException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}

// Stand-in for SQL Server Compact's SqlCeCommand: the statement runs in SQLite. The two pieces of
// SQL Server Compact DDL that SQLite lacks are rewritten: an IDENTITY(1,1) key becomes an
// AUTOINCREMENT key, and an added ON DELETE CASCADE foreign key becomes a trigger that deletes
// the child rows.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : IDisposable
    {
        private static readonly Regex Identity = new Regex(@"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+PRIMARY\s+KEY", RegexOptions.IgnoreCase);
        private static readonly Regex CascadeKey = new Regex(
            @"^\s*ALTER\s+TABLE\s+(\w+)\s+ADD\s+CONSTRAINT\s+(\w+)\s+FOREIGN\s+KEY\s*\((\w+)\)\s*REFERENCES\s+(\w+)\s*\((\w+)\)\s*ON\s+DELETE\s+CASCADE\s*$",
            RegexOptions.IgnoreCase);

        private readonly SqliteCommand _command;
        private readonly SqlCeParameterCollection _parameters;

        internal SqlCeCommand(SqliteCommand command)
        {
            _command = command;
            _parameters = new SqlCeParameterCollection(command.Parameters);
        }

        public string CommandText { get; set; }

        public SqlCeParameterCollection Parameters
        {
            get { return _parameters; }
        }

        public int ExecuteNonQuery()
        {
            return Run(() => _command.ExecuteNonQuery());
        }

        public SqlCeDataReader ExecuteReader(CommandBehavior behavior)
        {
            return Run(() => new SqlCeDataReader(_command.ExecuteReader(behavior)));
        }

        /// <summary>The first column of the first row, with the reader's types; null when there is no row.</summary>
        public object ExecuteScalar()
        {
            using (SqlCeDataReader reader = ExecuteReader(CommandBehavior.SingleResult))
            {
                return reader.Read() ? reader[0] : null;
            }
        }

        private T Run<T>(Func<T> statement)
        {
            string sql = Identity.Replace(CommandText, "INTEGER PRIMARY KEY AUTOINCREMENT");
            sql = CascadeKey.Replace(sql, "CREATE TRIGGER $2 AFTER DELETE ON $4 BEGIN DELETE FROM $1 WHERE $3 = OLD.$5; END");
            _command.CommandText = sql;
            try
            {
                return statement();
            }
            catch (SqliteException e)
            {
                throw SqlCeException.From(e);
            }
        }

        public void Dispose()
        {
            _command.Dispose();
        }
    }

    public sealed class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection _parameters;

        internal SqlCeParameterCollection(SqliteParameterCollection parameters)
        {
            _parameters = parameters;
        }

        public void AddWithValue(string parameterName, object value)
        {
            _parameters.AddWithValue(parameterName, value ?? DBNull.Value);
        }

        public void Clear()
        {
            _parameters.Clear();
        }
    }
}

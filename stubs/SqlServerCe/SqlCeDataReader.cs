// Stand-in for SQL Server Compact's SqlCeDataReader over a Mono.Data.Sqlite reader. Values come
// back as SQL Server Compact gives them: integers as Int32, datetime columns as DateTime (also
// where the date was written as text in the local format), NULL as DBNull.
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataReader : IDisposable
    {
        private readonly SqliteDataReader _reader;

        internal SqlCeDataReader(SqliteDataReader reader)
        {
            _reader = reader;
        }

        public int FieldCount
        {
            get { return _reader.FieldCount; }
        }

        public string GetName(int ordinal)
        {
            return _reader.GetName(ordinal);
        }

        public bool Read()
        {
            try
            {
                return _reader.Read();
            }
            catch (SqliteException e)
            {
                throw SqlCeException.From(e);
            }
        }

        public object this[int ordinal]
        {
            get
            {
                object value;
                try
                {
                    value = _reader.GetValue(ordinal);
                }
                catch (FormatException)
                {
                    // SQLite reads dates in ISO 8601 only; text from DateTime.ToString() is local.
                    return DateTime.Parse(_reader.GetString(ordinal));
                }
                if (value is long)
                    return checked((int)(long)value);
                return value;
            }
        }

        public object this[string name]
        {
            get { return this[_reader.GetOrdinal(name)]; }
        }

        public void Close()
        {
            _reader.Close();
        }

        public void Dispose()
        {
            _reader.Dispose();
        }
    }
}

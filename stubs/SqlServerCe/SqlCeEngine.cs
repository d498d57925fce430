// Stand-in for SQL Server Compact's SqlCeEngine: the database is an SQLite file, reached through
// Mono.Data.Sqlite. Only the members that Employer Search calls are here.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeEngine
    {
        private readonly string _path;

        public SqlCeEngine(string connectionString)
        {
            _path = DataSource(connectionString);
        }

        /// <summary>
        /// The file named by "Data Source" in a connection string such as
        /// Data Source =".\Employers.sdf"; Password="...". The password is accepted and not used.
        /// </summary>
        internal static string DataSource(string connectionString)
        {
            foreach (string part in connectionString.Split(';'))
            {
                string[] pair = part.Split(new char[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    return pair[1].Trim().Trim('"').Replace('\\', Path.DirectorySeparatorChar);
            }
            throw new ArgumentException("The connection string names no Data Source.");
        }

        internal static string SqliteConnectionString(string connectionString)
        {
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = DataSource(connectionString);
            builder.FailIfMissing = true;
            return builder.ConnectionString;
        }

        /// <summary>
        /// False when the file is missing or fails SQLite's check; a file that is not a database
        /// gives SqlCeInvalidDatabaseFormatException.
        /// </summary>
        public bool Verify()
        {
            if (!File.Exists(_path))
                return false;
            try
            {
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + _path))
                {
                    connection.Open();
                    SqliteCommand check = connection.CreateCommand();
                    check.CommandText = "PRAGMA quick_check";
                    return "ok".Equals(check.ExecuteScalar());
                }
            }
            catch (SqliteException e)
            {
                throw SqlCeException.From(e);
            }
        }

        public void CreateDatabase()
        {
            if (File.Exists(_path))
                throw new SqlCeException("The database file already exists. [ File name = " + _path + " ]");
            SqliteConnection.CreateFile(_path);
        }

        /// <summary>
        /// An SQLite file is already in the current format; Verify reports anything else.
        /// </summary>
        public void Upgrade(string destinationConnectionString)
        {
            Verify();
        }
    }
}

/*
 * Models the Employers database as a typed DataSet and reaches it through small table adapters
 * that run parameterised SQL Server Compact statements. Each typed table builds its columns from a
 * compact "name:type" list, and only the contact table is added to the set. The other tables are
 * created empty by the adapters' read methods and then filled from a query. Every adapter call
 * opens a fresh connection from the stored connection string and disposes it before returning, so
 * no connection spans two calls. Reads accept their changes after loading, which lets
 * contactTableAdapter.Update later see only the grid's edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;

namespace EmployerSearch
{
    /// <summary>
    /// The typed data set of the Employers database: one typed table for each table of
    /// DatabaseTools.CreateSchema, with its columns. The set itself holds the contact table that
    /// the grid binds to.
    /// </summary>
    public class EmployersDataSet : DataSet
    {
        public EmployersDataSet()
        {
            DataSetName = "EmployersDataSet";
            Tables.Add(new contactDataTable());
        }

        public contactDataTable contact
        {
            // Looks the table up by name on each access; the constructor guarantees a table of
            // this type is there.
            get { return (contactDataTable)Tables["contact"]; }
        }

        /// <summary>
        /// Adds the columns named in a list such as "id:int name foundon:datetime active:bit";
        /// a column with no type holds text.
        /// </summary>
        private static void AddColumns(DataTable table, string columns)
        {
            // Column entries are separated by single spaces, and a colon separates a name from its
            // type word.
            foreach (string column in columns.Split(' '))
            {
                string[] parts = column.Split(':');
                Type type = typeof(string);
                if (parts.Length > 1)
                {
                    // Only "int" and "bit" are recognised by name; any other type word gives a
                    // DateTime column. Example: "foundon:datetime" splits into ["foundon",
                    // "datetime"] and becomes DateTime, while "notes" has one part and stays
                    // string.
                    type = parts[1] == "int" ? typeof(int) : parts[1] == "bit" ? typeof(bool) : typeof(DateTime);
                }
                table.Columns.Add(parts[0], type);
            }
        }

        public class contactDataTable : DataTable
        {
            public contactDataTable() : base("contact")
            {
                // Fill copies rows into these columns by name. Reader names that differ only in
                // letter case still match, because DataTable's column lookup falls back to a
                // case-insensitive match.
                AddColumns(this, "id:int notes email phone filename search:int source foundon:datetime emailedon:datetime "
                    + "sitename url calledon:datetime companyname contactname");
            }

            public int Count
            {
                // Rows.Count includes rows marked Deleted until AcceptChanges runs, so this count
                // can exceed the rows a user sees.
                get { return Rows.Count; }
            }
        }

        public class searchDataTable : DataTable
        {
            public searchDataTable() : base("search")
            {
                AddColumns(this, "id:int keywords location schedule:int campaign:int");
            }
        }

        public class campaignDataTable : DataTable
        {
            public campaignDataTable() : base("campaign")
            {
                AddColumns(this, "id:int name location schedule:int");
            }
        }

        public class filterDataTable : DataTable
        {
            public filterDataTable() : base("filter")
            {
                AddColumns(this, "type:int value");
            }
        }

        public class searchsiteDataTable : DataTable
        {
            public searchsiteDataTable() : base("searchsite")
            {
                AddColumns(this, "id:int name baseurl active:bit filter:int");
            }
        }

        public class searchfilterDataTable : DataTable
        {
            public searchfilterDataTable() : base("searchfilter")
            {
                AddColumns(this, "id:int pattern type:int");
            }
        }
    }
}

namespace EmployerSearch.EmployersDataSetTableAdapters
{
    /// <summary>
    /// What the table adapters share: each call opens its own connection on the
    /// EmployersConnectionString setting and passes its values as parameters, given as name and
    /// value pairs.
    /// </summary>
    public class TableAdapterBase : Component
    {
        /// <summary>
        /// Returns the affected-row count from ExecuteNonQuery. The connection is disposed on the
        /// way out, even when the statement throws.
        /// </summary>
        protected static int Execute(string sql, params object[] parameters)
        {
            using (SqlCeConnection connection = Open())
            {
                return Command(connection, sql, parameters).ExecuteNonQuery();
            }
        }

        /// <summary>The first column of the first row as an int, or null.</summary>
        protected static int? Scalar(string sql, params object[] parameters)
        {
            using (SqlCeConnection connection = Open())
            {
                object value = Command(connection, sql, parameters).ExecuteScalar();
                // ExecuteScalar gives null when the query returns no row, and DBNull when it
                // returns a NULL, as max(id) does over no matching rows. Both become null here.
                // Any other value must already be a boxed int, because the unboxing cast admits no
                // other type.
                return value == null || value == DBNull.Value ? (int?)null : (int)value;
            }
        }

        protected static TTable Fill<TTable>(TTable table, string sql, params object[] parameters) where TTable : DataTable
        {
            using (SqlCeConnection connection = Open())
            using (SqlCeDataReader reader = Command(connection, sql, parameters).ExecuteReader(CommandBehavior.Default))
            {
                // BeginLoadData suspends notifications, index upkeep and constraint checks while
                // rows are added; EndLoadData restores them.
                table.BeginLoadData();
                while (reader.Read())
                {
                    DataRow row = table.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // Each reader column is copied into the table column of the same name. A
                        // reader column the table lacks makes the indexer throw, and table columns
                        // the query does not return stay DBNull.
                        row[reader.GetName(i)] = reader[i];
                    }
                    table.Rows.Add(row);
                }
                table.EndLoadData();
                // Marks every loaded row Unchanged, so the rows do not count as additions and only
                // later edits show as Modified or Deleted.
                table.AcceptChanges();
            }
            // Returns the same table it was given, holding the query's rows after any rows it
            // already had.
            return table;
        }

        private static SqlCeConnection Open()
        {
            SqlCeConnection connection = new SqlCeConnection(Properties.Settings.Default.EmployersConnectionString);
            connection.Open();
            return connection;
        }

        private static SqlCeCommand Command(SqlCeConnection connection, string sql, object[] parameters)
        {
            SqlCeCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < parameters.Length; i += 2)
            {
                // The array holds name and value pairs: items 0 and 1 are the first parameter's
                // name and value, items 2 and 3 the second's, and so on. An odd count makes the
                // last read run past the end and throw.
                command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
            }
            return command;
        }
    }

    public class contactTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Defaults to false. In that case FillBySeach appends to the rows already in the table.
        /// </summary>
        public bool ClearBeforeFill { get; set; }

        public int FillBySeach(EmployersDataSet.contactDataTable dataTable, int search)
        {
            if (ClearBeforeFill)
                dataTable.Clear();
            // When the table was not cleared, the returned count covers every row in it, not only
            // the rows just read.
            return Fill(dataTable, "SELECT * FROM CONTACT WHERE search = @search", "@search", search).Rows.Count;
        }

        public EmployersDataSet.contactDataTable GetDataBySearch(int search)
        {
            // Builds a new, separate table and leaves the data set's own contact table untouched.
            return Fill(new EmployersDataSet.contactDataTable(), "SELECT * FROM CONTACT WHERE search = @search", "@search", search);
        }

        public int Insert(string notes, string email, string phone, string filename, int? search, string source, DateTime? foundon,
            DateTime? emailedon, string sitename, string url, DateTime? calledon, string companyname, string contactname)
        {
            // Returns the inserted row count, not the new id.
            return Execute("INSERT INTO CONTACT (notes, email, phone, filename, search, source, foundon, emailedon, sitename, url, CalledOn, CompanyName, ContactName) "
                + "VALUES (@notes, @email, @phone, @filename, @search, @source, @foundon, @emailedon, @sitename, @url, @calledon, @companyname, @contactname)",
                "@notes", notes, "@email", email, "@phone", phone, "@filename", filename, "@search", search, "@source", source,
                "@foundon", foundon, "@emailedon", emailedon, "@sitename", sitename, "@url", url, "@calledon", calledon,
                "@companyname", companyname, "@contactname", contactname);
        }

        /// <summary>
        /// Writes the grid's edited and deleted contact rows back to the database.
        /// </summary>
        public int Update(EmployersDataSet dataSet)
        {
            int count = 0;
            // Only Deleted and Modified rows produce a statement; every other row is passed over.
            foreach (DataRow row in dataSet.contact.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    // A deleted row's current values cannot be read, so its id comes from the
                    // Original version.
                    count += Execute("DELETE FROM CONTACT WHERE id = @id", "@id", row["id", DataRowVersion.Original]);
                }
                else if (row.RowState == DataRowState.Modified)
                {
                    // Only the editable columns are written back, and the row is found by its id.
                    count += Execute("UPDATE CONTACT SET sitename = @sitename, notes = @notes, email = @email, phone = @phone, CalledOn = @calledon, "
                        + "CompanyName = @companyname, ContactName = @contactname WHERE id = @id",
                        "@sitename", row["sitename"], "@notes", row["notes"], "@email", row["email"], "@phone", row["phone"], "@calledon", row["calledon"],
                        "@companyname", row["companyname"], "@contactname", row["contactname"], "@id", row["id"]);
                }
            }
            // Resets every row's state, so a repeated call writes nothing and deleted rows leave
            // the table.
            dataSet.contact.AcceptChanges();
            return count;
        }

        public int DeleteBySearch(int search)
        {
            return Execute("DELETE FROM CONTACT WHERE search = @search", "@search", search);
        }

        public int UpdateMoveSearch(int toSearch, int fromSearch)
        {
            // The target search comes first in the argument list. Every contact of fromSearch
            // moves to it.
            return Execute("UPDATE CONTACT SET search = @toSearch WHERE search = @fromSearch", "@toSearch", toSearch, "@fromSearch", fromSearch);
        }

        public int UpdateEmailedOn(DateTime? emailedon, string email)
        {
            // Matches every contact whose e-mail equals the address exactly, so one call may
            // change several rows or none; the return value tells how many.
            return Execute("UPDATE CONTACT SET emailedon = @emailedon WHERE email = @email", "@emailedon", emailedon, "@email", email);
        }
    }

    public class searchTableAdapter : TableAdapterBase
    {
        public EmployersDataSet.searchDataTable GetDataByCampaign(int campaign)
        {
            return Fill(new EmployersDataSet.searchDataTable(), "SELECT * FROM SEARCH WHERE campaign = @campaign", "@campaign", campaign);
        }

        public EmployersDataSet.searchDataTable GetDataByID(int id)
        {
            return Fill(new EmployersDataSet.searchDataTable(), "SELECT * FROM SEARCH WHERE id = @id", "@id", id);
        }

        public int Insert(string keywords, string location, int? schedule, int? campaign)
        {
            return Execute("INSERT INTO SEARCH (keywords, location, schedule, campaign) VALUES (@keywords, @location, @schedule, @campaign)",
                "@keywords", keywords, "@location", location, "@schedule", schedule, "@campaign", campaign);
        }

        /// <summary>The newest search with these keywords and location.</summary>
        public int? GetIDByKeyLocation(string keywords, string location)
        {
            // Null when no search matches, since max over no rows is NULL.
            return Scalar("SELECT max(id) FROM SEARCH WHERE keywords = @keywords AND location = @location",
                "@keywords", keywords, "@location", location);
        }

        public int Delete(int id)
        {
            return Execute("DELETE FROM SEARCH WHERE id = @id", "@id", id);
        }

        public int UpdateCampaign(int campaign, int id)
        {
            // The new campaign comes first, then the id of the search to change.
            return Execute("UPDATE SEARCH SET campaign = @campaign WHERE id = @id", "@campaign", campaign, "@id", id);
        }
    }

    public class campaignTableAdapter : TableAdapterBase
    {
        public EmployersDataSet.campaignDataTable GetData()
        {
            return Fill(new EmployersDataSet.campaignDataTable(), "SELECT * FROM CAMPAIGN");
        }

        public int Insert(string name, string location, int? schedule)
        {
            return Execute("INSERT INTO CAMPAIGN (name, location, schedule) VALUES (@name, @location, @schedule)",
                "@name", name, "@location", location, "@schedule", schedule);
        }

        /// <summary>The newest campaign with this name and location.</summary>
        public int? GetCampaignID(string name, string location)
        {
            // Null when no campaign matches this name and location.
            return Scalar("SELECT max(id) FROM CAMPAIGN WHERE name = @name AND location = @location", "@name", name, "@location", location);
        }

        public int DeleteCampaign(int id)
        {
            return Execute("DELETE FROM CAMPAIGN WHERE id = @id", "@id", id);
        }

        public int UpdateName(string name, int id)
        {
            return Execute("UPDATE CAMPAIGN SET name = @name WHERE id = @id", "@name", name, "@id", id);
        }
    }

    public class filterTableAdapter : TableAdapterBase
    {
        public EmployersDataSet.filterDataTable GetData()
        {
            return Fill(new EmployersDataSet.filterDataTable(), "SELECT * FROM FILTER");
        }

        public int Insert(int type, string value)
        {
            return Execute("INSERT INTO FILTER (type, value) VALUES (@type, @value)", "@type", type, "@value", value);
        }
    }

    public class searchsiteTableAdapter : TableAdapterBase
    {
        public EmployersDataSet.searchsiteDataTable GetDataByActive()
        {
            // Only rows whose active flag equals 1 are read.
            return Fill(new EmployersDataSet.searchsiteDataTable(), "SELECT * FROM SEARCHSITE WHERE active = 1");
        }
    }

    public class searchfilterTableAdapter : TableAdapterBase
    {
        public EmployersDataSet.searchfilterDataTable GetData(int id)
        {
            // The filter is on the id column, so the result holds the rows whose id matches.
            return Fill(new EmployersDataSet.searchfilterDataTable(), "SELECT * FROM SEARCHFILTER WHERE id = @id", "@id", id);
        }
    }
}

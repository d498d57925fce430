/*
 * Creates, versions and updates the local SQL Server Compact database, and uses a downloaded text
 * pack to run schema scripts and replace the running executable. InitializeDatabase must run
 * first: it verifies or creates the database file, opens the connection kept in _dbconnection, and
 * reads NOTIFICATIONS to decide whether to build a fresh schema or upgrade an older one.
 * PollUpdates then reuses that connection. It fetches the pack, runs each newer schema line
 * through TrySQL and records progress in NOTIFICATIONS rows of type 1 (schema packs) and type 2
 * (program patches). Once a program patch is swapped in and recorded, Terminate is set and
 * PollUpdates starts the executable again.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using HtmlAgilityPack;
using System.Net;
using System.IO.Compression;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Data;

namespace EmployerSearch
{
    class DatabaseTools
    {
        /// <summary>
        /// True when this run created the database file or built the schema; read through NewDB.
        /// </summary>
        private bool _madeNew;
        /// <summary>
        /// Version of the executing assembly, written into EMPLOYERSEARCH and compared with the
        /// recorded upgrade version.
        /// </summary>
        private string _installedVersion;
        /// <summary>
        /// Id of the type-1 NOTIFICATIONS row, i.e. the last schema pack applied; reset and
        /// reloaded by GetLastUpdatePackNum.
        /// </summary>
        private int _lastSchemaUpdatePack;
        /// <summary>
        /// Id and info of the type-2 NOTIFICATIONS row; an empty version string means
        /// GetLastUpgradeVersion has not produced a value yet.
        /// </summary>
        private int _lastProductUpgradePack;
        private string _lastProductUpgradeVersion;
        /// <summary>
        /// Opened by InitializeDatabase and then shared by PollUpdates and every helper that builds
        /// commands from it.
        /// </summary>
        private SqlCeConnection _dbconnection;
        /// <summary>
        /// Set by TryUpgradeProgram after a patch is swapped in and recorded; PollUpdates checks it
        /// to start a new process.
        /// </summary>
        private bool _terminate;

        /// <summary>
        /// _lastProductUpgradeVersion starts empty, which InitializeDatabase and PollUpdates read
        /// as "not loaded yet".
        /// </summary>
        public DatabaseTools()
        {
            _installedVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            _lastSchemaUpdatePack = 0;
            _lastProductUpgradeVersion = "";
            _lastProductUpgradePack = 0; 
        }
        public bool Terminate
        {
            get
            {
                return _terminate;
            }
            set
            {
                _terminate = value;
            }
        }

        /// <summary>
        /// Closes the connection if InitializeDatabase got as far as creating it.
        /// </summary>
        ~DatabaseTools()
        {
            if (_dbconnection != null)
                _dbconnection.Close();
        }

        /// <summary>
        /// handlefailure allows exactly one retry: on an invalid-format exception the engine
        /// upgrades the file and the method calls itself with false, so a second failure is
        /// swallowed instead of looping.
        /// </summary>
        public void InitializeDatabase(bool handlefailure)
        {
            _madeNew = false;
            SqlCeEngine engine = new SqlCeEngine(Properties.Settings.Default.EmployersConnectionString.ToString());
            // When Verify reports a problem, an empty database is created and marked new; the
            // schema is added further down.
            if (!engine.Verify())
            {
                CreateDatabase(engine);
                _madeNew = true;
            }
            try
            {
                _dbconnection = new SqlCeConnection(Properties.Settings.Default.EmployersConnectionString.ToString());
                _dbconnection.Open();
                SqlCeCommand cmd = _dbconnection.CreateCommand();
                // If the version is still empty after this call, the query threw a SqlCeException
                // other than a bad column name, and the schema is built from scratch.
                GetLastUpgradeVersion(cmd);
                if (_lastProductUpgradeVersion == "")
                {
                    _madeNew = true;
                    // A false result means CreateSchema already showed its error, so the method
                    // returns without further maintenance.
                    if (!CreateSchema(_dbconnection))
                        return;
                }
                else if (_lastProductUpgradeVersion != _installedVersion)
                {
                    UpgradeSchema(_dbconnection);
                }
                MaintainSchema(_dbconnection);
            }
            catch (SqlCeInvalidDatabaseFormatException)
            {
                if (handlefailure)
                {
                    UpgradeDatabase(engine);
                    InitializeDatabase(false);
                }
            }
        }
        private bool MaintainSchema(SqlCeConnection conn)
        {
            return true;
        }

        /// <summary>
        /// Pack format as parsed here: the text is split on CR, LF and ';' and the first piece is
        /// skipped. A piece that starts with '!' and is longer than 4 characters is split on ':'
        /// into marker, pack number and SQL. A piece that starts with '#', contains UpgradePatch
        /// and is longer than 13 characters gives the patch number at field 2, the version at field
        /// 3 and the file name at field 4.
        /// </summary>
        public void PollUpdates()
        {
            String updatePack = LoadUpdatePack();
            bool success = true;
            // Null means the page contained "Not Found"; a failed load returns an empty string
            // instead, which yields no pieces to process.
            if (updatePack == null)
                return;
            char[] delimiters = { '\n', '\r', ';' };
            SqlCeCommand cmd = _dbconnection.CreateCommand();
            // The upgrade version is reloaded only if InitializeDatabase left it empty.
            if (_lastProductUpgradeVersion == "")
                GetLastUpgradeVersion(cmd);
            // The last schema pack number is refreshed from the database, so packs already applied
            // are skipped.
            GetLastUpdatePackNum(cmd);
            String upgradePatchName = "";
            int upgradePackNo = 0;
            // The recorded patch is the default, so without an UpgradePatch line the number check
            // below is false.
            int upgradePatchNo = _lastProductUpgradePack;
            String upgradeVersionString = _lastProductUpgradeVersion;
            String[] packages = updatePack.Split(delimiters);
            String command;
            for (int i = 1; i < packages.Length; i++)
            {
                command = packages[i];
                if (command.Length > 4 && command[0] == '!')
                {
                    String[] fields = command.Split(':');
                    if (fields.Length > 2 && Int32.TryParse(fields[1], out upgradePackNo))
                    {
                        if (upgradePackNo > _lastSchemaUpdatePack)
                        {
                            // A rejected pack clears success, which blocks the program upgrade and
                            // restart below, but later lines are still tried.
                            if (TrySQL(cmd, fields[2]))
                            {
                                // The WHERE matches the previous number, so the single type-1 row
                                // is renumbered in place rather than a row being added.
                                if (TrySQL(cmd, String.Format("UPDATE NOTIFICATIONS set id = {0}, installed = '{1}' WHERE ( id = {2} and type = 1 )", upgradePackNo, DateTime.Now, _lastSchemaUpdatePack)))
                                    _lastSchemaUpdatePack = upgradePackNo;
                            }
                            else success = false;
                        }
                    }
                }
                else if( command.Length > 13 && command[0] == '#' && command.Contains("UpgradePatch"))
                {
                    String[] fields = command.Split(':');
                    if (fields.Length > 4)
                    {
                        // A later UpgradePatch line overwrites an earlier one, so the last one in
                        // the pack wins.
                        upgradePatchNo = Convert.ToInt16(fields[2]);
                        upgradeVersionString = fields[3];
                        upgradePatchName = fields[4];
                    }
                }
            }
            if (success)
            {
                if (upgradePatchName.Length > 0 && (_lastProductUpgradePack < upgradePatchNo) && (new Version(_lastProductUpgradeVersion).CompareTo(new Version(upgradeVersionString)) < 0))
                {
                    TryUpgradeProgram(cmd, upgradePatchName, upgradePatchNo, upgradeVersionString);
                }
                if (Terminate)
                {
                    // Closes the shared connection, waits two seconds and starts the executable
                    // path, which now holds the downloaded build; this process is not ended here.
                    _dbconnection.Close();
                    System.Threading.Thread.Sleep(2000);
                    Process.Start(Application.ExecutablePath);
                }
            }
        }

        /// <summary>
        /// Errors whose message contains "duplicate value" or "occurred more than once" still count
        /// as success, so repeating an already-applied statement returns true. Other errors are
        /// shown to the user and return false, and every error is logged.
        /// </summary>
        private static bool TrySQL(SqlCeCommand cmd, string sql)
        {
            bool result = true;
            cmd.CommandText = sql;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException e)
            {
                if (!e.Message.Contains("duplicate value") && !e.Message.Contains("occurred more than once"))
                {
                    MessageBox.Show(e.Message, "Error updating schema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    result = false;
                }
                Logger.Log(e.ToString());
            }
            return result;
        }

        /// <summary>
        /// Returns true when the user declines or the download fails too; only a failed
        /// NOTIFICATIONS update returns false.
        /// </summary>
        private bool TryUpgradeProgram(SqlCeCommand cmd, String upgradePatchName, int upgradePackNo, String upgradeVersionString)
        {
            bool offered = true;
            if (MessageBox.Show("A new upgrade is available, would you like to apply it now?",
                "Upgrade Available - Version " + _lastProductUpgradeVersion + " -> " + upgradeVersionString,
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (UpgradeProgram(upgradePatchName))
                {
                    // Moves the type-2 row from the recorded patch number to the new one and
                    // stores the version in info through a parameter.
                    cmd.CommandText = String.Format("UPDATE NOTIFICATIONS set id = {0}, installed = '{1}', info = @info WHERE ( id = {2} and type = 2 )",
                        upgradePackNo, DateTime.Now, _lastProductUpgradePack);
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@info", upgradeVersionString);
                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlCeException e)
                    {
                        MessageBox.Show(e.Message);
                        offered = false;
                    }
                    // Parameters are cleared between statements because both reuse the name @info
                    // on the same command.
                    cmd.Parameters.Clear();
                    if (offered)
                    {
                        try
                        {
                            // A failure here is shown but leaves offered true, so Terminate is
                            // still set.
                            cmd.CommandText = "UPDATE employersearch set currentversion = @info";
                            cmd.Parameters.AddWithValue("@info", upgradeVersionString);
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                        catch (SqlCeException e)
                        {
                            MessageBox.Show(e.Message);
                        }
                    }
                    // True only when the executable was swapped and the notification row updated.
                    Terminate = offered;
                }
            }
            return offered;
        }

        private void GetLastUpgradeVersion(SqlCeCommand cmd)
        {
            cmd.CommandText = "SELECT info, max(id) from NOTIFICATIONS WHERE type = 2 GROUP BY info";
            try
            {
                SqlCeDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleResult);
                while (reader.Read())
                {
                    if (reader[0] != null && reader[0] != DBNull.Value)
                        _lastProductUpgradeVersion = reader[0].ToString();
                    if (reader[1] != null && reader[1] != DBNull.Value)
                        _lastProductUpgradePack = Convert.ToInt16(reader[1]);
                }
                reader.Close();
                // A pack id of 0 also resets the version to the fallback, even if info was read.
                if (_lastProductUpgradePack == 0 || _lastProductUpgradeVersion == "")
                {
                    _lastProductUpgradeVersion = "1.0.1.0";
                    _lastProductUpgradePack = 0;
                }
            }
            catch (SqlCeException e)
            {
                if (e.Message.Contains("The column name is not valid"))
                {
                    _lastProductUpgradeVersion = "1.0.1.0";
                    _lastProductUpgradePack = 0;
                }
                Logger.Log(e.ToString());
            }
        }

        private void GetLastUpdatePackNum(SqlCeCommand cmd)
        {
            // Reset first, so after a query error or with no rows every pack in the file counts as
            // new.
            _lastSchemaUpdatePack = 0;
            cmd.CommandText = "SELECT max(id) from NOTIFICATIONS WHERE type = 1";
            try
            {
                SqlCeDataReader reader = cmd.ExecuteReader(CommandBehavior.SingleResult);
                while (reader.Read())
                {
                    if (reader[0] != null && reader[0] != DBNull.Value)
                        _lastSchemaUpdatePack = (int)reader[0];
                }
                reader.Close();
            }
            catch (SqlCeException)
            {
            }
        }

        /// <summary>
        /// Returns the page's inner text; an empty string when loading failed (the error is only
        /// logged); or null when the text contains "Not Found". The load times out after 5000 ms.
        /// </summary>
        private static string LoadUpdatePack()
        {
            HtmlWeb hw = new HtmlWeb();
            HtmlAgilityPack.HtmlDocument document = null;
            string location = null;
            location = "https://www.bellara.com/employersearch/update_pack.html";
            try
            {
                hw.Timeout = 5000;
                document = hw.Load(location);
            }
            catch (System.Net.WebException e)
            {
                Logger.Log("could not load page" + location + ' ' + e.ToString());
            }
            catch (Exception e)
            {
                Logger.Log("could not load page" + location + ' ' + e.ToString());
            }
            string page = "";
            if(document != null)
                page = document.DocumentNode.InnerText;
            if (page.Contains("Not Found"))
                page = null;
            return page;
        }

        /// <summary>
        /// Downloads the named gzip file and decompresses it to "&lt;exe&gt;.upgrade". It then
        /// moves the running executable to "&lt;exe&gt;.save&lt;N&gt;", where N is the current
        /// schema pack number and any earlier file of that name is deleted. Finally it moves the
        /// new file into the executable's place. Any exception is logged and returns false.
        /// </summary>
        private bool UpgradeProgram(String upgradePatchName)
        {
            String patchurl = "https://www.bellara.com/employersearch/" + upgradePatchName;
            try
            {
                byte[] buffer = new byte[4096];
                WebRequest req = WebRequest.Create(patchurl);

                using (WebResponse responses = req.GetResponse())
                using (System.IO.Stream stream = responses.GetResponseStream())
                using (GZipStream unzip = new GZipStream(stream, System.IO.Compression.CompressionMode.Decompress, true))
                using (System.IO.FileStream upgrade = System.IO.File.Create(Application.ExecutablePath + ".upgrade"))
                {
                    int len;
                    do
                    {
                        // Read returns 0 at end of stream; the final Write of 0 bytes writes
                        // nothing and ends the loop.
                        len = unzip.Read(buffer, 0, buffer.Length);
                        upgrade.Write(buffer, 0, len);
                    }
                    while (len != 0);
                }
                {
                    String keepexe = Application.ExecutablePath + ".save" + Convert.ToString(_lastSchemaUpdatePack);
                    System.IO.File.Delete(keepexe);
                    System.IO.File.Move(Application.ExecutablePath, keepexe);
                    System.IO.File.Move(Application.ExecutablePath + ".upgrade", Application.ExecutablePath);
                    return true;
                }
            }
            catch (System.Net.WebException e)
            {
                Logger.Log("could not load update" + patchurl + ' ' + e.ToString());
            }
            catch (Exception e)
            {
                Logger.Log("could not load update" + patchurl + ' ' + e.ToString());
            }
            return false;
        }

        /// <summary>
        /// Adds NOTIFICATIONS and CONTACT columns that CreateSchema makes directly; errors TrySQL
        /// accepts as duplicates are passed over. It then copies the recorded version into info of
        /// the type-2 rows.
        /// </summary>
        private void UpgradeSchema(SqlCeConnection conn)
        {
            SqlCeCommand cmd = conn.CreateCommand();
            TrySQL(cmd, "ALTER TABLE NOTIFICATIONS ADD type int");
            TrySQL(cmd, "ALTER TABLE NOTIFICATIONS ADD info nvarchar(256)");
            TrySQL(cmd, "ALTER TABLE CONTACT ADD CalledOn datetime, CompanyName nvarchar(100), ContactName nvarchar(100)");
            // The parameter is added before TrySQL sets CommandText and cleared afterwards,
            // because the command object is reused.
            cmd.Parameters.AddWithValue("@info", _lastProductUpgradeVersion);
            TrySQL(cmd, "UPDATE NOTIFICATIONS set info = @info WHERE type = 2");
            cmd.Parameters.Clear();
        }

        /// <summary>
        /// Builds CAMPAIGN, SEARCH and CONTACT in order, linked by cascading foreign keys, with one
        /// sample row each; the sample rows refer to id 1, the first IDENTITY value. A
        /// SqlCeException outside the filter and site inserts stops the build, is shown, and
        /// returns false.
        /// </summary>
        private bool CreateSchema(SqlCeConnection conn)
        {
            SqlCeCommand cmd = conn.CreateCommand();
            String notification;
            try
            {
                cmd.CommandText = "CREATE TABLE CAMPAIGN (id int IDENTITY(1,1) PRIMARY KEY, name nvarchar(100), location nvarchar(100), schedule int)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO CAMPAIGN (name, location) values ('Sample Campaign','Sample Location')";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "CREATE TABLE SEARCH (id int IDENTITY(1,1) PRIMARY KEY, keywords nvarchar(50), location nvarchar(100), schedule int, campaign int)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER TABLE SEARCH ADD CONSTRAINT FK_SEARCH_CAMPAIGN FOREIGN KEY (CAMPAIGN) REFERENCES CAMPAIGN (ID) ON DELETE CASCADE";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "CREATE INDEX IDX_SEARCH_KEYWORDS_LOCATION ON SEARCH (keywords,location)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO SEARCH (keywords, location, campaign) values ('C#', 'Texas', 1)";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "CREATE TABLE CONTACT (id int IDENTITY(1,1) PRIMARY KEY, notes nvarchar(100), email nvarchar(50), phone nvarchar(30), filename nvarchar(512), search int, source nvarchar(50), foundon datetime, emailedon datetime, sitename nvarchar(50), url nvarchar(512), CalledOn datetime, CompanyName nvarchar(100), ContactName nvarchar(100))";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO CONTACT (notes, email, search, source, foundon, sitename, url) "
                    + "VALUES ('The right tools for the job','sales@bellara.com',1,'The Web','" + DateTime.Now.ToString() + "','Example Vendor', 'www.bellara.com')";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "ALTER TABLE CONTACT ADD CONSTRAINT FK_CONTACT_SEARCH FOREIGN KEY (search) REFERENCES SEARCH (ID) ON DELETE CASCADE";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "CREATE INDEX IDX_CONTACT_EMAIL_EMAILEDON ON CONTACT (email,emailedon)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "CREATE INDEX IDX_CONTACT_SEARCH ON CONTACT (search)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "CREATE UNIQUE INDEX UQ_CONTACT_URL ON CONTACT (url)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "CREATE UNIQUE INDEX UQ_CONTACT_EMAIL_PHONE ON CONTACT (email,phone)";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "CREATE TABLE FILTER (type int, value nvarchar(512))";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "CREATE INDEX IDX_FILTER_TYPE ON FILTER (TYPE)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "CREATE UNIQUE INDEX UQ_FILTER_VALUE ON FILTER (TYPE,VALUE)";
                cmd.ExecuteNonQuery();

                // Each DefaultFilters entry is "type|value"; an insert the database rejects, such
                // as a duplicate under UQ_FILTER_VALUE, is logged and skipped.
                foreach (string filterstring in Properties.Settings.Default.DefaultFilters)
                {
                    String[] fields = filterstring.Split('|');
                    try
                    {
                        cmd.CommandText = "INSERT INTO FILTER (type, value) VALUES (@type, @value)";
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@type", fields[0]);
                        cmd.Parameters.AddWithValue("@value", fields[1]);
                        cmd.ExecuteNonQuery();
                    }
                    catch (SqlCeException e)
                    {
                        Logger.Log(e.ToString());
                    }
                }
                cmd.Parameters.Clear();

                // LoadSearchSites logs its own errors, so a failure there does not stop the
                // remaining tables.
                LoadSearchSites(cmd);

                cmd.CommandText = "CREATE TABLE EMPLOYERSEARCH (CURRENTVERSION nvarchar(10), INSTALLED DATETIME)";
                cmd.ExecuteNonQuery();
                cmd.CommandText = String.Format("INSERT INTO EMPLOYERSEARCH (CURRENTVERSION, INSTALLED) values ('{0}','{1}')", _installedVersion, DateTime.Now.ToString());
                cmd.ExecuteNonQuery();

                // Starts with a type-1 row of id 0 (no schema packs applied) and a type-2 row of
                // id 3 holding the product version. The unique index on type allows one row per
                // type, which PollUpdates and TryUpgradeProgram update in place.
                cmd.CommandText = "CREATE TABLE NOTIFICATIONS (id INT, installed DATETIME, type INT, info NVARCHAR(256))";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO NOTIFICATIONS (id, installed, type) values (0,'" + DateTime.Now.ToString() + "', 1)"; // upgrade script
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO NOTIFICATIONS (id, installed, type, info) values (3,'" + DateTime.Now.ToString() + "', 2, '" 
                    + Application.ProductVersion +  "')";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "CREATE UNIQUE INDEX UQ_NOTIFICATION_TYPE ON NOTIFICATIONS (type)";
                cmd.ExecuteNonQuery();
            }
            catch (SqlCeException e)
            {
                MessageBox.Show(e.Message, "Can't create schema", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// SearchFilters entries are "id|pattern|type", and SearchSites entries are
        /// "baseurl|name|filter". If the tables can't be created nothing is inserted, and a row the
        /// database rejects is logged and skipped.
        /// </summary>
        private void LoadSearchSites(SqlCeCommand create)
        {
            String[] fields;
            try
            {
                create.CommandText = "CREATE TABLE SEARCHFILTER (id int, pattern nvarchar(50), type int)";
                create.ExecuteNonQuery();
                create.CommandText = "CREATE INDEX IDX_SEARCHFILTER_ID ON SEARCHFILTER (id)";
                create.ExecuteNonQuery();
                create.CommandText = "CREATE TABLE SEARCHSITE (id int IDENTITY(1,1) PRIMARY KEY, name nvarchar(50), baseurl nvarchar(512), active bit DEFAULT 1, filter int)";
                create.ExecuteNonQuery();
                create.CommandText = "CREATE UNIQUE INDEX IDX_SEARCHSITE_NAME ON SEARCHSITE (name)";
                create.ExecuteNonQuery();

            }
            catch (SqlCeException e)
            {
                Logger.Log(e.ToString());
                return;
            }
            foreach (string filterstring in Properties.Settings.Default.SearchFilters)
            {
                fields = filterstring.Split('|');
                try
                {
                    create.CommandText = "INSERT INTO SEARCHFILTER (id, pattern, type) VALUES (@id, @pattern, @type)";
                    create.Parameters.Clear();
                    create.Parameters.AddWithValue("@id", fields[0]);
                    create.Parameters.AddWithValue("@pattern", fields[1]);
                    create.Parameters.AddWithValue("@type", fields[2]);
                    create.ExecuteNonQuery();
                }
                catch (SqlCeException e)
                {
                    Logger.Log(e.ToString());
                }
            }
            create.Parameters.Clear();
            foreach (string sitestring in Properties.Settings.Default.SearchSites)
            {
                fields = sitestring.Split('|');
                try
                {
                    create.CommandText = "INSERT INTO SEARCHSITE (name, baseurl, filter) VALUES (@name, @baseurl, @filter)";
                    create.Parameters.Clear();
                    create.Parameters.AddWithValue("@name", fields[1]);
                    create.Parameters.AddWithValue("@baseurl", fields[0]);
                    create.Parameters.AddWithValue("@filter", fields[2]);
                    create.ExecuteNonQuery();
                }
                catch (SqlCeException e)
                {
                    Logger.Log(e.ToString());
                }
            }
            create.Parameters.Clear();
        }

        private void CreateDatabase(SqlCeEngine engine)
        {
            engine.CreateDatabase();
        }
        private void UpgradeDatabase(SqlCeEngine engine)
        {
            engine.Upgrade(Properties.Settings.Default.EmployersConnectionString.ToString());
        }
        /// <summary>
        /// True after InitializeDatabase created the database file or built the schema on this run.
        /// </summary>
        public bool NewDB
        {
            get
            {
                return _madeNew;
            }
        }
   }
}

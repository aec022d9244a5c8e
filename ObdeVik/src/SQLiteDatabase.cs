/*
 * Wraps one SQLite connection and maps the application's table and column enums onto SQLite
 * tables. A table's name is the name of a tables enum member plus an optional suffix, and column i
 * is the colLog, colMeter, colGraph, colOptions or colVersion member whose value is i. Init opens
 * the database file and creates the tables with CREATE TABLE IF NOT EXISTS; for the system
 * database it first runs the version check and then seeds default rows into empty tables. The
 * typed GetSetting, GetBoolSetting and GetLongSetting overloads read one row through GetTableRow
 * and parse its text, and SetSetting writes one column back through UpdateTableValue. GetFiltered,
 * CustomSelect and the row helpers build SQL text, run it on the shared connection and return rows
 * as strings, so Init must have opened the connection before any of them is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Text;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// class to access the sqlite database which stores all the data
    /// </summary>
    public class SQLiteDatabase
    {
        #region fields and properties

        /// <summary>
        /// Single connection that every command in this class runs on; it is created in the
        /// constructor and reopened by Init and by the version check.
        /// </summary>
        SQLiteConnection connection;
        /// <summary>
        /// Set by BeginTransaction and committed by EndTransaction; it stays null until
        /// BeginTransaction has been called once.
        /// </summary>
        SQLiteTransaction transaction;

        /// <summary>
        /// Schema version of the system database; DoVersionThingy sets it and CreateDefaults writes
        /// it into the first version row.
        /// </summary>
        int dbVersion;

        private string _DatabasePath;

        /// <summary>
        /// Path of the opened database file; Init sets it and builds the connection string from it,
        /// and DoVersionThingy reuses it when it reopens the connection.
        /// </summary>
        public string DatabasePath
        {
            get { return _DatabasePath; }
            set { _DatabasePath = value; }
        }
        #endregion
        #region init

        /// <summary>
        /// Only creates the connection object without a connection string, so Init has to run
        /// before any query or the commands fail.
        /// </summary>
        public SQLiteDatabase()

        {
            connection = new SQLiteConnection();
        }

        /// <summary>
        /// Brings the system database to schema version 2. If the version table is missing or the
        /// file did not exist before Init, the connection is closed, FileIO.DeleteFile is called
        /// for PATH_STORE plus "settings.db", and the connection is reopened on DatabasePath,
        /// leaving table creation to Init. Otherwise it reads the stored version and, for version
        /// 1, adds the five newer options columns and records version 2.
        /// </summary>
        void DoVersionThingy(bool dbExist)
        {
            // Starts at 2 so that the fresh path, which returns without reading anything, leaves
            // CreateDefaults writing version 2 into the new version row.
            dbVersion = 2;
            // The existence check runs before Init creates any table, so it sees the state of the
            // file as it was opened.
            if (!DoesTableExists(tables.version, "") || !dbExist)
            {
                connection.Close();
                FileIO.DeleteFile(FileIO.PATH_STORE + "settings.db");
                connection.ConnectionString = "Data Source=" + DatabasePath;
                connection.Open();
            }
            else
            {
                // The stored version is taken from the row with id numRows - 1, which is the
                // newest row if ids run 0, 1, 2 and so on. Example: only the default row with id 0
                // gives 1 - 1 = 0; after the migration below has inserted id 1, the count is 2 and
                // id 1 is read.
                long numRows = GetNumTableRows(tables.version, "");
                // GetLongSetting gives 0 when the value does not parse as a number, and 0 matches
                // neither the migration branch nor version 2.
                dbVersion = (int)GetLongSetting(colVersion.dbversion, numRows - 1);
                if (dbVersion == 1) // update to version 2
                {
                    List<string> newCols = new List<string>();
                    newCols.Add(GetColName(colOptions.digest));
                    newCols.Add(GetColName(colOptions.user));
                    newCols.Add(GetColName(colOptions.usepemlogin));
                    newCols.Add(GetColName(colOptions.pemcert));
                    newCols.Add(GetColName(colOptions.pemkey));
                    // Adds the columns one ALTER TABLE at a time; they are appended after the
                    // existing ones, so GetTableRow only maps them correctly if these enum members
                    // come after the older options members.
                    AlterTable(tables.options, "", newCols);
                    // The array is sized from the colVersion enum so that AddTableRow finds one
                    // value for each column; any column not set here stays null.
                    var defaultValues = new string[GetNumColumns(tables.version)];
                    defaultValues.SetValue("1", (int)colVersion.id);
                    defaultValues.SetValue("2", (int)colVersion.dbversion);
                    defaultValues.SetValue(DateTime.Now.ToString(), (int)colVersion.updated);
                    defaultValues.SetValue(FileIO.APP_ATTRIBUTE_VERSION, (int)colVersion.version);
                    // Inserted as id 1 with INSERT OR IGNORE; if a row with id 1 already exists,
                    // nothing is written and the next open still reads that older row.
                    AddTableRow(tables.version, "", defaultValues);
                    // Kept in step with the row just written, although CreateDefaults only uses it
                    // for an empty version table.
                    dbVersion = 2;
                }
            }
        }

        /// <summary>
        /// initialize the db, create a table if doesn't already exist
        /// </summary>
        /// <param name="_DatabasePath"></param>
        public void Init(string _DatabasePath, bool system)
        {
            bool dbExist;

            if (connection != null)
                connection.Close();
            
            // Checked before Open because SQLite creates a missing file on open, and afterwards
            // every path would exist; DoVersionThingy needs the earlier answer.
            dbExist = FileIO.Exists(_DatabasePath);
            DatabasePath = _DatabasePath;
            // Only the file path goes into the connection string, so other connection settings
            // keep their defaults.
            connection.ConnectionString = "Data Source=" + DatabasePath;
            
            try
            {
                connection.Open();
                // A data database (system false) gets only five log tables whose names carry a
                // suffix; the settings tables, the version check and the default rows belong to
                // the system database.
                if (system == false)
                {
                    // GetTableName gives the enum name and the suffix is appended without a
                    // separator, so this creates a table named "log" + "consumer", that is
                    // "logconsumer"; the next lines do the same for system, calibration,
                    // manufactor and import.
                    CreateTable(tables.log, "consumer");
                    CreateTable(tables.log, "system");
                    CreateTable(tables.log, "calibration");
                    CreateTable(tables.log, "manufactor");
                    CreateTable(tables.log,"import");
                }
                else
                {
                    // Must run first: it needs to see whether the version table existed before
                    // CreateTable adds it, and it may replace the file that the following
                    // CreateTable calls then populate.
                    DoVersionThingy(dbExist);
                    CreateTable(tables.log,"");
                    CreateTable(tables.meter,"");
                    CreateTable(tables.graph,"");
                    CreateTable(tables.options,"");
                    CreateTable(tables.version, "");
                    // Runs after every CreateTable so each table exists; each call inserts only
                    // into an empty table, so opening an existing database keeps its data.
                    CreateDefaults(tables.log,"");
                    CreateDefaults(tables.meter,"");
                    CreateDefaults(tables.graph,"");
                    CreateDefaults(tables.options,"");
                    CreateDefaults(tables.version, "");
                }
            }
            catch (Exception e)
            {
                // Any failure while opening or creating tables is shown to the user and swallowed,
                // so the caller continues with whatever state the connection was left in.
                MessageBox.Show(e.Message,"SQLiteDatabase - Init Error",MessageBoxButtons.OK,MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// initialize a data db: only its log tables
        /// </summary>
        public void Init(string _DatabasePath)
        {
            // Same as Init(path, false): opens a data database and creates only its suffixed log
            // tables.
            Init(_DatabasePath, false);
        }

        /// <summary>
        /// close the db connection
        /// </summary>
        public void Deinit()
        {
            // Closes the shared connection; the object can be opened again through Init.
            if(connection!=null)
                connection.Close();
        }

        #endregion

        #region helpers 
        
        /// <summary>
        /// get the name of the table as string
        /// </summary>
        /// <param name="tableType">tabletype := options, graph, meter</param>
        /// <returns></returns>
        public static string GetTableName(tables tableType)
        {
            // Returns the enum member's name, which is used directly as the SQL table name;
            // callers add any suffix after it.
            return Enum.GetName(typeof(tables), tableType);
        }

        /// <summary>
        /// get the value for a column as string
        /// </summary>
        /// <param name="ename"></param>
        /// <returns></returns>
        public static string GetColName(colLog ename)
        {
            // These overloads return the enum member name, which is also the SQL column name, so
            // renaming a member renames the column the code expects.
            return Enum.GetName(typeof(colLog), ename);
        }

        public static string GetColName(colMeter ename)
        {
            return Enum.GetName(typeof(colMeter), ename);
        }

        public static string GetColName(colGraph ename)
        {
            return Enum.GetName(typeof(colGraph), ename);
        }

        public static string GetColName(colOptions ename)
        {
            return Enum.GetName(typeof(colOptions), ename);
        }

        public static string GetColName(colVersion ename)
        {
            return Enum.GetName(typeof(colVersion), ename);
        }

        /// <summary>
        /// Maps a position to a column name for any table: Enum.GetName with an integer looks up
        /// the member whose value equals the index. CreateTable, AddTableRow, GetTableRow and
        /// GetFiltered all count from 0 to GetNumColumns - 1, so the enum values must be exactly 0
        /// to n - 1 for the positions to line up. An unknown table type gives "".
        /// </summary>
        private static string GetColName(tables tableType, int index)
        {
            if (tableType == tables.log)
                return Enum.GetName(typeof(colLog), index);
            if (tableType == tables.meter)
                return Enum.GetName(typeof(colMeter), index);
            if (tableType == tables.graph)
                return Enum.GetName(typeof(colGraph), index);
            if (tableType == tables.options)
                return Enum.GetName(typeof(colOptions), index);
            if (tableType == tables.version)
                return Enum.GetName(typeof(colVersion), index);
            // Reached only for a tables value outside the five handled above.
            return "";
        }

        /// <summary>
        /// get the index of the colum for the name
        /// </summary>
        /// <param name="tableType"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private static int GetColIndex(tables tableType,string name)
        {
            // Enum.Parse matches the name case-sensitively and throws ArgumentException when no
            // member has that name, so an unknown column name fails here instead of returning 0.
            if (tableType == tables.log)
                return (int)Enum.Parse(typeof(colLog), name);
            if (tableType == tables.meter)
                return (int)Enum.Parse(typeof(colMeter), name);
            if (tableType == tables.graph)
                return (int)Enum.Parse(typeof(colGraph), name);
            if (tableType == tables.options)
                return (int)Enum.Parse(typeof(colOptions), name);
            if (tableType == tables.version)
                return (int)Enum.Parse(typeof(colVersion), name);
            // Reached only for an unknown table type; 0 is the first column's position.
            return 0;
        }

        /// <summary>
        /// These typed wrappers turn a column name string back into the enum member through
        /// GetColIndex, with the same exception on an unknown name.
        /// </summary>
        public static colLog GetColLog(string name)
        {
            return (colLog)GetColIndex(tables.log, name);
        }

        public static colMeter GetColMeter(string name)
        {
            return (colMeter)GetColIndex(tables.meter, name);
        }

        public static colGraph GetColGraph(string name)
        {
            return (colGraph)GetColIndex(tables.graph, name);
        }

        public static colOptions GetColOptions(string name)
        {
            return (colOptions)GetColIndex(tables.options, name);
        }

        public static colVersion GetColVersion(string name)
        {
            return (colVersion)GetColIndex(tables.version, name);
        }

        /// <summary>
        /// get the number of columns as int  
        /// </summary>
        /// <param name="tableType"></param>
        /// <returns></returns>
        public static int GetNumColumns(tables tableType)
        {
            // The column count is the number of enum member names, and every method that builds
            // SQL for a table uses this count; an unknown table type gives 0 columns.
            if (tableType == tables.log)
                return Enum.GetNames(typeof(colLog)).Length;
            if (tableType == tables.meter)
                return Enum.GetNames(typeof(colMeter)).Length;
            if (tableType == tables.graph)
                return Enum.GetNames(typeof(colGraph)).Length;
            if (tableType == tables.options)
                return Enum.GetNames(typeof(colOptions)).Length;
            if (tableType == tables.version)
                return Enum.GetNames(typeof(colVersion)).Length;
            return 0;
        }

        /// <summary>
        /// get a list of columns 
        /// </summary>
        /// <param name="tableType">tabletype := options, graph, meter</param>
        /// <returns></returns>
        public static List<string> GetListOfColumns(tables tableType)
        {
            // Names are listed in enum value order 0 to n - 1, which is the order CreateTable
            // defines the columns in.
            int numColumns = GetNumColumns(tableType);
            var result = new List<string>();
            for (int i = 0; i < numColumns; ++i)
                result.Add(GetColName(tableType,i));
            return result;
        }

        /// <summary>
        /// same as GetListOfColumns, only returns it as array
        /// </summary>
        /// <param name="tableType"></param>
        /// <returns></returns>
        public static string[] GetArrayOfColumns(tables tableType)
        {
            // Fills a fixed-size array with the same names in the same order as GetListOfColumns.
            int numColumns = GetNumColumns(tableType);
            var result = new string[numColumns];
            for (int i = 0; i < numColumns; ++i)
                result.SetValue(GetColName(tableType,i),i);
            return result;
        }
        
        /// <summary>
        /// same as GetListOfColumns, only returns is as dictionary
        /// </summary>
        /// <param name="tableType"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetDicOfColumns(tables tableType)
        {
            // Keys are the column names in enum order, each with an empty string as its value,
            // ready for the caller to fill in.
            var result = new Dictionary<string, string>();
            var cols = GetListOfColumns(tableType);
            foreach (var i in cols)
                result.Add(i, "");
            return result;
        }
        #endregion

        #region settings

        /// <summary>
        /// Reads the value as text and parses it with bool.TryParse, which accepts "true" or
        /// "false" in any letter case; anything else, including "1" or an empty string, yields
        /// false.
        /// </summary>
        private bool GetBoolSetting(tables tableType, int index, long id = 0)
        {
            string val = GetSetting(tableType, index, id);
            bool result = false;
            bool.TryParse(val,out result);
            return result;
        }

        public bool GetBoolSetting(colOptions ecol)
        {
            // Options, meter and log settings pass no id, but GetSetting ignores it for these
            // tables and reads their first row.
            return GetBoolSetting(tables.options, (int)ecol);
        }

        public bool GetBoolSetting(colMeter ecol)
        {
            return GetBoolSetting(tables.meter, (int)ecol);
        }

        public bool GetBoolSetting(colLog ecol)
        {
            return GetBoolSetting(tables.log, (int)ecol);
        }
 
        /// <summary>
        /// Graph and version settings use the id to choose the row, since those tables hold several
        /// rows.
        /// </summary>
        public bool GetBoolSetting(colGraph ecol, long id)
        {
            return GetBoolSetting(tables.graph, (int)ecol, id);
        }

        public bool GetBoolSetting(colVersion ecol, long id)
        {
            return GetBoolSetting(tables.version, (int)ecol, id);
        }

        /// <summary>
        /// Same lookup as GetBoolSetting, parsed with long.TryParse; text that is not a whole
        /// number, such as "n. def" or "60.5", yields 0.
        /// </summary>
        private long GetLongSetting(tables tableType, int index,long id = 0)
        {
            string val = GetSetting(tableType, index, id);
            long result = 0;
            long.TryParse(val, out result);
            return result;
        }

        public long GetLongSetting(colOptions ecol)
        {
            return GetLongSetting(tables.options, (int)ecol);
        }

        public long GetLongSetting(colMeter ecol)
        {
            return GetLongSetting(tables.meter, (int)ecol);
        }

        public long GetLongSetting(colLog ecol)
        {
            return GetLongSetting(tables.log, (int)ecol);
        }

        public long GetLongSetting(colGraph ecol, long id)
        {
            return GetLongSetting(tables.graph, (int)ecol, id);
        }

        public long GetLongSetting(colVersion ecol, long id)
        {
            return GetLongSetting(tables.version, (int)ecol, id);
        }

        /// <summary>
        /// get a setting as string
        /// </summary>
        /// <param name="tableType"></param>
        /// <param name="index"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetSetting(tables tableType, int index, long id)
        {
            // Dispatches on the table type to the typed overload; the id is passed on only for
            // version and graph, and an unknown table type gives "".
            string val = "";
            if (tableType == tables.options)
                val = GetSetting((colOptions)index);
            else if (tableType == tables.version)
                val = GetSetting((colVersion)index,id);
            else if (tableType == tables.log)
                val = GetSetting((colLog)index);
            else if (tableType == tables.meter)
                val = GetSetting((colMeter)index);
            else if (tableType == tables.graph)
                val = GetSetting((colGraph)index,id);
            return val;
        }

        public string GetSetting(colVersion ecol, long id)
        {
            // Reads the single version row with the given id; GetTableRow returns an empty
            // dictionary when no row matches.
            var row = GetTableRow(tables.version, "", id);
            return row.GetValue(GetColName(ecol));
        }

        public string GetSetting(colOptions ecol)
        {
            // Passing -1 makes GetTableRow leave out the WHERE clause and keep only the first row
            // the query returns, the one settings row of this table.
            var row = GetTableRow(tables.options,"", -1); 
            return row.GetValue(GetColName(ecol)); 
        }

        public string GetSetting(colGraph ecol, long id)
        {
            // Each graph setup is its own row, so the id picks which one is read; CreateDefaults
            // seeds ids 0 to 7.
            var row = GetTableRow(tables.graph, "", id);
            return row.GetValue(GetColName(ecol));
        }

        public string GetSetting(colMeter ecol)
        {
            // Like the options lookup, meter settings come from the first row of the meter table
            // without a suffix.
            var row = GetTableRow(tables.meter, "", -1);
            return row.GetValue(GetColName(ecol)); 
        }

        public string GetSetting(colLog ecol)
        {
            // Log settings likewise come from the first row of the log table without a suffix.
            var row = GetTableRow(tables.log, "", -1);
            return row.GetValue(GetColName(ecol)); 
        }

        /// <summary>
        /// set a value for a setting
        /// </summary>
        /// <param name="ecol"></param>
        /// <param name="val"></param>
        public void SetSetting(colVersion ecol, string val, long id)
        {
            // Writes one column of the version row with the given id; if no row has that id, the
            // UPDATE changes nothing.
            UpdateTableValue(tables.version, "",GetColName(ecol), val, id);
        }

        public void SetSetting(colOptions ecol, string val )
        {
            // Reads the id of the first options row so the UPDATE below targets the same row
            // GetSetting reads. Example: the default row has id 0, so the statement becomes UPDATE
            // options SET column=@value WHERE id=0.
            var iuser = GetLongSetting(colOptions.id);
            UpdateTableValue(tables.options,"", GetColName(ecol), val, iuser); 
        }

        public void SetSetting(colGraph ecol, string val, long id)
        {
            // Writes one column of the graph row chosen by id, as GetSetting(colGraph, id) reads
            // it.
            UpdateTableValue(tables.graph, "",GetColName(ecol), val, id);
        }

        public void SetSetting(colMeter ecol, string val)
        {
            // Looks up the id of the first meter row, then updates that row, as done for options.
            var iuser = GetLongSetting(colMeter.id);
            UpdateTableValue(tables.meter, "",GetColName(ecol), val, iuser); 
        }

        public void SetSetting(colLog ecol, string val)
        {
            // Looks up the id of the first log row, then updates that row, as done for options.
            var iuser = GetLongSetting(colLog.id);
            UpdateTableValue(tables.log, "", GetColName(ecol), val, iuser); 
        }
        #endregion

        #region tableops


        /// <summary>
        /// checks whether a meter already exists
        /// if not, it creates a new table 
        /// </summary>
        /// <param name="cb"></param>
        /// <returns></returns>
        public bool CheckAndAddMeter(ComboBox cb)
        {
            // Returns whether the ComboBox text is the same meter as on the previous call, using
            // the control's Tag to remember the last text. A text that is not yet in the list is
            // added to the items and gets its own meter table named "meter" plus that text.
            bool exist;

            // Items.Contains compares the items with the typed text, so a newly typed meter name
            // is not found and is added below.
            exist = cb.Items.Contains(cb.Text);

            if (exist == false)
            {
                cb.Items.Add(cb.Text);
                CreateTable(tables.meter, cb.Text);
            }

            // True only when Tag is non-null and its text equals the current text. Example: Tag
            // "A" and text "B" gives false, Tag becomes "B" and false is returned; calling again
            // without changing the text returns true.
            exist = cb.Tag != null && !(cb.Tag.ToString() != cb.Text);
            if (exist == false)
            {
                cb.Tag = cb.Text;
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// filter table entries by passing filter parameters
        /// </summary>
        /// <param name="filterCol1">column to be filtered</param>
        /// <param name="filterVal1">value that rows will be filtered by</param>
        /// <param name="filterCol2">column to be filtered</param>
        /// <param name="filterVal2">value that rows will be filtered by</param>
        /// <returns></returns>
        public DataTable GetFiltered(tables tableType,string additionalName, string filterCol1, string filterVal1 , string filterCol2 , string filterVal2,
            bool negate, DateTimePicker from, DateTimePicker to)
        {
            // A filter counts only when both its column and its value are given and the value is
            // not "all", so "all" or an empty value means no condition for that column.
            bool haveSec = (filterCol2 != "") && (filterVal2 != "all") && (filterVal2 != "") ;

            bool haveFirst = (filterCol1 != "") && (filterVal1 != "all") && (filterVal1 != "");

            // A date picker takes part only while it is enabled, so disabling a picker removes
            // that bound from the query.
            bool haveFrom = from.Enabled;

            bool haveTo = to.Enabled;

            var whereClause = new StringBuilder();

            // Column names are wrapped in square brackets, which SQLite accepts as identifier
            // quotes. Only this second filter can be negated; it is a substring match because its
            // parameter is wrapped in % below.
            if (haveSec)
                whereClause.Append("["+filterCol2 + "] " + (negate ? "NOT" : "") + " LIKE @filterVal2");
            if (haveFirst)
            {
                if (whereClause.Length > 0)
                    whereClause.Append(" AND ");
                // The first filter uses LIKE with no wildcards added, so it matches the whole
                // value, ignoring ASCII letter case.
                whereClause.Append("["+filterCol1+"] LIKE @filterVal1");
            }
            if (haveFrom)
            {
                if (whereClause.Length > 0)
                    whereClause.Append(" AND ");
                // The picker's Tag holds the column name. Its value is converted to a Windows file
                // time (100 ns ticks since 1601 UTC), so the column must store file time numbers.
                // Both bounds are inclusive.
                whereClause.Append("["+from.Tag.ToString() + "] >= " + from.Value.ToFileTime());
            }
            if (haveTo)
            {
                if (whereClause.Length > 0)
                    whereClause.Append(" AND ");
                // Upper bound, built the same way as the lower bound above from the picker's Tag
                // column and file-time value.
                whereClause.Append("["+to.Tag.ToString() + "] <= " + to.Value.ToFileTime());
            }
            var filtering = whereClause.ToString();

            var command = new SQLiteCommand(connection);
            // Results come newest first by the first column, the primary key. Example: a table
            // with suffix "system", one active second filter on column level and no dates gives
            // SELECT * FROM logsystem WHERE [level]  LIKE @filterVal2 ORDER BY followed by the
            // first column name and DESC.
            command.CommandText = "SELECT * FROM " + GetTableName(tableType) + additionalName
                            + (filtering == "" ? "" : " WHERE " + filtering) + " ORDER BY " + GetColName(tableType, 0) + " DESC";
            if (haveSec)
                command.Parameters.Add(new SQLiteParameter("@filterVal2", "%" + filterVal2 + "%"));
            if (haveFirst)
                command.Parameters.Add(new SQLiteParameter("@filterVal1", filterVal1));

            // The DataTable gets its columns from the enum, not from the query result, so each
            // result row is matched to them by position.
            int numColumns = GetNumColumns(tableType);

            var filteredRows = ExecuteReader(command);

            var table = new DataTable();
            for (int i = 0; i < numColumns; ++i)
                table.Columns.Add(GetColName(tableType, i));

            // Rows are added in the order of the dictionary's keys, which ExecuteReader assigned
            // as 0, 1, 2 in read order.
            foreach (var key in filteredRows.Keys)
            {
                // A string array is passed as the object array of values, so each string fills the
                // column at the same position.
                table.Rows.Add(filteredRows[key]);
            }

            command.Dispose();

            return table;
        }

        /// <summary>
        /// Reads every row of the command's result into memory, keyed 0, 1, 2 and so on in the
        /// order the rows arrive. Each field is turned into text with ToString, so NULL becomes an
        /// empty string and numbers become their text form. The reader is closed before returning,
        /// so the command can be disposed or another command run on the connection.
        /// </summary>
        private Dictionary<long,string[]> ExecuteReader(SQLiteCommand command)
        {
            var result = new Dictionary<long, string[]>();

            SQLiteDataReader r = command.ExecuteReader();

            long key = 0;

            while (r.Read())
            {
                int n = r.FieldCount;
                string[] row = new string[n];
                for (int i = 0; i < n; ++i)
                {
                    row[i] = r.GetValue(i).ToString();
                }
                result.Add(key, row);
                ++key;
            }
            r.Close();
            r.Dispose();
            return result;
        }

        /// <summary>
        /// Runs any SELECT text on the shared connection. Every exception is swallowed and an empty
        /// dictionary returned, so a failing query cannot be told apart from one that found no
        /// rows.
        /// </summary>
        public Dictionary<long, string[]> CustomSelect(string commandtext)
        {
            var result = new Dictionary<long, string[]>();
            try
            {
                SQLiteCommand command = new SQLiteCommand(connection);
                command.CommandText = commandtext;
                result = ExecuteReader(command);
                command.Dispose();

            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Adds each listed column to the table, with a suffix if given, as nullable TEXT, one
        /// ALTER TABLE statement per column. Nothing is caught here, so adding a column that
        /// already exists throws to the caller.
        /// </summary>
        public void AlterTable(tables tableType, string additionalName, List<string> columnsToAdd)
        {
            var command = new SQLiteCommand(connection);
            
                foreach (var ce in columnsToAdd)
                {
                    string execString = "ALTER TABLE " + GetTableName(tableType) + additionalName + " ADD COLUMN " + ce + " TEXT DEFAULT NULL";
                    command.CommandText = execString;
                    command.ExecuteNonQuery();
                }
            
            command.Dispose();
        }

        /// <summary>
        /// create the table if not exists, the first column is the primary key
        /// </summary>
        public void CreateTable(tables tableType,string additionalName)
        {   
            // Builds the table from the column enum: the first column is BIGINT NOT NULL PRIMARY
            // KEY and every other column is TEXT DEFAULT NULL. Example: a log enum with members a,
            // b, c and suffix "x" gives CREATE TABLE IF NOT EXISTS logx (a BIGINT NOT NULL PRIMARY
            // KEY, b TEXT DEFAULT NULL, c TEXT DEFAULT NULL). An existing table is left as it is,
            // and errors are shown in a message box instead of thrown.
            try
            {
                SQLiteCommand command = new SQLiteCommand(connection);
                StringBuilder query = new StringBuilder();
                int numColumns = GetNumColumns(tableType);
                query.Append("CREATE TABLE IF NOT EXISTS ");
                query.Append(GetTableName(tableType));
                query.Append(additionalName);
                query.Append(" (");
                for (var i = 0; i < numColumns; ++i)
                {
                    query.Append(GetColName(tableType, i));
                    if (i == 0)
                    {
                        // The primary key makes the first column unique, which INSERT OR IGNORE in
                        // AddTableRow relies on to skip rows whose key already exists.
                        query.Append(" BIGINT NOT NULL PRIMARY KEY");
                    }
                    else
                    {
                        query.Append(" TEXT DEFAULT NULL");
                    }
                    if (i < (numColumns - 1))
                        query.Append(", ");
                }
                query.Append(")");
                command.CommandText = query.ToString();
                command.ExecuteNonQuery();
                command.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);

            }
        }

        public void BeginTransaction()
        {
            // SQLite transactions belong to the connection, so the commands issued on the shared
            // connection until EndTransaction become part of this transaction.
            transaction = connection.BeginTransaction();
        }

        public void EndTransaction()
        {
            // Commits the transaction from BeginTransaction; calling this before any
            // BeginTransaction throws because the field is still null.
            transaction.Commit();
        }

        public void AddTableRow(tables tableType,string additionalName, string[] values)
        {
            var command = new SQLiteCommand(connection);

            var addQuery = new StringBuilder();
            addQuery.Append("INSERT OR IGNORE INTO ");
            addQuery.Append(GetTableName(tableType));
            addQuery.Append(additionalName);
            addQuery.Append(" (");
            int numColumns = GetNumColumns(tableType);
            for (int i = 0; i < numColumns; ++i)
            {
                addQuery.Append(GetColName(tableType, i));
                if (i < (numColumns - 1))
                    addQuery.Append(", ");
            }
            addQuery.Append(") VALUES (");
            for (int i = 0; i < numColumns; ++i)
            {
                addQuery.Append("@val" + i.ToString());
                if (i < (numColumns - 1))
                    addQuery.Append(", ");
            }
            addQuery.Append(")");

            command.CommandText = addQuery.ToString();
            command.CommandType = CommandType.Text;
            // Parameter i carries values[i], so the array order must follow the enum order of the
            // columns.
            for (int i = 0; i < numColumns; ++i)
                command.Parameters.Add(new SQLiteParameter("@val"+i.ToString(), values[i]));
            command.ExecuteNonQuery();
            command.Dispose();
        }

        /// <summary>
        /// Overwrites every column of the row whose id equals the given id, taking the values by
        /// enum position as AddTableRow does, and the first column too. The id is written into the
        /// statement as a number, and the WHERE clause needs a column named id; if no row matches,
        /// nothing changes.
        /// </summary>
        public void UpdateTableRow(tables tableType,string additionalName, string[] values, long id)
        {
            var command = new SQLiteCommand(connection);

            var addQuery = new StringBuilder();
            addQuery.Append("UPDATE ");
            addQuery.Append(GetTableName(tableType)); 
            addQuery.Append(additionalName);
            addQuery.Append(" SET ");
            int numColumns = GetNumColumns(tableType);
            for (int i = 0; i < numColumns; ++i)
            {
                var key = GetColName(tableType, i);
                var val = values[i];
                addQuery.Append(key + "=@val" + i.ToString());
                command.Parameters.Add(new SQLiteParameter("@val" + i.ToString(), val));
                if (i < (numColumns - 1))
                    addQuery.Append(", ");
            }
            addQuery.Append(" WHERE id=");
            addQuery.Append(id.ToString());
            command.CommandText = addQuery.ToString();
            command.ExecuteNonQuery();
            command.Dispose();
        }

        /// <summary>
        /// Sets one column of the row with the given id. The column name goes into the statement
        /// text while the value is a parameter, and a null value is stored as an empty string. If
        /// no row has that id, nothing is inserted.
        /// </summary>
        public void UpdateTableValue(tables tableType, string additionalName, string key, string value, long id)
        {
            var command = new SQLiteCommand(connection);

            var addQuery = new StringBuilder();
            addQuery.Append("UPDATE ");
            addQuery.Append(GetTableName(tableType)); 
            addQuery.Append(additionalName);
            addQuery.Append(" SET ");
            addQuery.Append(key);
            addQuery.Append("=@value ");
            addQuery.Append("WHERE id=");
            addQuery.Append(id.ToString());
            command.CommandText = addQuery.ToString();
            command.Parameters.Add(new SQLiteParameter("@value", value ?? ""));
            command.ExecuteNonQuery();
            command.Dispose();
        }

        /// <summary>
        /// Returns one row as a column-name to text dictionary. With an id of 0 or more, the WHERE
        /// clause selects that row by id; with a negative id there is no WHERE and only the first
        /// row the query returns is kept. No row yields an empty dictionary.
        /// </summary>
        public Dictionary<string, string> GetTableRow(tables tableType,string additionalName="", long id = -1)
        {
            var result = new Dictionary<string, string>();
            var numColumns = GetNumColumns(tableType);

            SQLiteCommand command = new SQLiteCommand(connection);
            StringBuilder query = new StringBuilder();
            query.Append("SELECT * FROM ");
            query.Append(GetTableName(tableType) + additionalName);
            if (id >= 0)
            {
                query.Append(" WHERE id=");
                query.Append(id.ToString());
            }
            command.CommandText = query.ToString();
            var rows = ExecuteReader(command);

            if (rows.Count > 0)
            {
                var row = rows[0];
                for (int i = 0; i < numColumns; ++i)
                {
                    // Values are matched to names by position, so the table's physical column
                    // order must follow the enum order; a table with fewer columns than the enum
                    // makes row[i] throw.
                    result.Add(GetColName(tableType, i), row[i]);
                }
            }
            command.Dispose();
            return result;
        }

        public bool DoesTableExists(tables tableType, string additionalName)
        {
            // Looks the table name up in sqlite_master through CustomSelect, so a query error also
            // gives false.
            var table = CustomSelect("SELECT name FROM sqlite_master WHERE type='table' AND name='" + GetTableName(tableType) + "'");
            return table.Count > 0;
        }

        public bool IsTableEmpty(tables tableType,string additionalName)
        {
            // True only when the row count is 0; CreateDefaults uses this so default rows go only
            // into empty tables.
            return (GetNumTableRows(tableType,additionalName) == 0)?true:false;
        }

        public long GetNumTableRows(tables tableType,string additionalName)
        {
            SQLiteCommand command = new SQLiteCommand(connection);

            StringBuilder query = new StringBuilder();
            query.Append("SELECT Count(*) FROM ");
            query.Append(GetTableName(tableType)); 
            query.Append(additionalName);
            command.CommandText = query.ToString();
            
            long n = 0;

            // Count(*) always returns one row, whose first field holds the number of rows.
            SQLiteDataReader r = command.ExecuteReader(); 
              if (r.Read())
              {
                  n = r.GetInt64(0);
              }
             
            r.Close();
            r.Dispose();
            command.Dispose();
            return n;
        }

        /// <summary>
        /// Seeds default rows into an empty table and does nothing if the table already has rows,
        /// so user settings are never overwritten. Which defaults are used depends on the table
        /// type; each set is written through AddTableRow.
        /// </summary>
        public void CreateDefaults(tables tableType,string additionalName)
        {
           if(IsTableEmpty(tableType,additionalName) == false)
               return;
            string defDigest;

            // Gives "true" when the application title, lowered, does not contain "consumer", and
            // "false" when it does. Example: a title containing "Consumer" gives "false", so the
            // options row below gets port 5556 and graph rows 0, 1 and 3 start hidden.
            defDigest = (!FileIO.APP_ATTRIBUTE_TITLE.ToLower().Contains("consumer")).ToString().ToLower();

            var numCols = GetNumColumns(tableType);
            var rows = new string[numCols];
            if (tableType == tables.version)
            {
                rows.SetValue("0",(int)colVersion.id);
                // The version written here comes from the dbVersion field, so for the system
                // database DoVersionThingy must have run first, as Init does.
                rows.SetValue(dbVersion.ToString(), (int)colVersion.dbversion);
                rows.SetValue(DateTime.Now.ToString(),(int)colVersion.updated);
                rows.SetValue(FileIO.APP_ATTRIBUTE_VERSION, (int)colVersion.version);
                AddTableRow(tables.version, additionalName, rows);
            }
            else if (tableType == tables.options)
            {
                rows.SetValue("0", (int)colOptions.id);
                rows.SetValue("192.168.168.168", (int)colOptions.smgwip);
                if (defDigest == "true")
                    rows.SetValue("5555", (int)colOptions.smgwport);
                else
                    rows.SetValue("5556", (int)colOptions.smgwport);
                rows.SetValue("", (int)colOptions.certpfx);
                rows.SetValue("", (int)colOptions.evpid);
                rows.SetValue("60", (int)colOptions.tlstimeout);
                rows.SetValue("true", (int)colOptions.sensetooltip);
                rows.SetValue("100", (int)colOptions.maxseries);

                // The five columns added by the version 2 migration get their defaults here;
                // digest is "false" whatever the title.
                rows.SetValue("false", (int)colOptions.digest);
                rows.SetValue("", (int)colOptions.user);
                rows.SetValue("false", (int)colOptions.usepemlogin);
                rows.SetValue("", (int)colOptions.pemcert);
                rows.SetValue("", (int)colOptions.pemkey);
                AddTableRow(tableType, additionalName, rows); 
            }
            else if (tableType == tables.log)
            {
                // Every column of the default log row, id included, is "100".
                rows.SetValue("100", (int)colLog.id);
                rows.SetValue("100", (int)colLog.source);
                rows.SetValue("100", (int)colLog.level);
                rows.SetValue("100", (int)colLog.type);
                rows.SetValue("100", (int)colLog.subject);
                rows.SetValue("100", (int)colLog.user);
                rows.SetValue("100", (int)colLog.audittime);
                rows.SetValue("100", (int)colLog.message);
                rows.SetValue("100", (int)colLog.eventid);
                rows.SetValue("100", (int)colLog.description);
                rows.SetValue("100", (int)colLog.signature);
                rows.SetValue("100", (int)colLog.timestamp);
                AddTableRow(tableType, additionalName, rows); 
            }
            else if (tableType == tables.meter)
            {
                // Every column of the default meter row, id included, is "100".
                rows.SetValue("100", (int)colMeter.id);
                rows.SetValue("100", (int)colMeter.source);
                rows.SetValue("100", (int)colMeter.status);
                rows.SetValue("100", (int)colMeter.signature);
                rows.SetValue("100", (int)colMeter.timestamprt);
                rows.SetValue("100", (int)colMeter.timestampmt);
                rows.SetValue("100", (int)colMeter.obisid);
                rows.SetValue("100", (int)colMeter.value);
                rows.SetValue("100", (int)colMeter.scaler);
                rows.SetValue("100", (int)colMeter.unit);
                rows.SetValue("100", (int)colMeter.measurementtime);
                rows.SetValue("100", (int)colMeter.timestamprtlong);
                rows.SetValue("100", (int)colMeter.timestampmtlong);
                rows.SetValue("100", (int)colMeter.measurementtimelong);
                AddTableRow(tableType, additionalName, rows); 
            }
            else if (tableType == tables.graph)
            {
                // Seeds eight graph rows with ids 0 to 7 by reusing one array: each block
                // overwrites the fields it sets and then inserts, so a field one block does not
                // set would keep the previous block's value. Rows 0, 1 and 3 take their visible
                // flag from the title check; the others are always visible.
                rows.SetValue("0", (int)colGraph.id);
                rows.SetValue("ssin", (int)colGraph.predefined);
                rows.SetValue("false", (int)colGraph.s3d);
                rows.SetValue("30", (int)colGraph.s3dangle);
                rows.SetValue("message", (int)colGraph.scolumn);
                rows.SetValue("rat", (int)colGraph.skeyword);
                rows.SetValue("10000", (int)colGraph.smaxpoints);
                rows.SetValue("points + line", (int)colGraph.stype);
                rows.SetValue(defDigest.ToString(), (int)colGraph.visible);
                rows.SetValue("audittime", (int)colGraph.xcolumn);
                rows.SetValue("message", (int)colGraph.ycolumn);
                rows.SetValue("1", (int)colGraph.yinterval);
                rows.SetValue("Number", (int)colGraph.yivtype);
                rows.SetValue("rssi", (int)colGraph.ykeyword);
                rows.SetValue("4", (int)colGraph.ymaximum);
                rows.SetValue("0", (int)colGraph.yminimum);
                rows.SetValue("manual", (int)colGraph.yzoom);
                AddTableRow(tableType, additionalName, rows);

                // Row 1 has the same layout as row 0 but a different id, interval and y range.
                rows.SetValue("1", (int)colGraph.id);
                rows.SetValue("rssi", (int)colGraph.predefined);
                rows.SetValue("false", (int)colGraph.s3d);
                rows.SetValue("30", (int)colGraph.s3dangle);
                rows.SetValue("message", (int)colGraph.scolumn);
                rows.SetValue("rat", (int)colGraph.skeyword);
                rows.SetValue("10000", (int)colGraph.smaxpoints);
                rows.SetValue("points + line", (int)colGraph.stype);
                rows.SetValue(defDigest.ToString(), (int)colGraph.visible);
                rows.SetValue("audittime", (int)colGraph.xcolumn);
                rows.SetValue("message", (int)colGraph.ycolumn);
                rows.SetValue("10", (int)colGraph.yinterval);
                rows.SetValue("Number", (int)colGraph.yivtype);
                rows.SetValue("rssi", (int)colGraph.ykeyword);
                rows.SetValue("-30", (int)colGraph.ymaximum);
                rows.SetValue("-90", (int)colGraph.yminimum);
                rows.SetValue("manual", (int)colGraph.yzoom);
                AddTableRow(tableType, additionalName, rows);

                // Row 2 plots level over audittime as strings with automatic zoom.
                rows.SetValue("2", (int)colGraph.id);
                rows.SetValue("error", (int)colGraph.predefined);
                rows.SetValue("false", (int)colGraph.s3d);
                rows.SetValue("30", (int)colGraph.s3dangle);
                rows.SetValue("eventid", (int)colGraph.scolumn);
                rows.SetValue("all", (int)colGraph.skeyword);
                rows.SetValue("10000", (int)colGraph.smaxpoints);
                rows.SetValue("points", (int)colGraph.stype);
                rows.SetValue("true", (int)colGraph.visible);
                rows.SetValue("audittime", (int)colGraph.xcolumn);
                rows.SetValue("level", (int)colGraph.ycolumn);
                rows.SetValue("1", (int)colGraph.yinterval);
                rows.SetValue("String", (int)colGraph.yivtype);
                rows.SetValue("error", (int)colGraph.ykeyword);
                rows.SetValue("n. def", (int)colGraph.ymaximum);
                rows.SetValue("n. def", (int)colGraph.yminimum);
                rows.SetValue("auto", (int)colGraph.yzoom);
                AddTableRow(tableType, additionalName, rows);

                // Row 3 has the same layout as row 2 but a different keyword, and its visibility
                // follows the title check.
                rows.SetValue("3", (int)colGraph.id);
                rows.SetValue("push", (int)colGraph.predefined);
                rows.SetValue("false", (int)colGraph.s3d);
                rows.SetValue("30", (int)colGraph.s3dangle);
                rows.SetValue("eventid", (int)colGraph.scolumn);
                rows.SetValue("Meter.Push", (int)colGraph.skeyword);
                rows.SetValue("10000", (int)colGraph.smaxpoints);
                rows.SetValue("points", (int)colGraph.stype);
                rows.SetValue(defDigest.ToString(), (int)colGraph.visible);
                rows.SetValue("audittime", (int)colGraph.xcolumn);
                rows.SetValue("level", (int)colGraph.ycolumn);
                rows.SetValue("1", (int)colGraph.yinterval);
                rows.SetValue("String", (int)colGraph.yivtype);
                rows.SetValue("all", (int)colGraph.ykeyword);
                rows.SetValue("n. def", (int)colGraph.ymaximum);
                rows.SetValue("n. def", (int)colGraph.yminimum);
                rows.SetValue("auto", (int)colGraph.yzoom);
                AddTableRow(tableType, additionalName, rows);

                // Rows 4 to 7 are identical apart from their id: value over timestamprt, grouped
                // by obisid, with automatic zoom.
                rows.SetValue("4", (int)colGraph.id);
                rows.SetValue("custom", (int)colGraph.predefined);
                rows.SetValue("false", (int)colGraph.s3d);
                rows.SetValue("30", (int)colGraph.s3dangle);
                rows.SetValue("obisid", (int)colGraph.scolumn);
                rows.SetValue("all", (int)colGraph.skeyword);
                rows.SetValue("10000", (int)colGraph.smaxpoints);
                rows.SetValue("points + line", (int)colGraph.stype);
                rows.SetValue("true", (int)colGraph.visible);
                rows.SetValue("timestamprt", (int)colGraph.xcolumn);
                rows.SetValue("value", (int)colGraph.ycolumn);
                rows.SetValue("1", (int)colGraph.yinterval);
                rows.SetValue("Number", (int)colGraph.yivtype);
                rows.SetValue("all", (int)colGraph.ykeyword);
                rows.SetValue("n. def", (int)colGraph.ymaximum);
                rows.SetValue("n. def", (int)colGraph.yminimum);
                rows.SetValue("auto", (int)colGraph.yzoom);
                AddTableRow(tableType, additionalName, rows);

                rows.SetValue("5", (int)colGraph.id);
                rows.SetValue("custom", (int)colGraph.predefined);
                rows.SetValue("false", (int)colGraph.s3d);
                rows.SetValue("30", (int)colGraph.s3dangle);
                rows.SetValue("obisid", (int)colGraph.scolumn);
                rows.SetValue("all", (int)colGraph.skeyword);
                rows.SetValue("10000", (int)colGraph.smaxpoints);
                rows.SetValue("points + line", (int)colGraph.stype);
                rows.SetValue("true", (int)colGraph.visible);
                rows.SetValue("timestamprt", (int)colGraph.xcolumn);
                rows.SetValue("value", (int)colGraph.ycolumn);
                rows.SetValue("1", (int)colGraph.yinterval);
                rows.SetValue("Number", (int)colGraph.yivtype);
                rows.SetValue("all", (int)colGraph.ykeyword);
                rows.SetValue("n. def", (int)colGraph.ymaximum);
                rows.SetValue("n. def", (int)colGraph.yminimum);
                rows.SetValue("auto", (int)colGraph.yzoom);
                AddTableRow(tableType, additionalName, rows);

                rows.SetValue("6", (int)colGraph.id);
                rows.SetValue("custom", (int)colGraph.predefined);
                rows.SetValue("false", (int)colGraph.s3d);
                rows.SetValue("30", (int)colGraph.s3dangle);
                rows.SetValue("obisid", (int)colGraph.scolumn);
                rows.SetValue("all", (int)colGraph.skeyword);
                rows.SetValue("10000", (int)colGraph.smaxpoints);
                rows.SetValue("points + line", (int)colGraph.stype);
                rows.SetValue("true", (int)colGraph.visible);
                rows.SetValue("timestamprt", (int)colGraph.xcolumn);
                rows.SetValue("value", (int)colGraph.ycolumn);
                rows.SetValue("1", (int)colGraph.yinterval);
                rows.SetValue("Number", (int)colGraph.yivtype);
                rows.SetValue("all", (int)colGraph.ykeyword);
                rows.SetValue("n. def", (int)colGraph.ymaximum);
                rows.SetValue("n. def", (int)colGraph.yminimum);
                rows.SetValue("auto", (int)colGraph.yzoom);
                AddTableRow(tableType, additionalName, rows);

                rows.SetValue("7", (int)colGraph.id);
                rows.SetValue("custom", (int)colGraph.predefined);
                rows.SetValue("false", (int)colGraph.s3d);
                rows.SetValue("30", (int)colGraph.s3dangle);
                rows.SetValue("obisid", (int)colGraph.scolumn);
                rows.SetValue("all", (int)colGraph.skeyword);
                rows.SetValue("10000", (int)colGraph.smaxpoints);
                rows.SetValue("points + line", (int)colGraph.stype);
                rows.SetValue("true", (int)colGraph.visible);
                rows.SetValue("timestamprt", (int)colGraph.xcolumn);
                rows.SetValue("value", (int)colGraph.ycolumn);
                rows.SetValue("1", (int)colGraph.yinterval);
                rows.SetValue("Number", (int)colGraph.yivtype);
                rows.SetValue("all", (int)colGraph.ykeyword);
                rows.SetValue("n. def", (int)colGraph.ymaximum);
                rows.SetValue("n. def", (int)colGraph.yminimum);
                rows.SetValue("auto", (int)colGraph.yzoom);
                AddTableRow(tableType, additionalName, rows);
            }
        }
        #endregion
    }
}

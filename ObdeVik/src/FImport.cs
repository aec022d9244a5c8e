/*
 * Copies log rows from a source file into a target SQLite database, where the source is either
 * another .db file or a semicolon-separated CSV file. The constructor offers the .db files of the
 * store folder as targets. Every change to the source or target text asks the parent to enable or
 * disable OK, with the target text mirrored into a hidden TextBox. OK first validates and
 * normalises the target path, then opens both databases and creates the "import" log table. It
 * then dispatches to the DB or CSV copy and can make the target the parent's current log database.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// user interface for import log as database or csv file from an old DNtool version
    /// </summary>
    public partial class FImport : Form
    {
        /// <summary>
        /// Used for the shared EnableButton helper and to switch the parent's dataDB to the
        /// imported target.
        /// </summary>
        private FMain parent;
        /// <summary>
        /// Becomes true only when the user answers Yes to using the target as the current log
        /// database.
        /// </summary>
        public bool NavigateToGraph { get; set; }
        private SQLiteDatabase dbtarget;
        private SQLiteDatabase dbsource;
        /// <summary>
        /// Holds a copy of CB_Target.Text so the combo box can be passed to EnableButton, which
        /// accepts only TextBoxes.
        /// </summary>
        private TextBox dummy;

        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="_parent">needed for data share</param>
        public FImport(FMain _parent)
        {
            InitializeComponent();      // Initialisiert die Designer-Komponenten.
            this.DoubleBufferRecursive(true);
            parent = _parent;
            NavigateToGraph = false;
            dummy = new System.Windows.Forms.TextBox();
            dummy.AccessibleDescription = "text";
            // fenster initialisieren
            CB_Target.Items.Clear();
            // Files whose name starts with "settings" (case-sensitive) are left out of the target
            // list.
            foreach (string fileentry in FileIO.GetDirFileList(FileIO.PATH_STORE, "*.db", true)) {
                string f = FileIO.ExtractFileName(fileentry);
                if (!f.StartsWith("settings")) CB_Target.Items.Add(f);
            }
        }

        private void B_Source_Click(object sender, EventArgs e)
        {
            FileIO.ChooseFile(TB_Source, "csv|db|*.*", "File to Import");
        }

        private void B_Target_Click(object sender, EventArgs e)
        {
            FileIO.ChooseFile(CB_Target, "db", "Choose existing database file");
        }

        /// <summary>
        /// Returns true when a problem was found and shown, so callers abort on true. Only the
        /// first failing check is reported, in the order given here.
        /// </summary>
        private Boolean CheckProblems()
        {
            Boolean error = true;

            if (TB_Source.Text == CB_Target.Text)
            {
                MessageBox.Show("Target and source are identical!", "Processing Canceled", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if( String.IsNullOrEmpty(TB_Source.Text.Trim()) ||
                     String.IsNullOrEmpty(CB_Target.Text.Trim()) )
            {
                MessageBox.Show("Target or source is empty!", "Processing Canceled", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!FileIO.Exists(TB_Source.Text))
            {
                MessageBox.Show("Source file not found!", "Processing Canceled", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!TB_Source.Text.ToLower().EndsWith(".csv") &&
                     !TB_Source.Text.ToLower().EndsWith(".db"))
            {
                MessageBox.Show("Wrong source file - only csv and db files allowed!", "Processing Canceled", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                error = false;
                // Example: "dev42" becomes "dev42.db", then PATH_STORE + "dev42.db". A name that
                // already contains a directory separator keeps its own folder.
                if (!CB_Target.Text.ToLower().EndsWith(".db")) CB_Target.Text += ".db";
                // Rewriting CB_Target.Text raises CB_Target_TextChanged, which re-runs the OK
                // button check.
                if (!CB_Target.Text.Contains(Path.DirectorySeparatorChar.ToString())) CB_Target.Text = FileIO.PATH_STORE + CB_Target.Text;
            }

            return error;
        }

        /// <summary>
        /// The "import" table is created in the target before either copy path runs, because both
        /// insert into it.
        /// </summary>
        private void B_OK_Click(object sender, EventArgs e)
        {
            if (CheckProblems()) return;

            dbtarget = new SQLiteDatabase();
            dbsource = new SQLiteDatabase();

            dbtarget.Init(CB_Target.Text, false);
            dbtarget.CreateTable(tables.log, "import");
            // CheckProblems has already required a .csv or .db ending, so the "db" suffix alone is
            // enough to choose the database path.
            if (TB_Source.Text.ToLower().EndsWith("db"))
            {
                dbsource.Init(TB_Source.Text, false);
                DBtoDatabase(TB_Source.Text);
            }
            else
            {
                CSVtoDatabase(TB_Source.Text);
            }
            if (DialogResult.Yes == MessageBox.Show("Select target database as current log database?", "Use as current database", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                // The parent's database is reopened on the normalised target path before dbtarget
                // is released.
                parent.dataDB.Init(CB_Target.Text, false);
                NavigateToGraph = true;
            }
            dbtarget.Deinit();
            dbsource.Deinit();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void TB_Source_TextChanged(object sender, EventArgs e)
        {
            dummy.Text = CB_Target.Text;
            parent.EnableButton(B_OK, new List<TextBox> { dummy, TB_Source });
        }

        private void CB_Target_TextChanged(object sender, EventArgs e)
        {
            dummy.Text = CB_Target.Text;
            parent.EnableButton(B_OK, new List<TextBox> { dummy, TB_Source });
        }

        private void CB_Target_SelectedIndexChanged(object sender, EventArgs e)
        {
            dummy.Text = CB_Target.Text;
            parent.EnableButton(B_OK, new List<TextBox> { dummy, TB_Source });
        }

        /// <summary>
        /// detect which table column to which csv field
        /// </summary>
        /// <param name="columnLine">csv first line</param>
        Dictionary<int, int> CreateColumnMap(string columnLine)
        {
            // Maps each header field position to a log table column index, or -1 to drop that
            // field. For example, "Index;Erstellt;Foo" gives {0→0, 1→6, 2→-1} when "foo" is not a
            // log column.
            Dictionary<int, int> columnMap = new Dictionary<int, int>();
            string[] columns = columnLine.Split(';');
            int idx = 0;
            int n = 0;
            List < string> cols = SQLiteDatabase.GetListOfColumns(tables.log);

            foreach (string column in columns)
            {
                n = -1;
                string c = column.ToLower().Trim();
                // The German header prefixes are tried in this order and the first match wins.
                // Only after all of them fail is an exact lower-case column name looked up.
                if (c.StartsWith("erstellt")) n = 6;
                else if (c.StartsWith("index")) n = 0;
                else if (c.StartsWith("schweregrad")) n = 2;
                else if (c.StartsWith("typ")) n = 3;
                else if (c.StartsWith("subjekt")) n = 4;
                else if (c.StartsWith("beschreibung")) n = 9;
                else if (c.StartsWith("benutzer")) n = 5;
                else if (c.StartsWith("meldung")) n = 7;
                else if (c.StartsWith("signatur")) n = 10;
                else if (cols.Contains(c)) n = (int)SQLiteDatabase.GetColLog(c);
                // Keys are field positions, so repeated header names still get separate entries.
                columnMap.Add(idx, n);
                idx++;
            }

            return columnMap;
        }

        void DBtoDatabase(string filepath)
        {
            CopyTable(tables.log, "consumer");
            CopyTable(tables.log, "system");
            CopyTable(tables.log, "calibration");
            CopyTable(tables.log, "manufactor");
            CopyTable(tables.log, "import");
        }

        void CopyTable(tables type, string additionalName)
        {
            // Loads the whole source table into memory and inserts each row into the same-named
            // target table inside one transaction. Values are passed in source column order, so
            // both tables need the same column layout.
            Dictionary<long, string[]> values = dbsource.CustomSelect("SELECT * FROM " + SQLiteDatabase.GetTableName(type) + additionalName);
            string[] rowvalues;

            dbtarget.BeginTransaction();
            foreach (long row in values.Keys)
            {
                rowvalues = values[row];
                dbtarget.AddTableRow(type, additionalName, rowvalues);
            }
            dbtarget.EndTransaction();
        }

        void CSVtoDatabase(string filepath)
        {
            List<string> content = FileIO.ReadLines(filepath);

            // The buffer is sized to the log table's column count, so mapped indices such as 11
            // must fall inside it.
            string [] csvRow = new string[SQLiteDatabase.GetNumColumns(tables.log)];
            bool firstline = true;
            Dictionary<int, int> columnMap = new Dictionary<int, int>();
            dbtarget.BeginTransaction();

            foreach (string line in content)
            {
                if(firstline)
                {
                    columnMap = CreateColumnMap(line);
                    firstline = false;
                }
                else 
                {
                    // Clearing the buffer stops fields that are missing from this line from
                    // carrying over from the previous row.
                    Array.Clear(csvRow, 0, csvRow.Length);
                    // The field is set before the CSV values are applied, so a CSV field mapped to
                    // column 1 overrides it.
                    csvRow[1] = "import";

                    int idx = 0;
                    int col = 0;
                    foreach (string val in line.Split(';'))
                    {
                        // A data line with more fields than the header makes this lookup throw
                        // KeyNotFoundException.
                        col = columnMap[idx];
                        if (col >= 0) csvRow[col] = val.Trim();
                        idx++;
                    }
                    // Column 11 is computed from the date text in column 6 rather than read from
                    // the CSV.
                    csvRow[11] = ExtString.IsoDateStringToLong(csvRow[6]).ToString();

                    // convert German to English
                    string s = csvRow[2];
                    // Only these exact, case-sensitive German severity names are translated; any
                    // other value is kept as it stands.
                    if (s == "Information") s = "info";
                    else if (s == "Fehler") s = "error";
                    else if (s == "Warnung") s = "warning";
                    else if (s == "Debug") s = "debug";
                    else if (s == "Fatal") s = "fatal";
                    csvRow[2] = s;

                    dbtarget.AddTableRow(tables.log, "import",csvRow);            // Zeile an Datenbank anhängen
                }
            }

            // All CSV rows are committed in the single transaction opened before the loop.
            dbtarget.EndTransaction();
        }
    }
}

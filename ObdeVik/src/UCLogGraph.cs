/*
 * A log viewer control that shows log records in a grid above four stacked graph panels and
 * refreshes both whenever a filter changes. A ReqMgr request fetches log data. On success,
 * UpdateView parses the "audit-record" nodes from parent.tlsMgr.InContent and writes them to
 * parent.dataDB in one transaction. It then calls DoUpdate, which rebinds the grid through
 * GetFiltered and, when "automatic" is checked, redraws every graph and gives them one shared time
 * range. The wait flag and Enabled state stop DoUpdate and width saving while the code changes
 * controls itself. While CONTINUE is checked, a 20 second timer requests the latest 100 entries.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

namespace ObdeVik
{
    /************************************************************
     * class UCLogGraph
     ************************************************************/
    public class UCLogGraph : UserControl
    {
        /// <summary>
        /// Owning form; supplies tlsMgr, dataDB, systemDB, the status bar, the menu bar and the
        /// grid's context menu.
        /// </summary>
        public FMain                parent;
        /// <summary>
        /// The four graphs, built by LoadGraphControls in panel order P_1..P_4 with ids 0..3.
        /// </summary>
        List<UCGraph>               listGraph;
        Timer                       timerAutoGet;
        /// <summary>
        /// True while the control changes the grid columns or date filters itself; DoUpdate then
        /// returns early, and DGV_ColumnWidthChanged does not save widths.
        /// </summary>
        bool                        wait;

        ReqMgr                      reqMgr;
        /// <summary>
        /// Binds Request callbacks to this control: success runs UpdateView, failure calls Retry,
        /// and request and timeout do nothing.
        /// </summary>
        class ReqMgr : Request
        {
            UCLogGraph              parent;

            public ReqMgr(UCLogGraph _parent, FMain _grandparent) : base(_grandparent)
            {
                parent = _parent;
            }
            public override void OnRequest() { }
            public override void OnSuccess()
            {
                parent.UpdateView();
            }
            public override void OnTimeout() { }
            public override void OnFailed() { Retry(); }
        }

        Panel                       P_Head;
        Label                       L_Title;
        Panel                       P_Menu;
        Panel                       P_To;
        DateTimePicker              DTP_To;
        Label                       L_To;
        Panel                       P_From;
        DateTimePicker              DTP_From;
        Label                       L_From;
        Panel                       P_Level;
        ComboBox                    CB_Level;
        Label                       L_Level;
        Panel                       P_Timespan;
        ComboBox                    CB_Timespan;
        Label                       L_Timespan;
        Panel                       P_GetLog;
        Button                      B_GetLog;
        Panel                       P_Body;
        public DataGridView         DGV;
        Panel                       P_Find;
        Panel                       P_FilterByColumn;
        TextBox                     TB_Search;
        ComboBox                    CB_Column;
        Label                       L_Search;
        CheckBox                    CHB_AutoRedraw;
        ToolTip                     toolTip;
        Panel                       P_Domain;
        public ComboBox             CB_Domain;
        Label                       L_Domain;
        CheckBox                    CHB_AutoContinue;
        CheckBox                    CHB_Not;
        Panel                       P_4;
        Panel                       P_3;
        Panel                       P_2;
        CheckBox                    CHB_From;
        CheckBox                    CHB_To;
        Panel                       P_ShowFilter;
        Button                      B_ShowFilter;
        Panel                       P_Selectors;
        Panel                       P_Filters;
        Panel                       P_1;
        SplitContainer              splitContainer2;
        Splitter                    splitter2;
        Panel                       P_Rest1;
        Panel                       P_Rest2;
        Splitter                    splitter3;
        Splitter                    splitter1;
        Panel                       P_Rest3;
        Panel                       P_Dummy;
        Splitter                    splitter4;
        IContainer                  components = null;

        /**********************
         * CONSTRUCTOR
         **********************/
        public UCLogGraph(FMain _parent)
        {
            InitializeComponent();
            parent                      = _parent;
            reqMgr = new ReqMgr(this, parent);
            // load views
            DGV.ContextMenuStrip        = parent.CMSdgv;
            // misc
            timerAutoGet                = new Timer(components);
            // 20000 ms matches the "~20 sec" in the CONTINUE tooltip.
            timerAutoGet.Interval       = 20000;
            timerAutoGet.Tick          += OnTimerAutoGetTick;
            // DoUpdate returns at once while Enabled is false, so the SelectedIndex assignments
            // below can fire their change handlers without querying the database before the graphs
            // exist.
            this.Enabled                = false;
            wait                        = false;

            CB_Level.SelectedIndex = 0;
            CB_Timespan.SelectedIndex = 0;
            // An empty first entry sits before the log table's column names; whichever text is
            // selected is passed to GetFiltered as the column.
            CB_Column.Items.Clear();
            CB_Column.Items.Add("");
            CB_Column.Items.AddRange(SQLiteDatabase.GetArrayOfColumns(tables.log));

            // Replaces the designer's items: a service tool gets three domains, otherwise only
            // "consumer"; both get "import", and index 0 selects the first.
            CB_Domain.Items.Clear();
            if (parent.IsServiceTool)
            {
                CB_Domain.Items.Add("system");
                CB_Domain.Items.Add("calibration");
                CB_Domain.Items.Add("manufactor");
            }
            else
            {
                CB_Domain.Items.Add("consumer");
            }
            CB_Domain.Items.Add("import");
            CB_Domain.SelectedIndex = 0;

            // Runs after the domain is selected, because AddGraph passes CB_Domain.Text to each
            // graph.
            LoadGraphControls();
            P_Body.AutoScroll = true; // this autsca to fit all new panels
            // Recursively set DoubleBuffered property of all controls
            ExtControl.DoubleBufferRecursive(this, true);
            
            // From here on, filter changes reach DoUpdate; P_Body stays hidden from the designer
            // until the first DoUpdate shows it.
            this.Enabled                = true;
        }

        /// <summary>
        /// Fills panel p with a new UCGraph that shares this grid and the current domain name, and
        /// registers it in listGraph.
        /// </summary>
        void AddGraph(Panel p, int id)
        {
            UCGraph uc = new UCGraph(p, parent, DGV, CB_Domain.Text, true, id);
            uc.Dock = DockStyle.Fill;
            p.Controls.Add(uc);
            listGraph.Add(uc);
        }

        /**********************
         * LOADS FORM VIEW
         **********************/
        void LoadGraphControls()
        {
            listGraph = new List<UCGraph>();

            AddGraph(P_1, 0);
            AddGraph(P_2, 1);
            AddGraph(P_3, 2);
            AddGraph(P_4, 3);
        }

        /**********************
         * CALLED WHEN CLOSING FORM
         **********************/
        public void OnClose()
        {
            // Passes null sender and args, since the handler is called directly rather than by an
            // event.
            foreach (UCGraph uc in listGraph)
                uc.UCGraph_Leave(null, null);
        }

        /**********************
         * RETURN THIS.LIST AS STRING
         **********************/
        public override string ToString()
        {
            // Exports the grid's current contents, so the result reflects the active filters.
            return ExtControl.ToStringCSV(DGV);
        }

        #region Get And View Data From SystemDB
        /**********************
         * UPDATE VIEW
         **********************/
        void UpdateView()
        {
            // new log entries to DB
            Dictionary<int, Dictionary<string, string>> dic = XmlIO.GetXmlNodeListByName(parent.tlsMgr.InContent, "audit-record");

            // Index 0 holds the record key and the XML values follow from index 1 in node order;
            // e.g. key 7 with values a,b,c gives ["7","a","b","c",null,...]. Index 11 then gets
            // the long form of the ISO date found at index 6.
            int nCol = SQLiteDatabase.GetNumColumns(tables.log);
            string[] logRow = new string[nCol * 2];

            parent.dataDB.BeginTransaction();
            foreach (int idx in dic.Keys)
            {
                // Clearing stops a shorter record from keeping values left over from the previous
                // one.
                Array.Clear(logRow, 0, logRow.Length); // reset row
                logRow[0] = idx.ToString(); // set record index

                int iName = 1;
                foreach (string val in dic[idx].Values)
                {
                    logRow[iName] = val;
                    ++iName;
                }
                logRow[11] = ExtString.IsoDateStringToLong(logRow[6]).ToString();

                parent.dataDB.AddTableRow(tables.log, CB_Domain.Text, logRow);
            }
            parent.dataDB.EndTransaction();

            // The view is rebuilt from the database, not from the parsed XML, so the active
            // filters apply to the new rows.
            DoUpdate();
        }

        /// <returns>true for success</returns>
        bool UpdateDGV() // called by this.Updateview() and parent.Refresh()
        {
            // Hidden while the data source is rebound; on failure it stays hidden, but DoUpdate
            // still restores the menu and the body.
            DGV.Visible = false;
            try
            {
                // The Tag holds the placeholder text, so while the placeholder is shown the search
                // value is empty.
                string filterValue = (TB_Search.Text != TB_Search.Tag.ToString()) ? TB_Search.Text : "";
                DGV.DataSource = parent.dataDB.GetFiltered
                (
                    tables.log,
                    CB_Domain.Text,
                    SQLiteDatabase.GetColName(colLog.level),
                    CB_Level.Text,
                    CB_Column.Text,
                    filterValue, // searchtext
                    CHB_Not.Checked,
                    DTP_From,
                    DTP_To
                );

                // set column width
                wait = true;
                // Every key must name a grid column and every value must parse as an int, or the
                // exception goes to the catch below. wait stays true so these Width changes are
                // not saved back.
                Dictionary<string, string> dic = parent.systemDB.GetTableRow(tables.log, "", -1);
                foreach (string colName in dic.Keys) // dic contains all columns, so foreach works
                    DGV.Columns[colName].Width = int.Parse(dic[colName]);
                wait = false;
            }
            catch (Exception e)
            {
                wait = false;
                // The message depends on the connection: without one it explains that no database
                // was chosen at login (warning), otherwise it only asks for a manual choice
                // (error).
                bool connected = parent.tlsMgr.Connected;
                // cannot use brand new log database
                if(!connected)
                    MessageBox.Show(@"" + e.Message + "\n\nThe database selection is done automatically during login. Because there was no connection, no database is currently selected! Please select your database manually under application->options"
                        , "Log Database Error"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Warning);
                else
                    MessageBox.Show(@"" + e.Message + "\n\nPlease select your database manually under application->options"
                        , "Log Database Error"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Error);
                return false;
            }

            // E.g. 1 row gives "1 log entry | Database:<path>" and 0 rows give "0 log entries |
            // Database:<path>".
            string statusText = DGV.Rows.Count.ToString() + ((DGV.Rows.Count == 1) ? " log entry" : " log entries");
            statusText += " | Database:" + parent.dataDB.DatabasePath;
            parent.Status(statusText);

            DGV.Visible = true;
            return true;
        }

        void DoUpdate() // calls Update directly, so Enabled must be disabled
        {
            // The comment above calls this "calls Update directly": it returns while the control
            // is disabled (construction) or while wait is set.
            if (!this.Enabled || wait == true)
                return;

            // The body is hidden and the menu disabled before DoEvents, so pending messages are
            // handled and the hidden state is painted before the slow query.
            P_Body.Visible = false;
            parent.MenuLeiste.Enabled = false;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            if (UpdateDGV())
            {
                // There could a thread-lock, if selecting manual may try to access this.DGV, while
                // this DGV is occupied writing its settings into systemDB, therefore
                // this thread will not end, until connection is cutted. - well set autoredraw to false
                // in correct cases
                if (CHB_AutoRedraw.Checked)
                {
                    foreach (UCGraph uc in listGraph)
                    {
                        // Each graph gets the current domain before redrawing.
                        uc.additionalName = CB_Domain.Text;
                        uc.B_Redraw_Click(null, null);
                    }
                    // Must run after all redraws, because it reads the Minimum and Maximum each
                    // redraw produces.
                    CommonTimespan();
                }
            }
            parent.MenuLeiste.Enabled = true;
            P_Body.Visible = true;
            P_Body.Focus();
        }

        private void CommonTimespan()
        {
            // Starting at the extremes, the loop keeps the smallest minimum and largest maximum;
            // e.g. ranges [10,20], [5,15], [12,30] and [8,9] give 5..30 for every graph.
            double min = double.MaxValue;
            double max = double.MinValue;

            // find min and max
            foreach (UCGraph uc in listGraph)
            {
                if (uc.Minimum < min)
                    min = uc.Minimum;
                if (uc.Maximum > max)
                    max = uc.Maximum;
            }

            foreach (UCGraph uc in listGraph)
            {
                // A checked From or To bound overrides that end with the picker value as an OLE
                // Automation date, the unit the graph axes are compared in here.
                if(CHB_From.Checked)
                    uc.Minimum = DTP_From.Value.ToOADate();
                else
                    uc.Minimum = min;

                if (CHB_To.Checked)
                    uc.Maximum = DTP_To.Value.ToOADate();
                else
                    uc.Maximum = max;
            }
        }
        #endregion

        #region SETTINGS EVENTS
        private void UCDatabase_Leave(object sender, EventArgs e)
        {
            // The CONTINUE checkbox stays checked, so periodic fetching resumes only when it is
            // toggled again.
            timerAutoGet.Stop();
        }

        private void UCDatabase_TabIndexChanged(object sender, EventArgs e)
        {
            // Ends any pending request, passing the connection's timeout state.
            reqMgr.End(parent.tlsMgr.IsTimeout);
            P_Body.Focus();
        }
        #endregion

        #region FILTER EVENTS

        private void B_Filter_Click(object sender, EventArgs e)
        {
            DoUpdate();
        }

        private void B_ShowFilter_Click(object sender, EventArgs e)
        {
            // The strip is toggled and moved back to the top edge; the button text switches
            // between two glyphs in its Wingdings font.
            P_Filters.Visible = !P_Filters.Visible;
            P_Filters.Location = new Point(P_Filters.Location.X, 0);
            if (P_Filters.Visible)
                B_ShowFilter.Text = "×";
            else
                B_ShowFilter.Text = "Ø";
        }

        private void CB_Domain_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoUpdate();
        }

        private void CB_Level_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoUpdate();
        }

        private void CB_Timespan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The parent changes the pickers and checkboxes, whose handlers would each call
            // DoUpdate; wait suppresses those calls so that only the single DoUpdate below runs.
            wait = true;
            parent.SelectDateTimePredefined(CB_Timespan, DTP_From, DTP_To, CHB_From, CHB_To);
            wait = false;
            DoUpdate();
        }

        private void CB_Column_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoUpdate();
        }

        private void TB_Search_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies the filter; any other key while the placeholder is shown clears it and
            // switches to black text.
            if (e.KeyCode == Keys.Return)
            {
                DoUpdate();
            }
            else if (TB_Search.Text == TB_Search.Tag.ToString())
            {
                TB_Search.Text = "";
                TB_Search.ForeColor   = System.Drawing.Color.Black;
            }
        }

        private void TB_Search_TextChanged(object sender, EventArgs e)
        {
            // Text that differs from the placeholder is shown in black instead of the
            // placeholder's silver.
            if (TB_Search.Text != TB_Search.Tag.ToString())
            {
                TB_Search.ForeColor   = System.Drawing.Color.Black;
            }
        }

        private void DTP_From_ValueChanged(object sender, EventArgs e)
        {
            DoUpdate();
        }

        private void DTP_To_ValueChanged(object sender, EventArgs e)
        {
            DoUpdate();
        }

        private void CHB_AutoContinue_CheckedChanged(object sender, EventArgs e)
        {
            if (CHB_AutoContinue.Checked)
                timerAutoGet.Start();
            else
                timerAutoGet.Stop();
        }

        private void CHB_From_CheckedChanged(object sender, EventArgs e)
        {
            DTP_From.Enabled = CHB_From.Checked;
            DoUpdate();
        }

        private void CHB_To_CheckedChanged(object sender, EventArgs e)
        {
            DTP_To.Enabled = CHB_To.Checked;
            DoUpdate();
        }
        #endregion

        #region DGV EVENTS
        private void DGV_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ExtDataGridView.E_CurrentCell_Show(DGV);
        }

        private void DGV_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The column index is cast to colLog, so the grid's column order must match that enum.
            if (!wait) // not during initialization
                parent.systemDB.SetSetting((colLog)e.Column.Index, e.Column.Width.ToString());
        }
        #endregion

        #region AUTOGET LOG
        private void OnTimerAutoGetTick(Object o, EventArgs args)
        {
            // The timer is stopped while the request starts and restarted only if CONTINUE is
            // still checked.
            timerAutoGet.Stop();
            // The count "100" and the current domain are sent; on success ReqMgr runs UpdateView.
            reqMgr.Begin(Request.Command.GETLOGBYCOUNT, "", CB_Domain.Text, "100");

            if (CHB_AutoContinue.Checked)
                timerAutoGet.Start();
            else
                timerAutoGet.Stop();
        }
        #endregion

        #region DESIGNER
        protected override void Dispose(bool disposing)
        {
            // The timer and tooltip were created with this container, so disposing it disposes
            // them too.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid sits in the top of splitContainer2, which has a fixed height
        /// of 1312 inside the auto-scrolling P_Body. Below the grid, P_1..P_4 are each docked to
        /// the top with a splitter, nested through P_Rest1..P_Rest3, and P_Dummy fills the
        /// remainder. The filter strip starts hidden, "automatic" starts checked, and the
        /// constructor replaces the domain items set here.
        /// </summary>
        void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCLogGraph));
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            toolTip = new ToolTip(components);
            B_ShowFilter = new Button();
            TB_Search = new TextBox();
            CHB_Not = new CheckBox();
            CB_Column = new ComboBox();
            CHB_To = new CheckBox();
            CHB_AutoContinue = new CheckBox();
            CHB_From = new CheckBox();
            CB_Timespan = new ComboBox();
            CB_Level = new ComboBox();
            CB_Domain = new ComboBox();
            B_GetLog = new Button();
            CHB_AutoRedraw = new CheckBox();
            P_Body = new Panel();
            splitContainer2 = new SplitContainer();
            DGV = new DataGridView();
            P_Rest1 = new Panel();
            P_Rest2 = new Panel();
            P_Rest3 = new Panel();
            P_Dummy = new Panel();
            splitter4 = new Splitter();
            P_4 = new Panel();
            splitter3 = new Splitter();
            P_3 = new Panel();
            splitter1 = new Splitter();
            P_2 = new Panel();
            splitter2 = new Splitter();
            P_1 = new Panel();
            P_Head = new Panel();
            L_Title = new Label();
            P_Menu = new Panel();
            P_Filters = new Panel();
            P_Find = new Panel();
            P_FilterByColumn = new Panel();
            L_Search = new Label();
            P_To = new Panel();
            DTP_To = new DateTimePicker();
            L_To = new Label();
            P_From = new Panel();
            DTP_From = new DateTimePicker();
            L_From = new Label();
            P_Timespan = new Panel();
            L_Timespan = new Label();
            P_Level = new Panel();
            L_Level = new Label();
            P_Selectors = new Panel();
            P_ShowFilter = new Panel();
            P_Domain = new Panel();
            L_Domain = new Label();
            P_GetLog = new Panel();
            P_Body.SuspendLayout();
            ((ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            ((ISupportInitialize)DGV).BeginInit();
            P_Rest1.SuspendLayout();
            P_Rest2.SuspendLayout();
            P_Rest3.SuspendLayout();
            P_Head.SuspendLayout();
            P_Menu.SuspendLayout();
            P_Filters.SuspendLayout();
            P_Find.SuspendLayout();
            P_FilterByColumn.SuspendLayout();
            P_To.SuspendLayout();
            P_From.SuspendLayout();
            P_Timespan.SuspendLayout();
            P_Level.SuspendLayout();
            P_Selectors.SuspendLayout();
            P_ShowFilter.SuspendLayout();
            P_Domain.SuspendLayout();
            P_GetLog.SuspendLayout();
            this.SuspendLayout();
            // toolTip
            toolTip.AutomaticDelay = 0;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 100;
            toolTip.ReshowDelay = 0;
            toolTip.ShowAlways = true;
            toolTip.UseAnimation = false;
            toolTip.UseFading = false;
            // B_ShowFilter
            B_ShowFilter.Font = new Font("Wingdings", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 2);
            B_ShowFilter.ForeColor = Color.Black;
            B_ShowFilter.Location = new Point(0, 14);
            B_ShowFilter.Margin = new Padding(0);
            B_ShowFilter.Name = "B_ShowFilter";
            B_ShowFilter.Size = new Size(30, 25);
            B_ShowFilter.TabIndex = 16;
            B_ShowFilter.Text = "Ø";
            toolTip.SetToolTip(B_ShowFilter, "show/hide optional filter");
            B_ShowFilter.UseVisualStyleBackColor = false;
            B_ShowFilter.Click += B_ShowFilter_Click;
            // TB_Search
            TB_Search.Dock = DockStyle.Fill;
            TB_Search.ForeColor = Color.Silver;
            TB_Search.Location = new Point(144, 0);
            TB_Search.MaxLength = 255;
            TB_Search.Name = "TB_Search";
            TB_Search.Size = new Size(436, 23);
            TB_Search.TabIndex = 28;
            TB_Search.Tag = "Press Enter To Start";
            TB_Search.Text = "Press Enter To Start";
            toolTip.SetToolTip(TB_Search, "filter log by this value");
            TB_Search.TextChanged += TB_Search_TextChanged;
            TB_Search.KeyDown += TB_Search_KeyDown;
            // CHB_Not
            CHB_Not.Dock = DockStyle.Left;
            CHB_Not.Location = new Point(90, 0);
            CHB_Not.Name = "CHB_Not";
            CHB_Not.Padding = new Padding(3, 0, 0, 0);
            CHB_Not.Size = new Size(54, 23);
            CHB_Not.TabIndex = 27;
            CHB_Not.Text = "NOT";
            toolTip.SetToolTip(CHB_Not, "show values which don't contains the value on the right");
            CHB_Not.UseVisualStyleBackColor = true;
            // CB_Column
            CB_Column.Dock = DockStyle.Left;
            CB_Column.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_Column.FormattingEnabled = true;
            CB_Column.Location = new Point(0, 0);
            CB_Column.MaxLength = 255;
            CB_Column.Name = "CB_Column";
            CB_Column.Size = new Size(90, 23);
            CB_Column.TabIndex = 27;
            toolTip.SetToolTip(CB_Column, "select if a certain column should be filtered");
            CB_Column.SelectedIndexChanged += CB_Column_SelectedIndexChanged;
            // CHB_To
            CHB_To.AutoSize = true;
            CHB_To.Dock = DockStyle.Left;
            CHB_To.Location = new Point(0, 15);
            CHB_To.Name = "CHB_To";
            CHB_To.Size = new Size(15, 23);
            CHB_To.TabIndex = 28;
            toolTip.SetToolTip(CHB_To, "use 'to' value");
            CHB_To.UseVisualStyleBackColor = true;
            CHB_To.CheckedChanged += CHB_To_CheckedChanged;
            // CHB_AutoContinue
            CHB_AutoContinue.AutoSize = true;
            CHB_AutoContinue.BackColor = Color.Transparent;
            CHB_AutoContinue.ForeColor = Color.White;
            CHB_AutoContinue.Location = new Point(27, -1);
            CHB_AutoContinue.Name = "CHB_AutoContinue";
            CHB_AutoContinue.Size = new Size(85, 19);
            CHB_AutoContinue.TabIndex = 3;
            CHB_AutoContinue.Text = "CONTINUE";
            toolTip.SetToolTip(CHB_AutoContinue, "activates periodical refresh (~20 sec), to redraw new values");
            CHB_AutoContinue.UseVisualStyleBackColor = false;
            CHB_AutoContinue.CheckedChanged += CHB_AutoContinue_CheckedChanged;
            // CHB_From
            CHB_From.AutoSize = true;
            CHB_From.Dock = DockStyle.Left;
            CHB_From.Location = new Point(0, 15);
            CHB_From.Name = "CHB_From";
            CHB_From.Size = new Size(15, 23);
            CHB_From.TabIndex = 25;
            toolTip.SetToolTip(CHB_From, "use 'from' value");
            CHB_From.UseVisualStyleBackColor = true;
            CHB_From.CheckedChanged += CHB_From_CheckedChanged;
            // CB_Timespan
            CB_Timespan.Dock = DockStyle.Fill;
            CB_Timespan.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_Timespan.FormattingEnabled = true;
            CB_Timespan.Items.AddRange(new object[] {
                "all",
                "Today",
                "Yesterday",
                "Last 3 Days",
                "Last 5 Days",
                "Last 7 Days",
                "This Week",
                "Last Week",
                "This Month",
                "Last Month"});
            CB_Timespan.Location = new Point(0, 15);
            CB_Timespan.Margin = new Padding(0);
            CB_Timespan.Name = "CB_Timespan";
            CB_Timespan.Size = new Size(90, 23);
            CB_Timespan.TabIndex = 11;
            toolTip.SetToolTip(CB_Timespan, "select timespan for all graphs");
            CB_Timespan.SelectedIndexChanged += CB_Timespan_SelectedIndexChanged;
            // CB_Level
            CB_Level.Dock = DockStyle.Fill;
            CB_Level.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_Level.FormattingEnabled = true;
            CB_Level.Items.AddRange(new object[] {
                "all",
                "debug",
                "info",
                "warning",
                "error",
                "fatal"});
            CB_Level.Location = new Point(0, 15);
            CB_Level.Margin = new Padding(0);
            CB_Level.Name = "CB_Level";
            CB_Level.Size = new Size(90, 23);
            CB_Level.TabIndex = 17;
            toolTip.SetToolTip(CB_Level, "select log level to show");
            CB_Level.SelectedIndexChanged += CB_Level_SelectedIndexChanged;
            // CB_Domain
            CB_Domain.Dock = DockStyle.Fill;
            CB_Domain.DropDownStyle = ComboBoxStyle.DropDownList;
            CB_Domain.FormattingEnabled = true;
            CB_Domain.Items.AddRange(new object[] {
                "system",
                "calibration",
                "manufactor",
                "consumer",
                "import"});
            CB_Domain.Location = new Point(0, 15);
            CB_Domain.Margin = new Padding(0);
            CB_Domain.Name = "CB_Domain";
            CB_Domain.Size = new Size(90, 23);
            CB_Domain.TabIndex = 11;
            toolTip.SetToolTip(CB_Domain, "select log table");
            CB_Domain.SelectedIndexChanged += CB_Domain_SelectedIndexChanged;
            // B_GetLog
            B_GetLog.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            B_GetLog.ForeColor = Color.Black;
            B_GetLog.Location = new Point(0, 14);
            B_GetLog.Margin = new Padding(0);
            B_GetLog.Name = "B_GetLog";
            B_GetLog.Size = new Size(90, 25);
            B_GetLog.TabIndex = 5;
            B_GetLog.Text = "DRAW ALL";
            toolTip.SetToolTip(B_GetLog, "draw all graphs at once");
            B_GetLog.UseVisualStyleBackColor = false;
            B_GetLog.Click += B_Filter_Click;
            // CHB_AutoRedraw
            CHB_AutoRedraw.AutoSize = true;
            CHB_AutoRedraw.Checked = true;
            CHB_AutoRedraw.CheckState = CheckState.Checked;
            CHB_AutoRedraw.ForeColor = Color.White;
            CHB_AutoRedraw.Location = new Point(4, 0);
            CHB_AutoRedraw.Name = "CHB_AutoRedraw";
            CHB_AutoRedraw.Size = new Size(80, 19);
            CHB_AutoRedraw.TabIndex = 6;
            CHB_AutoRedraw.Text = "automatic";
            toolTip.SetToolTip(CHB_AutoRedraw, "allow automatic redraw each time a filter value is changed");
            CHB_AutoRedraw.UseVisualStyleBackColor = true;
            // P_Body
            P_Body.AutoScroll = true;
            P_Body.AutoScrollMargin = new Size(5, 5);
            P_Body.AutoScrollMinSize = new Size(5, 5);
            P_Body.BackColor = SystemColors.AppWorkspace;
            P_Body.BackgroundImage = (Image)resources.GetObject("P_Body.BackgroundImage");
            P_Body.BackgroundImageLayout = ImageLayout.Stretch;
            P_Body.Controls.Add(splitContainer2);
            P_Body.Dock = DockStyle.Fill;
            P_Body.Location = new Point(0, 60);
            P_Body.Name = "P_Body";
            P_Body.Size = new Size(1264, 596);
            P_Body.TabIndex = 30;
            P_Body.Visible = false;
            // splitContainer2
            splitContainer2.BackColor = Color.Transparent;
            splitContainer2.Dock = DockStyle.Top;
            splitContainer2.Location = new Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Orientation = Orientation.Horizontal;
            splitContainer2.Panel1.BackColor = Color.Transparent;
            splitContainer2.Panel1.Controls.Add(DGV);
            splitContainer2.Panel2.BackColor = Color.Transparent;
            splitContainer2.Panel2.Controls.Add(P_Rest1);
            splitContainer2.Panel2.Controls.Add(splitter2);
            splitContainer2.Panel2.Controls.Add(P_1);
            splitContainer2.Size = new Size(1247, 1312);
            splitContainer2.SplitterDistance = 100;
            splitContainer2.SplitterWidth = 2;
            splitContainer2.TabIndex = 0;
            // DGV
            DGV.AllowUserToAddRows = false;
            DGV.AllowUserToDeleteRows = false;
            DGV.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.WhiteSmoke;
            DGV.AlternatingRowsDefaultCellStyle = alternatingStyle;
            DGV.BorderStyle = BorderStyle.Fixed3D;
            DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.SlateGray;
            headerStyle.Font = new Font("Segoe UI", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = Color.White;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            DGV.ColumnHeadersDefaultCellStyle = headerStyle;
            DGV.ColumnHeadersHeight = 20;
            DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            DGV.Dock = DockStyle.Fill;
            DGV.EnableHeadersVisualStyles = false;
            DGV.Location = new Point(0, 0);
            DGV.Name = "DGV";
            DGV.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            DGV.RowHeadersVisible = false;
            DGV.RowHeadersWidth = 30;
            DGV.ShowEditingIcon = false;
            DGV.Size = new Size(1247, 100);
            DGV.TabIndex = 4;
            DGV.Tag = "";
            DGV.CellContentDoubleClick += DGV_CellContentDoubleClick;
            DGV.ColumnWidthChanged += DGV_ColumnWidthChanged;
            // P_Rest1
            P_Rest1.BackColor = Color.Transparent;
            P_Rest1.Controls.Add(P_Rest2);
            P_Rest1.Controls.Add(splitter1);
            P_Rest1.Controls.Add(P_2);
            P_Rest1.Dock = DockStyle.Fill;
            P_Rest1.Location = new Point(0, 292);
            P_Rest1.Name = "P_Rest1";
            P_Rest1.Size = new Size(1247, 918);
            P_Rest1.TabIndex = 0;
            // P_Rest2
            P_Rest2.Controls.Add(P_Rest3);
            P_Rest2.Controls.Add(splitter3);
            P_Rest2.Controls.Add(P_3);
            P_Rest2.Dock = DockStyle.Fill;
            P_Rest2.Location = new Point(0, 292);
            P_Rest2.Name = "P_Rest2";
            P_Rest2.Size = new Size(1247, 626);
            P_Rest2.TabIndex = 0;
            // P_Rest3
            P_Rest3.Controls.Add(P_Dummy);
            P_Rest3.Controls.Add(splitter4);
            P_Rest3.Controls.Add(P_4);
            P_Rest3.Dock = DockStyle.Fill;
            P_Rest3.Location = new Point(0, 292);
            P_Rest3.Name = "P_Rest3";
            P_Rest3.Size = new Size(1247, 334);
            P_Rest3.TabIndex = 0;
            // P_Dummy
            P_Dummy.Dock = DockStyle.Fill;
            P_Dummy.Location = new Point(0, 292);
            P_Dummy.Name = "P_Dummy";
            P_Dummy.Size = new Size(1247, 42);
            P_Dummy.TabIndex = 0;
            // splitter4
            splitter4.BackColor = SystemColors.Control;
            splitter4.Dock = DockStyle.Top;
            splitter4.Location = new Point(0, 290);
            splitter4.Name = "splitter4";
            splitter4.Size = new Size(1247, 2);
            splitter4.TabIndex = 1;
            splitter4.TabStop = false;
            // P_4
            P_4.Dock = DockStyle.Top;
            P_4.Location = new Point(0, 0);
            P_4.MinimumSize = new Size(0, 15);
            P_4.Name = "P_4";
            P_4.Size = new Size(1247, 290);
            P_4.TabIndex = 44;
            // splitter3
            splitter3.BackColor = SystemColors.Control;
            splitter3.Dock = DockStyle.Top;
            splitter3.Location = new Point(0, 290);
            splitter3.Name = "splitter3";
            splitter3.Size = new Size(1247, 2);
            splitter3.TabIndex = 0;
            splitter3.TabStop = false;
            // P_3
            P_3.Dock = DockStyle.Top;
            P_3.Location = new Point(0, 0);
            P_3.MinimumSize = new Size(0, 15);
            P_3.Name = "P_3";
            P_3.Size = new Size(1247, 290);
            P_3.TabIndex = 47;
            // splitter1
            splitter1.BackColor = SystemColors.Control;
            splitter1.Dock = DockStyle.Top;
            splitter1.Location = new Point(0, 290);
            splitter1.Name = "splitter1";
            splitter1.Size = new Size(1247, 2);
            splitter1.TabIndex = 0;
            splitter1.TabStop = false;
            // P_2
            P_2.Dock = DockStyle.Top;
            P_2.Location = new Point(0, 0);
            P_2.MinimumSize = new Size(0, 15);
            P_2.Name = "P_2";
            P_2.Size = new Size(1247, 290);
            P_2.TabIndex = 48;
            // splitter2
            splitter2.BackColor = SystemColors.Control;
            splitter2.Dock = DockStyle.Top;
            splitter2.Location = new Point(0, 290);
            splitter2.Name = "splitter2";
            splitter2.Size = new Size(1247, 2);
            splitter2.TabIndex = 3;
            splitter2.TabStop = false;
            // P_1
            P_1.Dock = DockStyle.Top;
            P_1.Location = new Point(0, 0);
            P_1.MinimumSize = new Size(0, 15);
            P_1.Name = "P_1";
            P_1.Size = new Size(1247, 290);
            P_1.TabIndex = 50;
            // P_Head
            P_Head.BackColor = Color.Black;
            P_Head.BackgroundImage = ObdeVik.Properties.Resources.MenuVerlauf;
            P_Head.BackgroundImageLayout = ImageLayout.Stretch;
            P_Head.Controls.Add(L_Title);
            P_Head.Controls.Add(P_Menu);
            P_Head.Dock = DockStyle.Top;
            P_Head.Font = new Font("MS Reference Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            P_Head.Location = new Point(0, 0);
            P_Head.Name = "P_Head";
            P_Head.Padding = new Padding(2);
            P_Head.Size = new Size(1264, 60);
            P_Head.TabIndex = 2;
            // L_Title
            L_Title.AutoSize = true;
            L_Title.BackColor = Color.Transparent;
            L_Title.Dock = DockStyle.Left;
            L_Title.Font = new Font("MS Reference Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            L_Title.ForeColor = Color.AliceBlue;
            L_Title.Location = new Point(2, 2);
            L_Title.Name = "L_Title";
            L_Title.Size = new Size(105, 20);
            L_Title.TabIndex = 1;
            L_Title.Text = "LOG GRAPH";
            // P_Menu
            P_Menu.BackColor = Color.Transparent;
            P_Menu.Controls.Add(P_Filters);
            P_Menu.Controls.Add(P_Selectors);
            P_Menu.Dock = DockStyle.Bottom;
            P_Menu.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            P_Menu.ForeColor = Color.Black;
            P_Menu.Location = new Point(2, 20);
            P_Menu.Name = "P_Menu";
            P_Menu.Size = new Size(1260, 38);
            P_Menu.TabIndex = 2;
            // P_Filters
            P_Filters.Controls.Add(P_Find);
            P_Filters.Controls.Add(P_To);
            P_Filters.Controls.Add(P_From);
            P_Filters.Controls.Add(P_Timespan);
            P_Filters.Controls.Add(P_Level);
            P_Filters.Dock = DockStyle.Fill;
            P_Filters.Location = new Point(210, 0);
            P_Filters.Name = "P_Filters";
            P_Filters.Size = new Size(1050, 38);
            P_Filters.TabIndex = 3;
            P_Filters.Visible = false;
            // P_Find
            P_Find.Controls.Add(P_FilterByColumn);
            P_Find.Controls.Add(L_Search);
            P_Find.Dock = DockStyle.Fill;
            P_Find.Location = new Point(470, 0);
            P_Find.Margin = new Padding(0);
            P_Find.Name = "P_Find";
            P_Find.Size = new Size(580, 38);
            P_Find.TabIndex = 24;
            // P_FilterByColumn
            P_FilterByColumn.Controls.Add(TB_Search);
            P_FilterByColumn.Controls.Add(CHB_Not);
            P_FilterByColumn.Controls.Add(CB_Column);
            P_FilterByColumn.Dock = DockStyle.Fill;
            P_FilterByColumn.Location = new Point(0, 15);
            P_FilterByColumn.Margin = new Padding(0);
            P_FilterByColumn.Name = "P_FilterByColumn";
            P_FilterByColumn.Size = new Size(580, 23);
            P_FilterByColumn.TabIndex = 26;
            // L_Search
            L_Search.Dock = DockStyle.Top;
            L_Search.ForeColor = Color.Black;
            L_Search.Location = new Point(0, 0);
            L_Search.Margin = new Padding(0);
            L_Search.Name = "L_Search";
            L_Search.Size = new Size(580, 15);
            L_Search.TabIndex = 25;
            L_Search.Text = "FILTER BY COLUMN:";
            // P_To
            P_To.Controls.Add(DTP_To);
            P_To.Controls.Add(CHB_To);
            P_To.Controls.Add(CHB_AutoContinue);
            P_To.Controls.Add(L_To);
            P_To.Dock = DockStyle.Left;
            P_To.ForeColor = Color.Black;
            P_To.Location = new Point(325, 0);
            P_To.Margin = new Padding(0);
            P_To.Name = "P_To";
            P_To.Size = new Size(145, 38);
            P_To.TabIndex = 21;
            // DTP_To
            DTP_To.Checked = false;
            DTP_To.CustomFormat = "dd.MM.yyyy HH:mm";
            DTP_To.Dock = DockStyle.Fill;
            DTP_To.Format = DateTimePickerFormat.Custom;
            DTP_To.Location = new Point(15, 15);
            DTP_To.Margin = new Padding(0);
            DTP_To.MaxDate = new DateTime(2150, 12, 31, 0, 0, 0, 0);
            DTP_To.MinDate = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            DTP_To.Name = "DTP_To";
            DTP_To.Size = new Size(130, 23);
            DTP_To.TabIndex = 23;
            DTP_To.Tag = "timestamp";
            DTP_To.ValueChanged += DTP_To_ValueChanged;
            // L_To
            L_To.Dock = DockStyle.Top;
            L_To.ForeColor = Color.White;
            L_To.Location = new Point(0, 0);
            L_To.Margin = new Padding(0);
            L_To.Name = "L_To";
            L_To.Size = new Size(145, 15);
            L_To.TabIndex = 22;
            L_To.Text = "TO:";
            // P_From
            P_From.Controls.Add(DTP_From);
            P_From.Controls.Add(CHB_From);
            P_From.Controls.Add(L_From);
            P_From.Dock = DockStyle.Left;
            P_From.Location = new Point(180, 0);
            P_From.Margin = new Padding(0);
            P_From.Name = "P_From";
            P_From.Size = new Size(145, 38);
            P_From.TabIndex = 18;
            // DTP_From
            DTP_From.Checked = false;
            DTP_From.CustomFormat = "dd.MM.yyyy HH:mm";
            DTP_From.Dock = DockStyle.Fill;
            DTP_From.Format = DateTimePickerFormat.Custom;
            DTP_From.Location = new Point(15, 15);
            DTP_From.Margin = new Padding(0);
            DTP_From.MaxDate = new DateTime(2150, 12, 31, 0, 0, 0, 0);
            DTP_From.MinDate = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            DTP_From.Name = "DTP_From";
            DTP_From.Size = new Size(130, 23);
            DTP_From.TabIndex = 20;
            DTP_From.Tag = "timestamp";
            DTP_From.ValueChanged += DTP_From_ValueChanged;
            // L_From
            L_From.Dock = DockStyle.Top;
            L_From.ForeColor = Color.White;
            L_From.Location = new Point(0, 0);
            L_From.Margin = new Padding(0);
            L_From.Name = "L_From";
            L_From.Size = new Size(145, 15);
            L_From.TabIndex = 19;
            L_From.Text = "FROM:";
            // P_Timespan
            P_Timespan.Controls.Add(CB_Timespan);
            P_Timespan.Controls.Add(L_Timespan);
            P_Timespan.Dock = DockStyle.Left;
            P_Timespan.Location = new Point(90, 0);
            P_Timespan.Margin = new Padding(0);
            P_Timespan.Name = "P_Timespan";
            P_Timespan.Size = new Size(90, 38);
            P_Timespan.TabIndex = 9;
            // L_Timespan
            L_Timespan.Dock = DockStyle.Top;
            L_Timespan.ForeColor = Color.White;
            L_Timespan.Location = new Point(0, 0);
            L_Timespan.Margin = new Padding(0);
            L_Timespan.Name = "L_Timespan";
            L_Timespan.Size = new Size(90, 15);
            L_Timespan.TabIndex = 10;
            L_Timespan.Text = "TIMESPAN:";
            // P_Level
            P_Level.Controls.Add(CB_Level);
            P_Level.Controls.Add(L_Level);
            P_Level.Dock = DockStyle.Left;
            P_Level.Location = new Point(0, 0);
            P_Level.Margin = new Padding(0);
            P_Level.Name = "P_Level";
            P_Level.Size = new Size(90, 38);
            P_Level.TabIndex = 15;
            // L_Level
            L_Level.Dock = DockStyle.Top;
            L_Level.ForeColor = Color.White;
            L_Level.Location = new Point(0, 0);
            L_Level.Margin = new Padding(0);
            L_Level.Name = "L_Level";
            L_Level.Size = new Size(90, 15);
            L_Level.TabIndex = 16;
            L_Level.Text = "LEVEL:";
            // P_Selectors
            P_Selectors.Controls.Add(P_ShowFilter);
            P_Selectors.Controls.Add(P_Domain);
            P_Selectors.Controls.Add(P_GetLog);
            P_Selectors.Dock = DockStyle.Left;
            P_Selectors.Location = new Point(0, 0);
            P_Selectors.Name = "P_Selectors";
            P_Selectors.Size = new Size(210, 38);
            P_Selectors.TabIndex = 18;
            // P_ShowFilter
            P_ShowFilter.Controls.Add(B_ShowFilter);
            P_ShowFilter.Dock = DockStyle.Fill;
            P_ShowFilter.Location = new Point(180, 0);
            P_ShowFilter.Name = "P_ShowFilter";
            P_ShowFilter.Size = new Size(30, 38);
            P_ShowFilter.TabIndex = 16;
            // P_Domain
            P_Domain.Controls.Add(CB_Domain);
            P_Domain.Controls.Add(L_Domain);
            P_Domain.Dock = DockStyle.Left;
            P_Domain.Location = new Point(90, 0);
            P_Domain.Margin = new Padding(0);
            P_Domain.Name = "P_Domain";
            P_Domain.Size = new Size(90, 38);
            P_Domain.TabIndex = 27;
            // L_Domain
            L_Domain.Dock = DockStyle.Top;
            L_Domain.ForeColor = Color.White;
            L_Domain.Location = new Point(0, 0);
            L_Domain.Margin = new Padding(0);
            L_Domain.Name = "L_Domain";
            L_Domain.Size = new Size(90, 15);
            L_Domain.TabIndex = 10;
            L_Domain.Text = "DOMAIN:";
            // P_GetLog
            P_GetLog.Controls.Add(B_GetLog);
            P_GetLog.Controls.Add(CHB_AutoRedraw);
            P_GetLog.Dock = DockStyle.Left;
            P_GetLog.Location = new Point(0, 0);
            P_GetLog.Name = "P_GetLog";
            P_GetLog.Padding = new Padding(0, 15, 0, 0);
            P_GetLog.Size = new Size(90, 38);
            P_GetLog.TabIndex = 4;
            // UCLogGraph
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(P_Body);
            this.Controls.Add(P_Head);
            this.Name = "UCLogGraph";
            this.Size = new Size(1264, 656);
            this.TabIndexChanged += UCDatabase_TabIndexChanged;
            this.Leave += UCDatabase_Leave;
            P_Body.ResumeLayout(false);
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            ((ISupportInitialize)DGV).EndInit();
            P_Rest1.ResumeLayout(false);
            P_Rest2.ResumeLayout(false);
            P_Rest3.ResumeLayout(false);
            P_Head.ResumeLayout(false);
            P_Head.PerformLayout();
            P_Menu.ResumeLayout(false);
            P_Filters.ResumeLayout(false);
            P_Find.ResumeLayout(false);
            P_FilterByColumn.ResumeLayout(false);
            P_FilterByColumn.PerformLayout();
            P_To.ResumeLayout(false);
            P_To.PerformLayout();
            P_From.ResumeLayout(false);
            P_From.PerformLayout();
            P_Timespan.ResumeLayout(false);
            P_Level.ResumeLayout(false);
            P_Selectors.ResumeLayout(false);
            P_ShowFilter.ResumeLayout(false);
            P_Domain.ResumeLayout(false);
            P_GetLog.ResumeLayout(false);
            P_GetLog.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

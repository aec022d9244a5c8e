/*
 * A user control that shows the stored readings of one meter in a grid above four graph panes.
 * Readings arrive two ways: the 20-second timer sends a query through the nested ReqMgr, and
 * ReqMgr's success callback parses the reply into rows of the meter table. Filter controls also
 * call DoUpdate directly. DoUpdate reloads the grid from the database and, when "automatic" is
 * checked, redraws each graph and aligns their time axes. The shared wait flag blocks DoUpdate and
 * the saving of column widths while code sets controls itself. firstDraw makes sure graph keywords
 * are seeded only once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace ObdeVik
{
    public partial class UCMeterGraph : UserControl
    {
        #region members
        /// <summary>
        /// Main form that supplies both databases, the TLS manager, the status bar and the menu bar
        /// used here.
        /// </summary>
        FMain parent;

        /// <summary>
        /// The four graphs, filled by LoadGraphControls. OnClose, DoFirstDraw, DoUpdate and
        /// CommonTimespan all loop over this list.
        /// </summary>
        List<UCGraph> listGraph;

        /// <summary>
        ///	    define refresh timer
        /// </summary>
        Timer timerAutoGet;

        /// <summary>
        /// True while UpdateDGV applies stored column widths or while CB_Timespan fills in the date
        /// pickers. During that time DoUpdate returns at once and DGV_ColumnWidthChanged saves
        /// nothing.
        /// </summary>
        bool wait;

        /// <summary>
        /// Stays true until DoFirstDraw has seeded the graph keyword lists once.
        /// </summary>
        bool firstDraw;

        /// <summary>
        /// Sends the timer's queries and routes a successful reply back to UpdateView.
        /// </summary>
        private ReqMgr reqMgr;
        #endregion

        public UCMeterGraph(FMain _parent)
        {
            InitializeComponent();

            parent = _parent;

            reqMgr = new ReqMgr(this, _parent);

            /* ContextMenuStrip of DataGridView */
            DGV.ContextMenuStrip = parent.CMSdgv;

            /* Timer for Auto Connect */
            this.timerAutoGet = new Timer(components);
            // 20000 ms, so one tick every 20 seconds.
            timerAutoGet.Interval = 20000;
            timerAutoGet.Tick += new EventHandler(OnTimerAutoGetTick);
            // With the control disabled, DoUpdate returns early. The SelectedIndex assignments
            // below fire change events, and this keeps those events from reloading data before
            // setup is complete.
            this.Enabled = false;
            wait = false;

            firstDraw = true;

            CB_TAFList.SelectedIndex = 0;
            CB_Timespan.SelectedIndex = 0;

            /* Values for Column-comboBox */
            CB_Column.Items.Clear();
            // The blank first entry stands for "no column filter". It replaces the designer's item
            // list, which is cleared above.
            CB_Column.Items.Add("");
            CB_Column.Items.AddRange(SQLiteDatabase.GetArrayOfColumns(tables.meter));

            // The starting meter id is read from the stored evpid setting.
            CB_Meter.Text = parent.systemDB.GetSetting(colOptions.evpid);
            parent.dataDB.CheckAndAddMeter(CB_Meter);
            CB_Meter.Tag = CB_Meter.Text;

            // This must come after CB_Meter.Text is set, because every graph receives the meter
            // text when it is created.
            LoadGraphControls();

            /* Prevents overlap */
            P_Body.AutoScroll = true;

            ExtControl.DoubleBufferRecursive(this, true);

            // From here on, control events reach DoUpdate.
            this.Enabled = true;
        }

        #region graph construction

        /// <summary>
        /// Creates a graph that fills panel p, shares this control's grid, and gets the current
        /// meter text and the given id. The graph is also registered in listGraph.
        /// </summary>
        private void AddGraph(Panel p, int id)
        {
            UCGraph uc = new UCGraph(p, parent, this.DGV, CB_Meter.Text, false, id);
            uc.Dock = DockStyle.Fill;
            p.Controls.Add(uc);
            listGraph.Add(uc);
        }

        private void LoadGraphControls()
        {
            /* Create Objects of GraphControl */
            this.listGraph = new List<UCGraph>();

            // One graph per panel P_1..P_4, with ids 4 to 7 in that order.
            AddGraph(P_1, 4);
            AddGraph(P_2, 5);
            AddGraph(P_3, 6);
            AddGraph(P_4, 7);
        }

        #endregion

        #region public

        /// <summary>
        /// Calls each graph's Leave handler with null arguments, so every graph runs its leave
        /// logic when this control closes.
        /// </summary>
        public void OnClose()
        {
            foreach (UCGraph g in listGraph)
                g.UCGraph_Leave(null, null);
        }

        /// <summary>
        /// The text form of this control is its grid exported as CSV.
        /// </summary>
        public override string ToString()
        {
            return ExtControl.ToStringCSV(DGV);
        }

        #endregion

        #region private draw-methods (Log related)

        /// <summary>
        /// Takes the "measurement-record" nodes from the TLS manager's last received content and
        /// writes one meter-table row for each record that has a "measurement-entry" key. After
        /// that it refreshes the view.
        /// </summary>
        private void UpdateView()
        {
            Dictionary<int, Dictionary<string, string>> DicNodeMR = 
                XmlIO.GetXmlNodeListByName(parent.tlsMgr.InContent, "measurement-record");


            int numCols = SQLiteDatabase.GetNumColumns(tables.meter);
            // One row buffer, indexed by colMeter values and reused for every record.
            string[] content = new string[numCols * 2];

            // All rows are inserted inside a single transaction, which is closed before DoUpdate
            // runs.
            parent.dataDB.BeginTransaction();

            foreach (int keyMR in DicNodeMR.Keys)
            {
                /* Init. Content */
                Array.Clear(content, 0, content.Length);

                /* Get current DicNode (Log-Entry) */
                Dictionary<string, string> dicMR = DicNodeMR[keyMR];

                foreach (string key in dicMR.Keys)
                {
                    // Only this key produces a row. The record's "recording-time", "status" and
                    // "signature" are read with the indexer, so they must be present or a
                    // KeyNotFoundException is thrown.
                    if (key == "measurement-entry")
                    {
                        /* Special Case */
                        content[(int)colMeter.timestamprt] = dicMR["recording-time"];
                        String recdatimelong = ExtString.IsoDateStringToLong(ExtDictionary.GetValue(dicMR, "recording-time")).ToString();
                        content[(int)colMeter.timestamprtlong] = recdatimelong;
                        // When "idx" is missing or empty, the row id falls back to the recording
                        // time as a long.
                        content[(int)colMeter.id] = String.IsNullOrEmpty(ExtDictionary.GetValue(dicMR, "idx")) ? recdatimelong : ExtDictionary.GetValue(dicMR, "idx");
                        content[(int)colMeter.source] = this.CB_TAFList.Text;
                        content[(int)colMeter.status] = dicMR["status"];
                        content[(int)colMeter.signature] = dicMR["signature"];
                        content[(int)colMeter.timestampmt] = String.IsNullOrEmpty(ExtDictionary.GetValue(dicMR, "target-time")) ? null : ExtDictionary.GetValue(dicMR, "target-time");
                        content[(int)colMeter.timestampmtlong] = ExtString.IsoDateStringToLong(content[(int)colMeter.timestampmt]).ToString();

                        // The entry is a list of parts separated by ';'. Each part is KEY|VALUE,
                        // as in the example below.
                        string value = dicMR[key];

                        //07-00-60-32-00-FF|OK
                        string[] values = value.Split(';');
                        foreach (string part in values)
                        {
                            string[] entry = part.Split('|');

                            // Parts without a '|' are skipped.
                            if (entry.Length > 1)
                            {
                                // Dashes are removed before the key is compared with the column
                                // names, so "07-00-60-32-00-FF" is compared as "0700603200FF".
                                // Keys that match none of the five names are ignored.
                                string eKey = entry[0].Replace("-", "");
                                if (eKey == SQLiteDatabase.GetColName(colMeter.obisid))
                                    content[(int)colMeter.obisid] = entry[1];
                                else if (eKey == SQLiteDatabase.GetColName(colMeter.value))
                                    content[(int)colMeter.value] = entry[1];
                                else if (eKey == SQLiteDatabase.GetColName(colMeter.scaler))
                                {
                                    content[(int)colMeter.scaler] = entry[1];

                                }
                                else if (eKey == SQLiteDatabase.GetColName(colMeter.unit))
                                {
                                    content[(int)colMeter.unit] = entry[1];

                                }
                                else if (eKey == SQLiteDatabase.GetColName(colMeter.measurementtime))
                                {
                                    content[(int)colMeter.measurementtime] = entry[1];
                                    // The measurement time is stored twice, as text and as a long,
                                    // the same way as the other timestamps.
                                    content[(int)colMeter.measurementtimelong] = ExtString.IsoDateStringToLong(content[(int)colMeter.measurementtime]).ToString();
                                }
                            }
                        }
                        parent.dataDB.AddTableRow(tables.meter, CB_Meter.Text, content);
                    }
                }
            }
            parent.dataDB.EndTransaction();

            DoUpdate();
        }

        /// <summary>
        /// Update DataGridView (If column is not hidden or readonly, user can directly edit table)
        /// </summary>
        /// <returns>True if success, False if error occured</returns>
        private bool UpdateDGV()
        {
            // The grid is hidden while it reloads. If loading fails it stays hidden, because the
            // catch returns before Visible is set back to true.
            DGV.Visible = false;

            try
            {
                // While the box still shows its placeholder (the text equal to its Tag), the
                // search value is empty.
                string value = (this.TB_Search.Text != TB_Search.Tag.ToString()) ? this.TB_Search.Text : "";
                DGV.DataSource = parent.dataDB.GetFiltered(tables.meter, this.CB_Meter.Text, SQLiteDatabase.GetColName(colMeter.source), this.CB_TAFList.Text, this.CB_Column.Text, value, this.CHB_Not.Checked, this.DTP_From, this.DTP_To);

                // Setting the widths below fires ColumnWidthChanged. wait stops those events from
                // being saved back as settings.
                this.wait = true;

                // The stored row maps column names to widths. A missing column or a non-numeric
                // width throws, and the catch below handles it.
                Dictionary<string, string> dic = parent.systemDB.GetTableRow(tables.meter, "", -1L);
                foreach (string key in dic.Keys)
                {
                    /* Set Width of Columns */
                    DGV.Columns[key].Width = Int32.Parse(dic[key]);
                }

                this.wait = false;
            }
            catch (Exception ex)
            {
                this.wait = false;
                // The hint depends on whether a connection exists, because without one no database
                // has been chosen yet.
                if (parent.tlsMgr.Connected) MessageBox.Show(ex.Message + "\n\nPlease select your database manually under application->options", "Meter Database Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else MessageBox.Show(ex.Message + "\n\nThe database selection is done automatically during login. Because there was no connection, no database is currently selected! Please select your database manually under application->options", "Meter Database Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // For example, 1 row gives "1 meter entry" and 3 rows give "3 meter entries".
            string text = DGV.Rows.Count.ToString() + ((DGV.Rows.Count == 1) ? " meter entry" : " meter entries");
            text += " | Database:" + parent.dataDB.DatabasePath;
            parent.Status(text);

            DGV.Visible = true;

            return true;
        }

        /// <summary>
        /// Gives each graph that still shows "all" a different obis id that no other graph has
        /// already selected.
        /// </summary>
        private void DoFirstDraw()
        {
            SQLiteDatabase db = parent.dataDB;

            /* Analyse all available keywords */
            Dictionary<long, string[]> content = db.CustomSelect("SELECT DISTINCT " + SQLiteDatabase.GetColName(colMeter.obisid)
                                                                + " FROM \"" + (SQLiteDatabase.GetTableName(tables.meter) + this.CB_Meter.Text).Replace("\"", "\"\"") + "\"");

            List<string> keywords = new List<string>();
            foreach (long rowid in content.Keys)
                keywords.Add(content[rowid][0]);


            /* Add them to ComboBox */
            List<string> added = new List<string>();
            foreach (UCGraph g in listGraph)
            {
                foreach (String str in keywords)
                {
                    // Every graph gets the full list of ids. This only happens once, because
                    // firstDraw is cleared at the end.
                    g.CB_SeriesKeyword.Items.Add(str);
                }

                added.Add(g.CB_SeriesKeyword.Text);
            }

            // Ids that some graph already shows are removed. Example: ids A, B, C and graphs
            // showing all, A, all, all leave B and C. Graph 1 then gets B, graph 3 gets C, and
            // graph 4 keeps "all".
            foreach (String str in added)
            {
                if (keywords.Contains(str))
                    keywords.Remove(str);
            }

            /* Select "all" and the remaining keywords as value */
            int count = 0;
            foreach (UCGraph g in listGraph)
            {
                if (g.CB_SeriesKeyword.Text == "all")
                {
                    if (keywords.Count > count)
                    {
                        g.CB_SeriesKeyword.Text = keywords[count];
                        count++;
                    }
                }
            }

            firstDraw = false;
        }

        private void DoUpdate()
        {
            // Does nothing while the control is disabled (during construction) or while wait is
            // set.
            if (!this.Enabled || wait) return;

            P_Body.Visible = false;

            /* Prevent user from stopping parent */
            parent.MenuLeiste.Enabled = false;

            // Processes pending window messages so the hidden panel and disabled menu take effect
            // before the slow work starts. Queued events may also run at this point.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;

            // Make sure that the meter in the text box is marked and part of the meter db selection
            // Add to known meters if found in database
            if (!parent.dataDB.CheckAndAddMeter(CB_Meter)) parent.systemDB.SetSetting(colOptions.evpid, CB_Meter.Text);

            // Graphs are redrawn only when the grid loaded and "automatic" is checked.
            if (UpdateDGV())
            {
                if (CHB_AutoRedraw.Checked)
                {
                    if (firstDraw)
                        DoFirstDraw();

                    foreach (UCGraph g in listGraph)
                    {
                        // Each graph gets the meter text before it redraws.
                        g.additionalName = CB_Meter.Text;
                        g.B_Redraw_Click(null, null);
                    }

                    /* Get and set common timespan */
                    CommonTimespan();
                }


            }

            // The menu and the panel are restored whether or not the grid loaded.
            parent.MenuLeiste.Enabled = true;

            P_Body.Visible = true;
            P_Body.Focus();
        }

        /// <summary>
        /// Gives all graphs one shared time axis in OLE Automation date units. Each end takes the
        /// widest range across all graphs unless its checkbox is checked, in which case the date
        /// picker sets it. Example: graph ranges 10..20 and 15..30 give 10..30. With CHB_From
        /// checked, the lower bound becomes DTP_From.Value.ToOADate().
        /// </summary>
        private void CommonTimespan()
        {
            double common_min = double.MaxValue, common_max = double.MinValue;
            foreach (UCGraph g in listGraph)
            {
                if (g.Minimum < common_min)
                    common_min = g.Minimum;
                if (g.Maximum > common_max)
                    common_max = g.Maximum;
            }

            foreach (UCGraph g in listGraph)
            {
                if (CHB_From.Checked)
                    g.Minimum = DTP_From.Value.ToOADate();
                else
                    g.Minimum = common_min;

                if (CHB_To.Checked)
                    g.Maximum = DTP_To.Value.ToOADate();
                else
                    g.Maximum = common_max;
            }
        }

        #endregion

        #region control events

        private void UCMeterReview_Leave(object sender, EventArgs e)
        {
            // The timer stops when focus leaves the control.
            this.timerAutoGet.Stop();
        }

        private void UCMeter_TabIndexChanged(object sender, EventArgs e)
        {
            // Ends the pending request and passes the TLS manager's timeout state.
            this.reqMgr.End(parent.tlsMgr.IsTimeout);
            P_Body.Focus();
        }

        /* Get & Redraw Button Event */
        private void B_Redraw_Click(object sender, EventArgs e)
        {
            // Make sure that the meter in the text box is marked and part of the meter db selection
            // Add to known meters if found in database
            if (!parent.dataDB.CheckAndAddMeter(CB_Meter)) parent.systemDB.SetSetting(colOptions.evpid, CB_Meter.Text);
            DoUpdate();
        }

        private void B_ShowFilter_Click(object sender, EventArgs e)
        {
            P_Filters.Visible = !P_Filters.Visible;
            // Keeps the filter panel at the top of its container each time it is toggled.
            P_Filters.Location = new Point(P_Filters.Location.X, 0);

            if (P_Filters.Visible)
                B_ShowFilter.Text = "×";
            else
                B_ShowFilter.Text = "Ø";
        }

        private void CB_Meter_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoUpdate();
        }

        private void CB_Taflist_SelectedIndexChanged(object sender, EventArgs e)
        {
            DoUpdate();
        }

        private void CB_Timespan_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A single DoUpdate runs after all the date controls have been set.
            wait = true;
            //prevent the upcoming 3 events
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
            // Enter starts filtering. Any other key first clears the placeholder text and switches
            // the text to black.
            if (e.KeyCode == Keys.Return)
            {
                DoUpdate();
            }
            else
            {
                if (TB_Search.Text == TB_Search.Tag.ToString())
                {
                    TB_Search.Text = "";
                    TB_Search.ForeColor = Color.Black;
                }
            }
        }

        private void TB_Search_TextChanged(object sender, EventArgs e)
        {
            if (TB_Search.Text != TB_Search.Tag.ToString())
            {
                TB_Search.ForeColor = Color.Black;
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

        /// <summary>
        /// Event called when "automatic"-checkbox is checked/unchecked
        /// </summary>
        private void CHB_AutoRedraw_CheckedChanged(object sender, EventArgs e)
        {
            if (CHB_AutoContinue.Checked)
                timerAutoGet.Start();
            else
                timerAutoGet.Stop();
        }

        private void CHB_From_CheckedChanged(object sender, EventArgs e)
        {
            // The picker can be edited only while its checkbox is checked. CommonTimespan also
            // reads the checkbox.
            DTP_From.Enabled = CHB_From.Checked;
            DoUpdate();
        }

        private void CHB_To_CheckedChanged(object sender, EventArgs e)
        {
            DTP_To.Enabled = CHB_To.Checked;
            DoUpdate();
        }

        private void CHB_AutoContinue_CheckedChanged(object sender, EventArgs e)
        {
            if (CHB_AutoContinue.Checked)
                timerAutoGet.Start();
            else
                timerAutoGet.Stop();
        }

        private void DGV_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ExtDataGridView.E_CurrentCell_Show(DGV);
        }

        private void DGV_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (!wait)
            {
                // The width is saved under the colMeter value cast from the column's index. This
                // is skipped while wait is set.
                parent.systemDB.SetSetting((colMeter)e.Column.Index, e.Column.Width.ToString());
            }
        }

        /// <summary>
        /// Event that Timer sends each 20 seconds, which gets new values if auto-update is checked
        /// </summary>
        void OnTimerAutoGetTick(Object o, EventArgs args)
        {
            // The timer is stopped during the request and restarted only if CONTINUE is still
            // checked. The next tick therefore comes 20 s after this one is handled.
            timerAutoGet.Stop();

            // Asks for up to 10 entries of the selected tariff list for the current meter.
            reqMgr.Begin(Request.Command.GETEVPQUERY, "", CB_Meter.Text, "&list=" + CB_TAFList.Text + "&count=10");

            if (CHB_AutoContinue.Checked)
                timerAutoGet.Start();
            else
                timerAutoGet.Stop();
        }

        #endregion

        #region request manager

        /// <summary>
        /// Request-Manager
        /// </summary>
        private class ReqMgr : Request
        {
            /// <summary>
            /// The owning control. Its UpdateView handles a successful reply.
            /// </summary>
            private UCMeterGraph parent;

            public ReqMgr(UCMeterGraph _parent, FMain _grandparent)
                : base(_grandparent)
            {
                this.parent = _parent;
            }

            public override void OnRequest()
            {



            }
            public override void OnSuccess()
            {
                // Parses the reply into the meter table and refreshes the grid and graphs.
                this.parent.UpdateView();
            }

            public override void OnTimeout()
            {

            }

            public override void OnFailed()
            {
                // A failed request is sent again.
                this.Retry();
            }
        }
        #endregion

        #region management
        protected override void Dispose(bool disposing)
        {
            // components also holds the auto-refresh timer, because the timer was created with
            // this container, so disposing components disposes the timer too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

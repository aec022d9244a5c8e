/*
 * Log records are fetched through a nested request manager, stored in a local database table and
 * shown as a filtered view in the grid. READ starts a by-count request, and on success UpdateView
 * reads the "audit-record" nodes from the received content and writes each as a row under the
 * selected domain in one transaction. It then either requests the next batch by id or reloads the
 * grid. All filter controls go through DoUpdate, which reloads the grid from the database, and the
 * shared wait flag suppresses both DoUpdate and the saving of column widths while the code itself
 * changes controls or widths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObdeVik
{
    public partial class UCLogTable : UserControl
    {
        private FMain parent;
        /// <summary>
        /// Set to the last record key of a full batch minus one and sent as the argument of the
        /// follow-up GETLOGBYID request.
        /// </summary>
        private long lastEntryIndex;
        /// <summary>
        /// While true, DoUpdate does nothing and column width changes are not saved.
        /// </summary>
        private bool wait;

        private ReqMgr reqMgr;

        #region construction
        public UCLogTable(FMain _parent)
        {
            InitializeComponent();

            parent = _parent;

            reqMgr = new ReqMgr(this, _parent);

            DGV.ContextMenuStrip = parent.CMSdgv;

            // Setting SelectedIndex below fires the SelectedIndexChanged handlers, and DoUpdate
            // returns early while the control is disabled, so no reload runs during construction.
            this.Enabled = false;
            wait = false;
            
            CB_Entrys.SelectedIndex = 5; // 50
            
            CB_Level.SelectedIndex = 0; // all

            CB_Timespan.SelectedIndex = 0; // all

            CB_Column.Items.Clear();
            // An empty first entry lets the user choose no column; its empty text is passed to
            // GetFiltered as the column.
            CB_Column.Items.Add("");
            CB_Column.Items.AddRange(SQLiteDatabase.GetArrayOfColumns(tables.log));

            CB_Domain.Items.Clear();
            // The domain list depends on the tool type, "import" is always last, and index 0
            // selects the first domain added.
            if (parent.IsServiceTool)
            { // service tool
                CB_Domain.Items.Add("system");
                CB_Domain.Items.Add("calibration");
                CB_Domain.Items.Add("manufactor");
            }
            else
            { // field service tool
                CB_Domain.Items.Add("consumer");
            }
            CB_Domain.Items.Add("import");
            CB_Domain.SelectedIndex = 0;

            ExtControl.DoubleBufferRecursive(this, true);

            this.Enabled = true;
        }
        #endregion

        public override string ToString()
        {
            return ExtControl.ToStringCSV(DGV);
        }
        #region update
        private void UpdateView()
        {
            Dictionary<int, Dictionary<string, string>> xmlList = XmlIO.GetXmlNodeListByName(parent.tlsMgr.InContent, "audit-record");
            
            int numCols = SQLiteDatabase.GetNumColumns(tables.log);

            // Index 0 holds the record key, the record's values follow from index 1 in dictionary
            // order, and index 11 gets col[6], the sixth value, converted from an ISO date string
            // to a long.
            string[] col = new string[numCols * 2];
            
            parent.dataDB.BeginTransaction();
            foreach (int key in xmlList.Keys)
            {
                // Cleared for each record so values from a longer previous record do not carry
                // over.
                Array.Clear(col, 0, col.Length);
                col[0] = key.ToString();
                int k = 1;
                foreach (string c in xmlList[key].Values)
                {
                    col[k] = c;
                    k++;
                }
                col[11] = ExtString.IsoDateStringToLong(col[6]).ToString();

                parent.dataDB.AddTableRow(tables.log, CB_Domain.Text, col);
            }
            parent.dataDB.EndTransaction();

            // With "all" selected, records are read 500 at a time, and a batch of exactly 500
            // means more may exist, so the next request asks by id below the last key: a last key
            // of 1200 gives 1199. A smaller batch or a fixed count ends the loop and reloads the
            // grid.
            if (CB_Entrys.SelectedIndex == 0 && xmlList.Count == 500)
            {
                lastEntryIndex = xmlList.ElementAt(xmlList.Count - 1).Key - 1;
                reqMgr.Begin(Request.Command.GETLOGBYID, "", CB_Domain.Text, lastEntryIndex.ToString());
            }
            else
            {
                UpdateDGV();

                int count;
                // Marks the first count rows bold. "all" does not parse, so then nothing is marked.
                if (int.TryParse(CB_Entrys.Text, out count))
                    DGV.MarkBold(0, count);
            }
        }
        private bool UpdateDGV()
        {
            // The grid is hidden during the reload and shown again only after a successful load.
            DGV.Visible = false;
            try
            {
                DGV.Visible = false;

                // Text equal to the Tag is the placeholder and counts as no search.
                string search = TB_Search.Text != TB_Search.Tag.ToString() ? TB_Search.Text : "";
                DGV.DataSource = parent.dataDB.GetFiltered(tables.log, CB_Domain.Text, SQLiteDatabase.GetColName(colLog.level), CB_Level.Text, CB_Column.Text, search, CHB_Not.Checked, DTP_From, DTP_To);

                // wait keeps ColumnWidthChanged from writing the stored widths back while they are
                // applied.
                wait = true;

                // Stored widths map column names to numbers; a missing column or a non-numeric
                // value throws into the catch below.
                Dictionary<string, string> params_ = parent.systemDB.GetTableRow(tables.log, "", -1);

                foreach (string key in params_.Keys)
                    DGV.Columns[key].Width = int.Parse(params_[key]);

                wait = false;
            }
            catch (Exception ex)
            {
                wait = false;
                // The message differs depending on whether a connection exists.
                if (!parent.tlsMgr.Connected)
                    MessageBox.Show(
                        ex.Message + "\n\nThe database selection is done automatically during login. Because there was no connection, no database is currently selected! Please select your database manually under application->options",
                        "Log Database Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                else
                    MessageBox.Show(
                        ex.Message + "\n\nPlease select your database manually under application->options",
                        "Log Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            // One row gives "1 log entry" and three give "3 log entries".
            string statusText = DGV.Rows.Count.ToString() + (DGV.Rows.Count == 1 ? " log entry" : " log entries");
            statusText += " | Database:" + parent.dataDB.DatabasePath;
            parent.Status(statusText);

            DGV.Visible = true;
            return true;
        }
        private void DoUpdate()
        {
            // Skipped during construction, while the control is disabled, and while wait is set.
            if (this.Enabled && !wait)
            {
                P_Body.Visible = false;
                parent.MenuLeiste.Enabled = false;

                // Lets the hidden body and the disabled menu repaint before the blocking reload.
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;

                UpdateDGV();

                parent.MenuLeiste.Enabled = true;
                P_Body.Visible = true;
                DGV.Focus();
            }
        }
        #endregion
        #region events

        private void UCLog_TabIndexChanged(object sender, EventArgs e)
        {
            // Ends any pending request, passing the current timeout state.
            reqMgr.End(parent.tlsMgr.IsTimeout);
            DGV.Focus();
        }

        private void B_GetLog_Click(object sender, EventArgs e)
        {
            // "all" is sent as 500, the batch size UpdateView checks to decide whether to continue
            // by id.
            reqMgr.Begin(Request.Command.GETLOGBYCOUNT, "", CB_Domain.Text, CB_Entrys.Text == "all" ? "500" : CB_Entrys.Text);
        }
        private void B_ShowFilter_Click(object sender, EventArgs e)
        {
            P_Filters.Visible = !P_Filters.Visible;

            // Keeps the panel at the top of the menu row when it is toggled.
            P_Filters.Location = new System.Drawing.Point(P_Filters.Location.X, 0);
            if (P_Filters.Visible) B_ShowFilter.Text = "×";
            else B_ShowFilter.Text = "Ø";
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
            // SelectDateTimePredefined can change the pickers and checkboxes, whose handlers would
            // each reload, so wait blocks them and one DoUpdate follows.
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
            // Enter runs the filter, and any other key first clears the placeholder text.
            if (e.KeyCode == Keys.Return)
                DoUpdate();
            else if(TB_Search.Text == TB_Search.Tag.ToString())
            {
                TB_Search.Text = "";
                TB_Search.ForeColor = System.Drawing.Color.Black;
            }
        }
        private void TB_Search_TextChanged(object sender, EventArgs e)
        {
            // Once the text differs from the placeholder it is shown in black.
            if (TB_Search.Text != TB_Search.Tag.ToString())
            {
                TB_Search.ForeColor = System.Drawing.Color.Black;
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
        private void CHB_From_CheckedChanged(object sender, EventArgs e)
        {
            // A picker is editable only while its checkbox is checked.
            DTP_From.Enabled = CHB_From.Checked;
            DoUpdate();
        }
        private void CHB_To_CheckedChanged(object sender, EventArgs e)
        {
            DTP_To.Enabled = CHB_To.Checked;
            DoUpdate();
        }
        private void DGV_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // The width is stored under the colLog value equal to the column's index.
            if(!wait)
                parent.systemDB.SetSetting((colLog)e.Column.Index, e.Column.Width.ToString());
        }
        #endregion

        /// <summary>
        /// Request callbacks for this control: success passes the received data to UpdateView,
        /// failure retries, and request and timeout do nothing.
        /// </summary>
        private class ReqMgr : Request
        {
            UCLogTable parent;

            public ReqMgr(UCLogTable _parent, FMain _grandparent) : base(_grandparent) { parent = _parent; }

            public override void OnRequest()
            {
                
            }
            public override void OnSuccess()
            {
                parent.UpdateView();
            }
            public override void OnTimeout()
            {

            }
            public override void OnFailed()
            {
                Retry();
            }
        }
    }
}

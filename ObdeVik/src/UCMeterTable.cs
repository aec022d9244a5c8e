/*
 * A WinForms control that shows the measurement records of one meter in a grid and reads more of
 * them through the parent's request machinery. Pressing READ builds a query from the entry count,
 * tariff list and optional from/to times, then starts a request on the nested request manager.
 * When the request succeeds, UpdateView parses the received records and writes them into the data
 * database inside one transaction. It then either asks for the next page or reloads the grid
 * through DoUpdate and UpdateDGV. The wait flag is shared state that suppresses refreshes and
 * width saving while the code itself changes controls.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Data.SQLite;

namespace ObdeVik
{
  public class UCMeterTable : UserControl
  {
    private FMain   parent;
    /// <summary>
    /// Time bounds without a zone offset that GetFilter sends as from and to; during paging,
    /// endRecordTime is moved to the oldest recording time received so far.
    /// </summary>
    private string  startRecordTime,
                    endRecordTime;
    /// <summary>
    /// True while code sets column widths or timespan pickers; DoUpdate and DGV_ColumnWidthChanged
    /// do nothing while it is set.
    /// </summary>
    private bool    wait;

    /// <summary>
    /// Request callbacks for this view: success parses the response via UpdateView, failure
    /// retries, and request start and timeout do nothing.
    /// </summary>
    private class ReqMgr: Request
    {
      private UCMeterTable parent;

      public ReqMgr(UCMeterTable _parent, FMain _grandparent) : base(_grandparent)
      {
        parent = _parent;
      }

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
    private ReqMgr reqMgr;

    private Panel P_Head;
    private Label L_Title;
    private Panel P_Menu;
    private Panel P_Filters;
    private Panel P_Find;
    private Panel P_FilterByColumn;
    private TextBox TB_Search;
    private CheckBox CHB_Not;
    private ComboBox CB_Column;
    private Label L_Search;
    private Panel P_To;
    private DateTimePicker DTP_To;
    private CheckBox CHB_To;
    private Label L_To;
    private Panel P_From;
    private DateTimePicker DTP_From;
    private CheckBox CHB_From;
    private Label L_From;
    private Panel P_Timespan;
    private ComboBox CB_Timespan;
    private Label L_Timespan;
    private Panel P_Selectors;
    private Panel P_ShowFilter;
    private Button B_ShowFilter;
    private Panel P_TAFList;
    private ComboBox CB_TAFList;
    private Label L_Taflist;
    private Panel P_Meter;
    private ComboBox CB_Meter;
    private Label L_Meter;
    private Panel P_NumEntries;
    private ComboBox CB_Entrys;
    private Label L_NumEntries;
    private Panel P_GetLog;
    private Button B_GetEntries;
    private Panel P_Body;
    public DataGridView DGV;
    private ToolTip toolTip;
    private IContainer components = null;

    public UCMeterTable(FMain _parent)
    {
      InitializeComponent();

      parent = _parent;
      reqMgr = new ReqMgr(this, _parent);
      DGV.ContextMenuStrip = parent.CMSdgv;

      // The control stays disabled during setup, so handlers fired by the SelectedIndex
      // assignments below reach DoUpdate and return at its Enabled check. Index 5 of CB_Entrys
      // selects "50".
      this.Enabled = false;
      wait = false;
      CB_Entrys.  SelectedIndex = 5;
      CB_TAFList. SelectedIndex = 0;
      CB_Timespan.SelectedIndex = 0;
      
      CB_Column.Items.Clear();
      // The empty first item means no column is chosen for the search filter.
      CB_Column.Items.Add("");
      CB_Column.Items.AddRange(SQLiteDatabase.GetArrayOfColumns(tables.meter));

      CB_Meter.Text = parent.systemDB.GetSetting(colOptions.evpid);
      parent.dataDB.CheckAndAddMeter(CB_Meter);
      CB_Meter.Tag = CB_Meter.Text;

      ExtControl.DoubleBufferRecursive(this, true);
      this.Enabled = true;
    }

    public override string ToString()
    {
      return ExtControl.ToStringCSV(DGV);
    }

    /// <summary>
    /// Cuts a trailing zone offset. For "yyyy-MM-ddTHH:mm:ss-02:00" the last '-' is at 19, so 19
    /// characters remain; without an offset the last '-' is the date hyphen at 7, which fails the
    /// &gt;10 test, so the string is returned whole.
    /// </summary>
    public string RemoveTimezone(string isodate)
    {
      var r = "";
      int positionOfPlus  = isodate.LastIndexOf('+'),
          positionOfMinus = isodate.LastIndexOf('-');

      if(positionOfPlus > 0)
        r = isodate.Substring(0, positionOfPlus);
      else if(positionOfMinus > 0 && positionOfMinus > 10)
        r = isodate.Substring(0, positionOfMinus);
      else
        r = isodate;

      return r;
    }

    private void UpdateView()
    {
      var records       = XmlIO.GetXmlNodeListByName(parent.tlsMgr.InContent, "measurement-record");
      int num_columns   = SQLiteDatabase.GetNumColumns(tables.meter);
      // Slots 0 to 13 are filled by position and passed as one row; twice the column count leaves
      // spare slots.
      var meterEntry    = new string[num_columns * 2];
      parent.dataDB.BeginTransaction();
      long lookupTimestamp = Int64.MaxValue;
      foreach (var record in records.Keys)
      {
        // Cleared for each record so fields missing in one record do not carry values over from
        // the one before.
        Array.Clear(meterEntry, 0, meterEntry.Length);
        var entry = records[record];
        foreach(var key in entry.Keys)
        {
          if(key == "measurement-entry")
          {
            meterEntry[4] = entry["recording-time"];
            var recordingTime = ExtString.IsoDateStringToLong(ExtDictionary.GetValue(entry, "recording-time")).ToString();
            meterEntry[11]   = recordingTime;
            // When idx is missing, the numeric recording time serves as the row key.
            meterEntry[0] = String.IsNullOrEmpty(ExtDictionary.GetValue(entry, "idx")) ? (recordingTime) : ExtDictionary.GetValue(entry, "idx");
            meterEntry[1] = CB_TAFList.Text;
            meterEntry[2] = entry["status"];
            meterEntry[3] = entry["signature"];
            meterEntry[5] = String.IsNullOrEmpty(ExtDictionary.GetValue(entry, "target-time")) ? null : ExtDictionary.GetValue(entry, "target-time");
            meterEntry[12]   = ExtString.IsoDateStringToLong(meterEntry[5]).ToString();
            var currentTimestamp = Int64.Parse(recordingTime);
            // Tracks the smallest recording time in the response, so endRecordTime ends up at the
            // oldest entry and the next page's "to" bound continues backwards from it.
            if (currentTimestamp < lookupTimestamp)
            {
              lookupTimestamp = currentTimestamp;
              endRecordTime = entry["recording-time"];
              endRecordTime = RemoveTimezone(endRecordTime);
            }

            // The entry value holds ';'-separated "name|value" pairs; pairs without '|' are
            // skipped, and hyphens are removed from names before they are compared with column
            // names.
            var sets = entry[key].Split(';');

            foreach (string set in sets)
            {
              string[] content = set.Split('|');
              if (content.Length > 1)
              {
                string header = content[0].Replace("-", "");

                if(header == SQLiteDatabase.GetColName(colMeter.obisid))
                  meterEntry[6] = content[1];

                else if(header == SQLiteDatabase.GetColName(colMeter.value))
                  meterEntry[7] = content[1];

                else if(header == SQLiteDatabase.GetColName(colMeter.scaler))
                  meterEntry[8] = content[1];

                else if(header == SQLiteDatabase.GetColName(colMeter.unit))
                  meterEntry[9] = content[1];

                else if(header == SQLiteDatabase.GetColName(colMeter.measurementtime))
                {
                  meterEntry[10] = content[1];
                  meterEntry[13]    = ExtString.IsoDateStringToLong(meterEntry[10]).ToString();
                }
              }
            }

            parent.dataDB.AddTableRow(tables.meter, CB_Meter.Text, meterEntry);
          }
        }
      }
      parent.dataDB.EndTransaction();

      //request next 100 entries if all entries were requested and the last response held 100 entries
      if(CB_Entrys.SelectedIndex == 0 && records.Count == 100)
      { 
        startRecordTime = "";
        //number of entries per request is limited to 100 but we're continuing to fetch entries 'to' the last log entry so we have a full set
        reqMgr.Begin(Request.Command.GETEVPQUERY, "", CB_Meter.Text, GetFilter());
      }
      else
      {
        // The grid is reloaded after the last page. With a numeric count such as "50", the first
        // 50 rows are marked bold; "all" fails TryParse, so no rows are marked.
        DoUpdate();
        int count;
        if (int.TryParse(CB_Entrys.Text, out count))
          ExtDataGridView.MarkBold(DGV, 0, count);
      }
    }

    private bool UpdateDGV()
    {
      DGV.Visible = false;

      try
      {
        // Text equal to the Tag is the placeholder, so it is treated as no search.
        string filter = (TB_Search.Text != TB_Search.Tag.ToString()) ? TB_Search.Text : "";
        DGV.DataSource = parent.dataDB.GetFiltered(tables.meter,
                                                   CB_Meter.Text,
                                                   SQLiteDatabase.GetColName(colMeter.source),
                                                   CB_TAFList.Text,
                                                   CB_Column.Text,
                                                   filter,
                                                   CHB_Not.Checked,
                                                   DTP_From,
                                                   DTP_To);
        // Set so that the saved widths applied here are not written back by
        // DGV_ColumnWidthChanged.
        wait = true;
        var colWidths = parent.systemDB.GetTableRow(tables.meter, "", -1);
        foreach (string key in colWidths.Keys)
          DGV.Columns[key].Width = int.Parse(colWidths[key]);
        wait = false;
      }
      catch (Exception ex)
      {
        wait = false;
        // The wording of the message depends on whether the TLS connection is up; the grid stays
        // hidden and false is returned.
        if(!parent.tlsMgr.Connected)
          MessageBox.Show(ex.Message + "\n\nThe database selection is done automatically during login. Because there was no connection, no database is currently selected! Please select your database manually under application->options", "Meter Database Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        else
          MessageBox.Show(ex.Message + "\n\nPlease select your database manually under application->options", "Meter Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

        return false;
      }

      // For example, 1 row gives "1 meter entry" and 3 rows give "3 meter entries".
      string sflTotal = DGV.Rows.Count.ToString() + ((DGV.Rows.Count == 1) ?  " meter entry" : " meter entries");
      sflTotal += " | Database:" + parent.dataDB.DatabasePath;
      parent.Status(sflTotal);
      DGV.Visible = true;
      return true;
    }

    private void DoUpdate()
    {
      if(this.Enabled && !wait)
      {
        P_Body.Visible = false;
        parent.MenuLeiste.Enabled = false;
        // Lets the hidden panel and disabled menu repaint before the database query blocks the UI
        // thread.
        Application.DoEvents();
        Cursor.Current = Cursors.WaitCursor;
        //update selection
        if(!parent.dataDB.CheckAndAddMeter(CB_Meter))
          parent.systemDB.SetSetting(colOptions.evpid, CB_Meter.Text);

        this.UpdateDGV();

        parent.MenuLeiste.Enabled = true;
        P_Body.Visible = true;
        DGV.Focus();
      }
    }

    /// <summary>
    /// Example: list OML, count "50" and from set gives "&amp;list=OML&amp;count=50&amp;from=…".
    /// For "all", count is fixed at 100 per request, and UpdateView pages onward.
    /// </summary>
    private string GetFilter()
    {
      string filter = "&list="+CB_TAFList.Text;
      filter += (CB_Entrys.SelectedIndex == 0) ? "&count="+ "100" : "&count="+CB_Entrys.Text;
      if(!String.IsNullOrEmpty(startRecordTime))
        filter += "&from="+startRecordTime;
      if (!String.IsNullOrEmpty(endRecordTime))
        filter += "&to="+endRecordTime;
      return filter;
    }

    private void UCMeter_TabIndexChanged(object sender, EventArgs e)
    {
      // Ends the running request and passes in whether the TLS manager reports a timeout.
      reqMgr.End(parent.tlsMgr.IsTimeout);
      DGV.Focus();
    }

    private void B_GetEntries_Click(object sender, EventArgs e)
    {
      if (!parent.dataDB.CheckAndAddMeter(CB_Meter))
        parent.systemDB.SetSetting(colOptions.evpid, CB_Meter.Text);

      startRecordTime = "";
      endRecordTime   = "";

      // Date bounds apply only to a numeric count; with "all" both stay empty, so the first page
      // is unbounded and later pages get only the "to" value set by UpdateView.
      if(CB_Entrys.SelectedIndex != 0 && CHB_From.Checked)
        startRecordTime = DTP_From.Value.ToString("yyyy-MM-ddTHH:mm:ss");
      if(CB_Entrys.SelectedIndex != 0 && CHB_To.Checked)
        endRecordTime = DTP_To.Value.ToString("yyyy-MM-ddTHH:mm:ss");
      
      reqMgr.Begin(Request.Command.GETEVPQUERY, "", CB_Meter.Text, GetFilter());
    }

    private void B_ShowFilter_Click(object sender, EventArgs e)
    {
      P_Filters.Visible = !P_Filters.Visible;
      // Resets the panel's Y position to 0; the button glyph is drawn in the Wingdings font.
      P_Filters.Location = new Point(P_Filters.Location.X, 0);
      if(P_Filters.Visible)
        B_ShowFilter.Text = "×";
      else
        B_ShowFilter.Text = "Ø";
    }

    private void CB_Meter_SelectedIndexChanged(object sender, EventArgs e)
    {
      DoUpdate();
    }

    private void CB_TAFList_SelectedIndexChanged(object sender, EventArgs e)
    {
      DoUpdate();
    }

    private void CB_Timespan_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Suppresses the refreshes that each picker or checkbox change made by
      // SelectDateTimePredefined would trigger, so that only the single DoUpdate after it runs.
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
      // The first key other than Enter that is pressed while the placeholder is shown clears it.
      if(e.KeyCode == Keys.Return)
        DoUpdate();
      else if(TB_Search.Text == TB_Search.Tag.ToString())
      {
        TB_Search.Text = "";
        TB_Search.ForeColor = System.Drawing.Color.Black;
      }
    }

    private void TB_Search_TextChanged(object sender, EventArgs e)
    {
      if(TB_Search.Text != TB_Search.Tag.ToString())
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
      // The column index is cast to colMeter, so the grid's column order must match that enum for
      // the saved widths to land on the right setting.
      if(!wait)
        parent.systemDB.SetSetting((colMeter)e.Column.Index, e.Column.Width.ToString());
    }

    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. P_Filters starts hidden, and TB_Search's Tag holds the placeholder text.
    /// CB_Entrys has no change handler, so a new count takes effect only at the next READ.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new Container();
      DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
      DataGridViewCellStyle columnHeaderStyle   = new DataGridViewCellStyle();
      this.P_Head = new Panel();
      this.L_Title = new Label();
      this.P_Menu = new Panel();
      this.P_Filters = new Panel();
      this.P_Find = new Panel();
      this.P_FilterByColumn = new Panel();
      this.TB_Search = new TextBox();
      this.CHB_Not = new CheckBox();
      this.CB_Column = new ComboBox();
      this.L_Search = new Label();
      this.P_To = new Panel();
      this.DTP_To = new DateTimePicker();
      this.CHB_To = new CheckBox();
      this.L_To = new Label();
      this.P_From = new Panel();
      this.DTP_From = new DateTimePicker();
      this.CHB_From = new CheckBox();
      this.L_From = new Label();
      this.P_Timespan = new Panel();
      this.CB_Timespan = new ComboBox();
      this.L_Timespan = new Label();
      this.P_TAFList = new Panel();
      this.CB_TAFList = new ComboBox();
      this.L_Taflist = new Label();
      this.P_Selectors = new Panel();
      this.P_ShowFilter = new Panel();
      this.B_ShowFilter = new Button();
      this.P_NumEntries = new Panel();
      this.CB_Entrys = new ComboBox();
      this.L_NumEntries = new Label();
      this.P_Meter = new Panel();
      this.CB_Meter = new ComboBox();
      this.L_Meter = new Label();
      this.P_GetLog = new Panel();
      this.B_GetEntries = new Button();
      this.P_Body = new Panel();
      this.DGV = new DataGridView();
      this.toolTip = new ToolTip(this.components);
      this.P_Head.SuspendLayout();
      this.P_Menu.SuspendLayout();
      this.P_Filters.SuspendLayout();
      this.P_Find.SuspendLayout();
      this.P_FilterByColumn.SuspendLayout();
      this.P_To.SuspendLayout();
      this.P_From.SuspendLayout();
      this.P_Timespan.SuspendLayout();
      this.P_TAFList.SuspendLayout();
      this.P_Selectors.SuspendLayout();
      this.P_ShowFilter.SuspendLayout();
      this.P_NumEntries.SuspendLayout();
      this.P_Meter.SuspendLayout();
      this.P_GetLog.SuspendLayout();
      this.P_Body.SuspendLayout();
      ((ISupportInitialize)(this.DGV)).BeginInit();
      this.SuspendLayout();
      // 
      // P_Head
      // 
      this.P_Head.BackColor = Color.Black;
      this.P_Head.BackgroundImage = Properties.Resources.MenuVerlauf;
      this.P_Head.BackgroundImageLayout = ImageLayout.Stretch;
      this.P_Head.Controls.Add(this.L_Title);
      this.P_Head.Controls.Add(this.P_Menu);
      this.P_Head.Dock = DockStyle.Top;
      this.P_Head.Font = new Font("MS Reference Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.P_Head.Location = new Point(0, 0);
      this.P_Head.Name = "P_Head";
      this.P_Head.Padding = new Padding(2);
      this.P_Head.Size = new Size(1264, 60);
      this.P_Head.TabIndex = 1;
      // 
      // L_Title
      // 
      this.L_Title.AutoSize = true;
      this.L_Title.BackColor = Color.Transparent;
      this.L_Title.Dock = DockStyle.Left;
      this.L_Title.Font = new Font("MS Reference Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.L_Title.ForeColor = Color.AliceBlue;
      this.L_Title.Location = new Point(2, 2);
      this.L_Title.Name = "L_Title";
      this.L_Title.Size = new Size(120, 20);
      this.L_Title.TabIndex = 1;
      this.L_Title.Text = "METER TABLE";
      // 
      // P_Menu
      // 
      this.P_Menu.BackColor = Color.Transparent;
      this.P_Menu.BackgroundImageLayout = ImageLayout.Stretch;
      this.P_Menu.Controls.Add(this.P_Filters);
      this.P_Menu.Controls.Add(this.P_Selectors);
      this.P_Menu.Dock = DockStyle.Bottom;
      this.P_Menu.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.P_Menu.ForeColor = Color.Black;
      this.P_Menu.Location = new Point(2, 20);
      this.P_Menu.Name = "P_Menu";
      this.P_Menu.Size = new Size(1260, 38);
      this.P_Menu.TabIndex = 2;
      // 
      // P_Filters
      // 
      this.P_Filters.BackColor = Color.Transparent;
      this.P_Filters.Controls.Add(this.P_Find);
      this.P_Filters.Controls.Add(this.P_To);
      this.P_Filters.Controls.Add(this.P_From);
      this.P_Filters.Controls.Add(this.P_Timespan);
      this.P_Filters.Controls.Add(this.P_TAFList);
      this.P_Filters.Dock = DockStyle.Fill;
      this.P_Filters.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.P_Filters.Location = new Point(330, 0);
      this.P_Filters.Margin = new Padding(0);
      this.P_Filters.Name = "P_Filters";
      this.P_Filters.Size = new Size(930, 38);
      this.P_Filters.TabIndex = 17;
      this.P_Filters.Visible = false;
      // 
      // P_Find
      // 
      this.P_Find.Controls.Add(this.P_FilterByColumn);
      this.P_Find.Controls.Add(this.L_Search);
      this.P_Find.Dock = DockStyle.Fill;
      this.P_Find.Location = new Point(470, 0);
      this.P_Find.Margin = new Padding(0);
      this.P_Find.Name = "P_Find";
      this.P_Find.Size = new Size(460, 38);
      this.P_Find.TabIndex = 27;
      // 
      // P_FilterByColumn
      // 
      this.P_FilterByColumn.Controls.Add(this.TB_Search);
      this.P_FilterByColumn.Controls.Add(this.CHB_Not);
      this.P_FilterByColumn.Controls.Add(this.CB_Column);
      this.P_FilterByColumn.Dock = DockStyle.Fill;
      this.P_FilterByColumn.Location = new Point(0, 15);
      this.P_FilterByColumn.Margin = new Padding(0);
      this.P_FilterByColumn.Name = "P_FilterByColumn";
      this.P_FilterByColumn.Size = new Size(460, 23);
      this.P_FilterByColumn.TabIndex = 29;
      // 
      // TB_Search
      // 
      this.TB_Search.Dock = DockStyle.Fill;
      this.TB_Search.ForeColor = Color.Silver;
      this.TB_Search.Location = new Point(144, 0);
      this.TB_Search.MaxLength = 255;
      this.TB_Search.Name = "TB_Search";
      this.TB_Search.Size = new Size(316, 23);
      this.TB_Search.TabIndex = 31;
      this.TB_Search.Tag = "Press Enter To Start";
      this.TB_Search.Text = "Press Enter To Start";
      this.toolTip.SetToolTip(this.TB_Search, "filter log by this value");
      this.TB_Search.TextChanged += new EventHandler(this.TB_Search_TextChanged);
      this.TB_Search.KeyDown += new KeyEventHandler(this.TB_Search_KeyDown);
      // 
      // CHB_Not
      // 
      this.CHB_Not.Dock = DockStyle.Left;
      this.CHB_Not.Location = new Point(90, 0);
      this.CHB_Not.Name = "CHB_Not";
      this.CHB_Not.Padding = new Padding(3, 0, 0, 0);
      this.CHB_Not.Size = new Size(54, 23);
      this.CHB_Not.TabIndex = 32;
      this.CHB_Not.Text = "NOT";
      this.toolTip.SetToolTip(this.CHB_Not, "show values which don't contains the value on the right");
      this.CHB_Not.UseVisualStyleBackColor = true;
      // 
      // CB_Column
      // 
      this.CB_Column.Dock = DockStyle.Left;
      this.CB_Column.DropDownStyle = ComboBoxStyle.DropDownList;
      this.CB_Column.FormattingEnabled = true;
      this.CB_Column.Location = new Point(0, 0);
      this.CB_Column.MaxLength = 255;
      this.CB_Column.Name = "CB_Column";
      this.CB_Column.Size = new Size(90, 23);
      this.CB_Column.TabIndex = 30;
      this.toolTip.SetToolTip(this.CB_Column, "select if a certain column should be filtered");
      this.CB_Column.SelectedIndexChanged += new EventHandler(this.CB_Column_SelectedIndexChanged);
      // 
      // L_Search
      // 
      this.L_Search.Dock = DockStyle.Top;
      this.L_Search.ForeColor = Color.Black;
      this.L_Search.Location = new Point(0, 0);
      this.L_Search.Margin = new Padding(0);
      this.L_Search.Name = "L_Search";
      this.L_Search.Size = new Size(460, 15);
      this.L_Search.TabIndex = 28;
      this.L_Search.Text = "FILTER BY COLUMN:";
      // 
      // P_To
      // 
      this.P_To.Controls.Add(this.DTP_To);
      this.P_To.Controls.Add(this.CHB_To);
      this.P_To.Controls.Add(this.L_To);
      this.P_To.Dock = DockStyle.Left;
      this.P_To.ForeColor = Color.Black;
      this.P_To.Location = new Point(325, 0);
      this.P_To.Margin = new Padding(0);
      this.P_To.Name = "P_To";
      this.P_To.Size = new Size(145, 38);
      this.P_To.TabIndex = 24;
      // 
      // DTP_To
      // 
      this.DTP_To.Checked = false;
      this.DTP_To.CustomFormat = "dd.MM.yyyy HH:mm";
      this.DTP_To.Dock = DockStyle.Fill;
      this.DTP_To.Format = DateTimePickerFormat.Custom;
      this.DTP_To.Location = new Point(15, 15);
      this.DTP_To.Margin = new Padding(0);
      this.DTP_To.MaxDate = new DateTime(2150, 12, 31, 0, 0, 0, 0);
      this.DTP_To.MinDate = new DateTime(1970, 1, 1, 0, 0, 0, 0);
      this.DTP_To.Name = "DTP_To";
      this.DTP_To.Size = new Size(130, 23);
      this.DTP_To.TabIndex = 26;
      this.DTP_To.Tag = "timestamprtlong";
      this.DTP_To.ValueChanged += new EventHandler(this.DTP_To_ValueChanged);
      // 
      // CHB_To
      // 
      this.CHB_To.AutoSize = true;
      this.CHB_To.Dock = DockStyle.Left;
      this.CHB_To.Location = new Point(0, 15);
      this.CHB_To.Name = "CHB_To";
      this.CHB_To.Size = new Size(15, 23);
      this.CHB_To.TabIndex = 27;
      this.toolTip.SetToolTip(this.CHB_To, "use 'to' value");
      this.CHB_To.UseVisualStyleBackColor = true;
      this.CHB_To.CheckedChanged += new EventHandler(this.CHB_To_CheckedChanged);
      // 
      // L_To
      // 
      this.L_To.Dock = DockStyle.Top;
      this.L_To.ForeColor = Color.White;
      this.L_To.Location = new Point(0, 0);
      this.L_To.Margin = new Padding(0);
      this.L_To.Name = "L_To";
      this.L_To.Size = new Size(145, 15);
      this.L_To.TabIndex = 25;
      this.L_To.Text = "TO:";
      // 
      // P_From
      // 
      this.P_From.Controls.Add(this.DTP_From);
      this.P_From.Controls.Add(this.CHB_From);
      this.P_From.Controls.Add(this.L_From);
      this.P_From.Dock = DockStyle.Left;
      this.P_From.Location = new Point(180, 0);
      this.P_From.Margin = new Padding(0);
      this.P_From.Name = "P_From";
      this.P_From.Size = new Size(145, 38);
      this.P_From.TabIndex = 21;
      // 
      // DTP_From
      // 
      this.DTP_From.Checked = false;
      this.DTP_From.CustomFormat = "dd.MM.yyyy HH:mm";
      this.DTP_From.Dock = DockStyle.Fill;
      this.DTP_From.Format = DateTimePickerFormat.Custom;
      this.DTP_From.Location = new Point(15, 15);
      this.DTP_From.Margin = new Padding(0);
      this.DTP_From.MaxDate = new DateTime(2150, 12, 31, 0, 0, 0, 0);
      this.DTP_From.MinDate = new DateTime(1970, 1, 1, 0, 0, 0, 0);
      this.DTP_From.Name = "DTP_From";
      this.DTP_From.Size = new Size(130, 23);
      this.DTP_From.TabIndex = 23;
      this.DTP_From.Tag = "timestamprtlong";
      this.DTP_From.ValueChanged += new EventHandler(this.DTP_From_ValueChanged);
      // 
      // CHB_From
      // 
      this.CHB_From.AutoSize = true;
      this.CHB_From.Dock = DockStyle.Left;
      this.CHB_From.Location = new Point(0, 15);
      this.CHB_From.Name = "CHB_From";
      this.CHB_From.Size = new Size(15, 23);
      this.CHB_From.TabIndex = 24;
      this.toolTip.SetToolTip(this.CHB_From, "use 'from' value");
      this.CHB_From.UseVisualStyleBackColor = true;
      this.CHB_From.CheckedChanged += new EventHandler(this.CHB_From_CheckedChanged);
      // 
      // L_From
      // 
      this.L_From.Dock = DockStyle.Top;
      this.L_From.ForeColor = Color.White;
      this.L_From.Location = new Point(0, 0);
      this.L_From.Margin = new Padding(0);
      this.L_From.Name = "L_From";
      this.L_From.Size = new Size(145, 15);
      this.L_From.TabIndex = 22;
      this.L_From.Text = "FROM:";
      // 
      // P_Timespan
      // 
      this.P_Timespan.Controls.Add(this.CB_Timespan);
      this.P_Timespan.Controls.Add(this.L_Timespan);
      this.P_Timespan.Dock = DockStyle.Left;
      this.P_Timespan.Location = new Point(90, 0);
      this.P_Timespan.Margin = new Padding(0);
      this.P_Timespan.Name = "P_Timespan";
      this.P_Timespan.Size = new Size(90, 38);
      this.P_Timespan.TabIndex = 12;
      // 
      // CB_Timespan
      // 
      this.CB_Timespan.Dock = DockStyle.Fill;
      this.CB_Timespan.DropDownStyle = ComboBoxStyle.DropDownList;
      this.CB_Timespan.FormattingEnabled = true;
      this.CB_Timespan.Items.AddRange(new object[] {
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
      this.CB_Timespan.Location = new Point(0, 15);
      this.CB_Timespan.Margin = new Padding(0);
      this.CB_Timespan.Name = "CB_Timespan";
      this.CB_Timespan.Size = new Size(90, 23);
      this.CB_Timespan.TabIndex = 14;
      this.toolTip.SetToolTip(this.CB_Timespan, "select timespan");
      this.CB_Timespan.SelectedIndexChanged += new EventHandler(this.CB_Timespan_SelectedIndexChanged);
      // 
      // L_Timespan
      // 
      this.L_Timespan.Dock = DockStyle.Top;
      this.L_Timespan.ForeColor = Color.White;
      this.L_Timespan.Location = new Point(0, 0);
      this.L_Timespan.Margin = new Padding(0);
      this.L_Timespan.Name = "L_Timespan";
      this.L_Timespan.Size = new Size(90, 15);
      this.L_Timespan.TabIndex = 13;
      this.L_Timespan.Text = "TIMESPAN:";
      // 
      // P_TAFList
      // 
      this.P_TAFList.Controls.Add(this.CB_TAFList);
      this.P_TAFList.Controls.Add(this.L_Taflist);
      this.P_TAFList.Dock = DockStyle.Left;
      this.P_TAFList.Location = new Point(0, 0);
      this.P_TAFList.Margin = new Padding(0);
      this.P_TAFList.Name = "P_TAFList";
      this.P_TAFList.Size = new Size(90, 38);
      this.P_TAFList.TabIndex = 18;
      // 
      // CB_TAFList
      // 
      this.CB_TAFList.Dock = DockStyle.Fill;
      this.CB_TAFList.DropDownStyle = ComboBoxStyle.DropDownList;
      this.CB_TAFList.FormattingEnabled = true;
      this.CB_TAFList.Items.AddRange(new object[] {
        "OML",
        "ATL",
        "TWL",
        "TL"});
      this.CB_TAFList.Location = new Point(0, 15);
      this.CB_TAFList.Margin = new Padding(0);
      this.CB_TAFList.Name = "CB_TAFList";
      this.CB_TAFList.Size = new Size(90, 23);
      this.CB_TAFList.TabIndex = 20;
      this.toolTip.SetToolTip(this.CB_TAFList, "select meter tarif list");
      this.CB_TAFList.SelectedIndexChanged += new EventHandler(this.CB_TAFList_SelectedIndexChanged);
      // 
      // L_Taflist
      // 
      this.L_Taflist.Dock = DockStyle.Top;
      this.L_Taflist.ForeColor = Color.White;
      this.L_Taflist.Location = new Point(0, 0);
      this.L_Taflist.Margin = new Padding(0);
      this.L_Taflist.Name = "L_Taflist";
      this.L_Taflist.Size = new Size(90, 15);
      this.L_Taflist.TabIndex = 19;
      this.L_Taflist.Text = "TAF-LIST:";
      // 
      // P_Selectors
      // 
      this.P_Selectors.Controls.Add(this.P_ShowFilter);
      this.P_Selectors.Controls.Add(this.P_NumEntries);
      this.P_Selectors.Controls.Add(this.P_Meter);
      this.P_Selectors.Controls.Add(this.P_GetLog);
      this.P_Selectors.Dock = DockStyle.Left;
      this.P_Selectors.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.P_Selectors.Location = new Point(0, 0);
      this.P_Selectors.Margin = new Padding(0);
      this.P_Selectors.Name = "P_Selectors";
      this.P_Selectors.Size = new Size(330, 38);
      this.P_Selectors.TabIndex = 3;
      // 
      // P_ShowFilter
      // 
      this.P_ShowFilter.Controls.Add(this.B_ShowFilter);
      this.P_ShowFilter.Dock = DockStyle.Fill;
      this.P_ShowFilter.Location = new Point(300, 0);
      this.P_ShowFilter.Name = "P_ShowFilter";
      this.P_ShowFilter.Size = new Size(30, 38);
      this.P_ShowFilter.TabIndex = 15;
      // 
      // B_ShowFilter
      // 
      this.B_ShowFilter.Font = new Font("Wingdings", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(2)));
      this.B_ShowFilter.ForeColor = Color.Black;
      this.B_ShowFilter.Location = new Point(0, 14);
      this.B_ShowFilter.Margin = new Padding(0);
      this.B_ShowFilter.Name = "B_ShowFilter";
      this.B_ShowFilter.Size = new Size(30, 25);
      this.B_ShowFilter.TabIndex = 16;
      this.B_ShowFilter.Text = "Ø";
      this.toolTip.SetToolTip(this.B_ShowFilter, "show/hide optional filter");
      this.B_ShowFilter.UseVisualStyleBackColor = false;
      this.B_ShowFilter.Click += new EventHandler(this.B_ShowFilter_Click);
      // 
      // P_NumEntries
      // 
      this.P_NumEntries.Controls.Add(this.CB_Entrys);
      this.P_NumEntries.Controls.Add(this.L_NumEntries);
      this.P_NumEntries.Dock = DockStyle.Left;
      this.P_NumEntries.Location = new Point(210, 0);
      this.P_NumEntries.Margin = new Padding(0);
      this.P_NumEntries.Name = "P_NumEntries";
      this.P_NumEntries.Size = new Size(90, 38);
      this.P_NumEntries.TabIndex = 6;
      // 
      // CB_Entrys
      // 
      this.CB_Entrys.Dock = DockStyle.Fill;
      this.CB_Entrys.DropDownStyle = ComboBoxStyle.DropDownList;
      this.CB_Entrys.FormattingEnabled = true;
      this.CB_Entrys.Items.AddRange(new object[] {
        "all",
        "10",
        "20",
        "30",
        "40",
        "50",
        "60",
        "70",
        "80",
        "90",
        "100"});
      this.CB_Entrys.Location = new Point(0, 15);
      this.CB_Entrys.Margin = new Padding(0);
      this.CB_Entrys.Name = "CB_Entrys";
      this.CB_Entrys.Size = new Size(90, 23);
      this.CB_Entrys.TabIndex = 8;
      this.toolTip.SetToolTip(this.CB_Entrys, "select num entries to read");
      // 
      // L_NumEntries
      // 
      this.L_NumEntries.Dock = DockStyle.Top;
      this.L_NumEntries.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.L_NumEntries.ForeColor = Color.White;
      this.L_NumEntries.Location = new Point(0, 0);
      this.L_NumEntries.Margin = new Padding(0);
      this.L_NumEntries.Name = "L_NumEntries";
      this.L_NumEntries.Size = new Size(90, 15);
      this.L_NumEntries.TabIndex = 7;
      this.L_NumEntries.Text = "NUM ENTRIES:";
      // 
      // P_Meter
      // 
      this.P_Meter.Controls.Add(this.CB_Meter);
      this.P_Meter.Controls.Add(this.L_Meter);
      this.P_Meter.Dock = DockStyle.Left;
      this.P_Meter.Location = new Point(90, 0);
      this.P_Meter.Margin = new Padding(0);
      this.P_Meter.Name = "P_Meter";
      this.P_Meter.Size = new Size(120, 38);
      this.P_Meter.TabIndex = 9;
      // 
      // CB_Meter
      // 
      this.CB_Meter.Dock = DockStyle.Fill;
      this.CB_Meter.FormattingEnabled = true;
      this.CB_Meter.Location = new Point(0, 15);
      this.CB_Meter.Margin = new Padding(0);
      this.CB_Meter.Name = "CB_Meter";
      this.CB_Meter.Size = new Size(120, 23);
      this.CB_Meter.TabIndex = 11;
      this.toolTip.SetToolTip(this.CB_Meter, "meter evp-id");
      this.CB_Meter.SelectedIndexChanged += new EventHandler(this.CB_Meter_SelectedIndexChanged);
      // 
      // L_Meter
      // 
      this.L_Meter.Dock = DockStyle.Top;
      this.L_Meter.ForeColor = Color.White;
      this.L_Meter.Location = new Point(0, 0);
      this.L_Meter.Margin = new Padding(0);
      this.L_Meter.Name = "L_Meter";
      this.L_Meter.Size = new Size(120, 15);
      this.L_Meter.TabIndex = 10;
      this.L_Meter.Text = "EVP-ID:";
      // 
      // P_GetLog
      // 
      this.P_GetLog.Controls.Add(this.B_GetEntries);
      this.P_GetLog.Dock = DockStyle.Left;
      this.P_GetLog.Location = new Point(0, 0);
      this.P_GetLog.Name = "P_GetLog";
      this.P_GetLog.Padding = new Padding(0, 15, 0, 0);
      this.P_GetLog.Size = new Size(90, 38);
      this.P_GetLog.TabIndex = 4;
      // 
      // B_GetEntries
      // 
      this.B_GetEntries.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      this.B_GetEntries.ForeColor = Color.Black;
      this.B_GetEntries.Location = new Point(0, 14);
      this.B_GetEntries.Margin = new Padding(0);
      this.B_GetEntries.Name = "B_GetEntries";
      this.B_GetEntries.Size = new Size(90, 25);
      this.B_GetEntries.TabIndex = 5;
      this.B_GetEntries.Text = "READ";
      this.B_GetEntries.UseVisualStyleBackColor = false;
      this.B_GetEntries.Click += new EventHandler(this.B_GetEntries_Click);
      // 
      // P_Body
      // 
      this.P_Body.BackgroundImage = Properties.Resources.BodyVerlauf;
      this.P_Body.BackgroundImageLayout = ImageLayout.Stretch;
      this.P_Body.Controls.Add(this.DGV);
      this.P_Body.Dock = DockStyle.Fill;
      this.P_Body.Location = new Point(0, 60);
      this.P_Body.Name = "P_Body";
      this.P_Body.Size = new Size(1264, 596);
      this.P_Body.TabIndex = 33;
      // 
      // DGV
      // 
      this.DGV.AllowUserToAddRows = false;
      this.DGV.AllowUserToDeleteRows = false;
      this.DGV.AllowUserToResizeRows = false;
      alternatingRowStyle.BackColor = Color.WhiteSmoke;
      this.DGV.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
      this.DGV.BorderStyle = BorderStyle.Fixed3D;
      this.DGV.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
      columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
      columnHeaderStyle.BackColor = Color.SlateGray;
      columnHeaderStyle.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
      columnHeaderStyle.ForeColor = Color.White;
      columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
      columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
      columnHeaderStyle.WrapMode = DataGridViewTriState.True;
      this.DGV.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
      this.DGV.ColumnHeadersHeight = 20;
      this.DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.DGV.Dock = DockStyle.Fill;
      this.DGV.EnableHeadersVisualStyles = false;
      this.DGV.Location = new Point(0, 0);
      this.DGV.Name = "DGV";
      this.DGV.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
      this.DGV.RowHeadersVisible = false;
      this.DGV.RowHeadersWidth = 30;
      this.DGV.ShowEditingIcon = false;
      this.DGV.Size = new Size(1264, 596);
      this.DGV.TabIndex = 5;
      this.DGV.Tag = "";
      this.DGV.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.DGV_ColumnWidthChanged);
      // 
      // UCMeterTable
      // 
      this.AutoScaleDimensions = new SizeF(6F, 13F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Controls.Add(this.P_Body);
      this.Controls.Add(this.P_Head);
      this.Name = "UCMeterTable";
      this.Size = new Size(1264, 656);
      this.TabIndexChanged += new EventHandler(this.UCMeter_TabIndexChanged);
      this.P_Head.ResumeLayout(false);
      this.P_Head.PerformLayout();
      this.P_Menu.ResumeLayout(false);
      this.P_Filters.ResumeLayout(false);
      this.P_Find.ResumeLayout(false);
      this.P_FilterByColumn.ResumeLayout(false);
      this.P_FilterByColumn.PerformLayout();
      this.P_To.ResumeLayout(false);
      this.P_To.PerformLayout();
      this.P_From.ResumeLayout(false);
      this.P_From.PerformLayout();
      this.P_Timespan.ResumeLayout(false);
      this.P_TAFList.ResumeLayout(false);
      this.P_Selectors.ResumeLayout(false);
      this.P_ShowFilter.ResumeLayout(false);
      this.P_NumEntries.ResumeLayout(false);
      this.P_Meter.ResumeLayout(false);
      this.P_GetLog.ResumeLayout(false);
      this.P_Body.ResumeLayout(false);
      ((ISupportInitialize)(this.DGV)).EndInit();
      this.ResumeLayout(false);
    }
  }
}

/*
 * Shows the meters the device reports in a tree grouped by interface (RS485, RF868) and by
 * configured or connected state. It also shows the key/value data of a selected meter in a
 * two-column table and that meter's current measurements in a grid. B_Refresh_Click, also run from
 * the constructor, rebuilds the empty tree and asks for the RS485 meters. The nested ReqMgr
 * receives each answer, fills the tree from parent.tlsMgr.InContent and, after an answer
 * mentioning RS485, chains a second request for RF868. Selecting a configured meter, or each poll
 * timer tick, requests its current values, which UpdateViewCurrent reads from the same response
 * text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ObdeVik {
  public class UCMeterStatus : UserControl {
    /// <summary>
    /// These texts are node labels and lookup keys, and they are searched for in the response text
    /// to tell which interface an answer is about.
    /// </summary>
    private const string TEXT_CONFIGURED = "configured";
    private const string TEXT_CONNECTED = "connected";
    private const string TEXT_RS485 = "RS485";
    private const string TEXT_RF868 = "RF868";
    private FMain parent;

    //controller of requests
    private ReqMgr reqMgr;
    //timer for polling the status
    private System.Windows.Forms.Timer pollTimer;

    /// <summary>
    /// reqMgr must exist before B_Refresh_Click runs at the end, since that sends the first
    /// request. The timer is put in components so Dispose releases it, and it stays stopped until
    /// polling is checked.
    /// </summary>
    public UCMeterStatus(FMain _parent) {
      parent = _parent;

      InitializeComponent();

      ExtControl.DoubleBufferRecursive(this, true);
      DGV.ContextMenuStrip = parent.CMSdgv;

      reqMgr = new ReqMgr(this, _parent);

      pollTimer = new System.Windows.Forms.Timer(components);
      pollTimer.Interval = 2000;//default
      pollTimer.Tick += new EventHandler(OnTimerTick);
      pollTimer.Stop();
      B_Refresh_Click(null, null);
    }

    /// <summary>
    /// returns all Meter in the tree of all interfaces as semicolon-separated text
    /// </summary>
    public override string ToString() {
      // Output order is the key line of the first meter, then one value line per tree leaf (a
      // meter both configured and connected gives two), then an optional "current of" line, then
      // the grid header and its rows.
      StringBuilder sb = new StringBuilder();
      AddPrintText(sb, true);
      AddPrintText(sb, false);
      if (tvMeter.SelectedNode != null && tvMeter.SelectedNode.Tag != null) {
        sb.Append("current of ");
        Dictionary<string, string> MeterData = (Dictionary<string, string>)tvMeter.SelectedNode.Tag;
        // If the meter has no lmn-id, TryGetValue leaves null and this line holds only the line
        // break.
        string _lmnID = "";
        MeterData.TryGetValue("lmn-id", out _lmnID);
        sb.Append(_lmnID + "\r\n");
      }
      foreach (DataGridViewColumn column in DGV.Columns) {
        sb.Append(column.HeaderText);
        sb.Append(";");
      }
      sb.Append("\r\n");
      foreach (DataGridViewRow row in DGV.Rows) {
        foreach (DataGridViewColumn column in DGV.Columns) {
          sb.Append(DGV[column.Index, row.Index].Value);
          sb.Append(";");
        }
        sb.Append("\r\n");
      }

      return sb.ToString();
    }

    /// <summary>
    /// query current values of the selected meter
    /// </summary>
    /// <param name="o">Timer object</param>
    /// <param name="args">parameters</param>
    private void OnTimerTick(Object o, EventArgs args) {
      // The timer is stopped first so no tick repeats while the request is sent. Only a leaf,
      // meaning a meter rather than an interface or state node, is queried; otherwise polling is
      // switched off. The timer restarts right after Begin returns.
      pollTimer.Stop();
      if ((tvMeter.SelectedNode != null) && (tvMeter.SelectedNode.Nodes.Count == 0)) {

        reqMgr.Begin(Request.Command.GETLMNMETERCURRENT, "", tvMeter.SelectedNode.Text, "");

        if (DTP_Poll.Checked) pollTimer.Start();
        else pollTimer.Stop();
      }
      else DTP_Poll.Checked = false;
    }

    /// <summary>
    /// prepares all meters of either or both (RS485,RF868) interface(s) for viewing
    /// </summary>
    private void UpdateViewTree() {
      // Meters are appended to the existing branches, so the tree must have been rebuilt by
      // B_Refresh_Click before the answer arrives.
      Dictionary<int, Dictionary<string, string>> _nodelist = XmlIO.GetXmlNodeListByName(parent.tlsMgr.InContent, "lmn-sensor");

      //iterate over all node-entries
      foreach (int key in _nodelist.Keys) {
        AddMeter(_nodelist[key]);
      }
    }

    /// <summary>
    /// prepares all measurements of selected meter for viewing
    /// </summary>
    private void UpdateViewCurrent() {
      // Only rows are cleared; columns persist across meters and grow with every new key.
      DGV.Rows.Clear();
      Dictionary<int, Dictionary<string, string>> _nodelist = XmlIO.GetXmlNodeListByName(parent.tlsMgr.InContent, "measurement-entry");

      //iterate over all node-entries
      foreach (int key in _nodelist.Keys) {
        AddMeasurement(_nodelist[key]);
      }
      DGV.Visible = true;
      // The AllCells auto-sizing is done now, before the column widths are summed.
      DGV.AutoResizeColumns();

      // With ScrollBars set to None the grid is sized to its content. For example, three 80 px
      // columns and a 23 px header plus two 22 px rows give 240 × 67.
      int _width = 0;
      foreach (DataGridViewColumn column in DGV.Columns) {
        _width += column.Width;
      }
      int _height = DGV.ColumnHeadersHeight;
      foreach (DataGridViewRow row in DGV.Rows) {
        _height += row.Height;
      }
      DGV.Size = new Size(_width, _height);
    }

    /// <summary>
    /// Name is the key that Nodes[...] lookups use; Text is the shown label.
    /// </summary>
    private TreeNode CreateNode(string name, string text) {
      TreeNode _node = new TreeNode();
      _node.Name = name;
      _node.Text = text;
      return _node;
    }

    /// <summary>
    /// A meter without lmn-id is dropped. The original goes under "configured" and the clone under
    /// "connected", so one meter can appear in both. The state values must be exactly "true". The
    /// branch depends on whether the whole response mentions RF868, not on a field of the meter.
    /// </summary>
    private void AddMeter(Dictionary<string, string> meter) {
      string _IDtext = "";
      if (meter.TryGetValue("lmn-id", out _IDtext)) {
        TreeNode _node = new TreeNode();
        _node.Tag = meter;
        _node.Name = "N" + _IDtext;
        _node.Text = _IDtext;
        TreeNode _node2 = (TreeNode)_node.Clone();
        _node2.Name = "N2" + _IDtext;

        string _state = "";
        if (parent.tlsMgr.InContent.Contains(TEXT_RF868)) {
          if (meter.TryGetValue(TEXT_CONFIGURED, out _state) && (_state == "true")) {
            tvMeter.Nodes[TEXT_RF868].Nodes["configuredRF868"].Nodes.Add(_node);
          }
          if (meter.TryGetValue(TEXT_CONNECTED, out _state) && (_state == "true")) {
            tvMeter.Nodes[TEXT_RF868].Nodes["connectedRF868"].Nodes.Add(_node2);
          }
        }
        else {
          if (meter.TryGetValue(TEXT_CONFIGURED, out _state) && (_state == "true")) {
            tvMeter.Nodes[TEXT_RS485].Nodes["configuredRS485"].Nodes.Add(_node);
          }
          if (meter.TryGetValue(TEXT_CONNECTED, out _state) && (_state == "true")) {
            tvMeter.Nodes[TEXT_RS485].Nodes["connectedRS485"].Nodes.Add(_node2);
          }
        }
      }
    }

    private void AddMeasurement(Dictionary<string, string> measurement) {
      string _column;
      //create columns
      foreach (string _key in measurement.Keys) {
        // Column names replace '-' with '_': key "meter-id" becomes column "Cmeter_id" with header
        // "meter-id".
        _column = "C" + _key.Replace('-', '_');
        if (!DGV.Columns.Contains(_column)) {
          DGV.Columns.Add(_column, _key);
        }
      }
      //fill with values
      int _row = DGV.Rows.Count;
      DGV.Rows.Add();
      foreach (string _key in measurement.Keys) {
        _column = "C" + _key.Replace('-', '_');
        DGV[_column, _row].Value = measurement[_key];
      }
    }

    /// <summary>
    /// prepares all values of selected meter for viewing
    /// </summary>
    private void UpdateViewMeter(TreeNode node) {
      // Nodes without a Tag (interface and state nodes) leave the table as it is.
      if (node.Tag == null) return;
      Dictionary<string, string> _data = (Dictionary<string, string>)node.Tag;

      System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
      TLP.Visible = false;
      while (TLP.Controls.Count > 0) TLP.Controls[0].Dispose();
      TLP.Controls.Clear();
      TLP.RowStyles.Clear();
      TLP.RowCount = _data.Keys.Count;
      for (int i = 0; i < TLP.RowCount; i++) {
        TLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
      }
      // Each row takes 30 px plus a 1 px border line, plus 2 px for the outer borders: 5 keys give
      // 5*30+5+2 = 157 px.
      TLP.Size = new Size(TLP.Size.Width, TLP.RowCount * 30 + TLP.RowCount + 2);//add size for panel borders (1px each)

      int _row = 0;
      foreach (string _key in _data.Keys) {
        Label _label = new Label();
        _label.Name = "label" + _row.ToString();
        _label.AutoSize = true;
        _label.Padding = new Padding(0, 6, 0, 0);
        _label.Text = _key + ":";
        toolTip1.SetToolTip(_label, parent.GetTooltipInfo(_key));
        _label.Dock = DockStyle.Left;

        //form Container
        Panel _panel = new Panel();
        _panel.Name = "panel" + _row.ToString();
        _panel.Location = new Point(0, 0);
        _panel.Size = new Size(125, 30);
        _panel.Controls.Add(_label);
        _panel.Dock = DockStyle.Fill;

        RichTextBox _richTextBox = new RichTextBox();
        _richTextBox.Name = "richtextbox" + _row.ToString();
        _richTextBox.ReadOnly = true;
        _richTextBox.Text = _data[_key];
        _richTextBox.Dock = DockStyle.Fill;

        TLP.Controls.Add(_panel, 0, _row);
        TLP.Controls.Add(_richTextBox, 1, _row);
        _row++;
      }
      TLP.Visible = true;
    }

    #region Events

    /// <summary>
    /// Passes the connection's timeout flag to reqMgr.End.
    /// </summary>
    private void UCMeter_TabIndexChanged(object sender, EventArgs e) {
      reqMgr.End(parent.tlsMgr.IsTimeout);
    }

    /// <summary>
    /// Only the timer is stopped; DTP_Poll keeps its check mark.
    /// </summary>
    private void UCMeter_Leave(object sender, EventArgs e) {
      pollTimer.Stop();
    }

    /// <summary>
    /// The node names given here are the keys AddMeter uses to place meters, and they replace the
    /// nodes built by the designer. Only RS485 is requested here; ReqMgr.OnSuccess chains the RF868
    /// request.
    /// </summary>
    private void B_Refresh_Click(object sender, EventArgs e) {
      pollTimer.Stop();
      DTP_Poll.Checked = false;

      tvMeter.Nodes.Clear();
      tvMeter.Nodes.Add(CreateNode(TEXT_RS485, TEXT_RS485));
      tvMeter.Nodes.Add(CreateNode(TEXT_RF868, TEXT_RF868));
      tvMeter.Nodes[TEXT_RS485].Nodes.Add(CreateNode("configuredRS485", TEXT_CONFIGURED));
      tvMeter.Nodes[TEXT_RS485].Nodes.Add(CreateNode("connectedRS485", TEXT_CONNECTED));
      tvMeter.Nodes[TEXT_RF868].Nodes.Add(CreateNode("configuredRF868", TEXT_CONFIGURED));
      tvMeter.Nodes[TEXT_RF868].Nodes.Add(CreateNode("connectedRF868", TEXT_CONNECTED));
      tvMeter.ExpandAll();

      reqMgr.Begin(Request.Command.GETLMNBYINTERFACE, "", "", TEXT_RS485);
    }

    private void tvMeter_AfterSelect(object sender, TreeViewEventArgs e) {
      // Selections made while the control is disabled are ignored. Only meters under a
      // "configured" node fetch current values; connected ones just show their data.
      if (this.Enabled) {
        UpdateViewMeter(e.Node);
        if ((tvMeter.SelectedNode == null) || (tvMeter.SelectedNode.Tag == null)) {
          DTP_Poll.Checked = false;
        }
        else if ((e.Node.Parent != null) && (e.Node.Parent.Text == TEXT_CONFIGURED))
          reqMgr.Begin(Request.Command.GETLMNMETERCURRENT, "", e.Node.Text, "");
      }
    }

    private void DTP_Poll_ValueChanged(object sender, System.EventArgs e) {
      // Tag keeps the previous check state as "true" or "false", because this handler also runs on
      // MouseUp and must tell a real change from a repeat.
      if (DTP_Poll.Checked) {
        bool _checkPrev = Boolean.Parse(DTP_Poll.Tag.ToString());
        // On the step from unchecked to checked, a Right key press is sent to the focused control.
        if (!_checkPrev)
          System.Windows.Forms.SendKeys.Send("{right}");
        pollTimer.Start();
        DTP_Poll.Tag = "true";
        // The picker allows 1 to 59 seconds, so the interval is 1000 to 59000 ms; for example, 5 s
        // gives 5000.
        pollTimer.Interval = DTP_Poll.Value.Second * 1000;//ms
      }
      else {
        DTP_Poll.Tag = "false";
        pollTimer.Stop();
      }
    }

    #endregion Events

    #region PrintText

    /// <summary>
    /// Walks the interface, state and meter levels. In header mode it writes the keys of the first
    /// meter with data and returns; otherwise it writes one line of values per meter, ending every
    /// leaf with a line break.
    /// </summary>
    private void AddPrintText(StringBuilder sb, bool header) {
      foreach (TreeNode _node in tvMeter.Nodes) {
        foreach (TreeNode _subnode in _node.Nodes) {
          foreach (TreeNode _leaf in _subnode.Nodes) {
            if (_leaf.Tag != null) {
              Dictionary<string, string> MeterData = (Dictionary<string, string>)_leaf.Tag;
              foreach (string tag in MeterData.Keys) {
                if (header) {
                  sb.Append(tag);
                  sb.Append(";");
                }
                else {
                  sb.Append(MeterData[tag]);
                  sb.Append(";");
                }
              }
              if (header) {
                sb.Append("\r\n");
                return;
              }
            }
            sb.Append("\r\n");
          }
        }
      }
    }

    #endregion PrintText

    #region Methoden

    /// <summary>
    /// components owns the poll timer and the tooltip, so both are released here.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion Methoden
    
    #region ReqMgr
      
    /// <summary>
    /// Receives the outcome of requests sent through Begin; RequestId tells which command answered.
    /// </summary>
    private class ReqMgr : Request {
      private UCMeterStatus parent;

      public ReqMgr(UCMeterStatus _parent, FMain _grandparent) : base(_grandparent) {
        parent = _parent;
      }

      public override void OnRequest() { }

      public override void OnSuccess() {
        switch (RequestId) {
        case Command.GETLMNBYINTERFACE:
          parent.UpdateViewTree();
          // An answer that mentions RS485 triggers the follow-up request for RF868, which fills
          // the second branch.
          if (parent.parent.tlsMgr.InContent.Contains(TEXT_RS485)) Begin(Command.GETLMNBYINTERFACE, "", "", TEXT_RF868);
          break;

        case Command.GETLMNMETERCURRENT:
          parent.UpdateViewCurrent();
          break;
        }
      }

      public override void OnTimeout() { }

      /// <summary>
      /// Hides whichever view the failed command would have filled and unchecks polling.
      /// </summary>
      public override void OnFailed() {
        switch (RequestId) {
        case Command.GETLMNBYINTERFACE:
          parent.TLP.Visible = false;
          break;

        case Command.GETLMNMETERCURRENT:
          parent.DGV.Visible = false;
          break;
        }
        if (parent.DTP_Poll.Checked) parent.DTP_Poll.Checked = false;
      }
    }
      
    #endregion ReqMgr

    #region Designer
    private System.Windows.Forms.Panel P_Head;
    private System.Windows.Forms.Label L_Title;
    private System.Windows.Forms.Button B_Refresh;
    private System.Windows.Forms.TreeView tvMeter;
    private System.Windows.Forms.Panel P_Body;
    private System.Windows.Forms.TableLayoutPanel TLP;
    private System.Windows.Forms.DataGridView DGV;
    private System.Windows.Forms.Panel P_Menu;
    private System.Windows.Forms.Panel P_GetStati;
    private System.Windows.Forms.Panel P_Poll;
    private System.Windows.Forms.DateTimePicker DTP_Poll;
    private System.Windows.Forms.Label L_Poll;
    private System.Windows.Forms.ToolTip toolTip1;

    /// <summary>
    /// Container that owns the poll timer and the tooltip.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Builds the layout. The tree nodes made here are replaced by B_Refresh_Click in the
    /// constructor. DTP_Poll shows only seconds, limited to 1–59, and its ValueChanged handler is
    /// also bound to MouseUp.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode(TEXT_CONFIGURED);
      System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode(TEXT_CONNECTED);
      System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode(TEXT_RS485, new System.Windows.Forms.TreeNode[] { treeNode1, treeNode2 });
      System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode(TEXT_CONFIGURED);
      System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode(TEXT_CONNECTED);
      System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode(TEXT_RF868, new System.Windows.Forms.TreeNode[] { treeNode4, treeNode5 });
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      this.P_Head = new System.Windows.Forms.Panel();
      this.L_Title = new System.Windows.Forms.Label();
      this.P_Menu = new System.Windows.Forms.Panel();
      this.P_Poll = new System.Windows.Forms.Panel();
      this.DTP_Poll = new System.Windows.Forms.DateTimePicker();
      this.L_Poll = new System.Windows.Forms.Label();
      this.P_GetStati = new System.Windows.Forms.Panel();
      this.B_Refresh = new System.Windows.Forms.Button();
      this.tvMeter = new System.Windows.Forms.TreeView();
      this.P_Body = new System.Windows.Forms.Panel();
      this.TLP = new System.Windows.Forms.TableLayoutPanel();
      this.DGV = new System.Windows.Forms.DataGridView();
      this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
      this.P_Head.SuspendLayout();
      this.P_Menu.SuspendLayout();
      this.P_Poll.SuspendLayout();
      this.P_GetStati.SuspendLayout();
      this.P_Body.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
      this.SuspendLayout();
      // 
      // P_Head
      // 
      this.P_Head.BackColor = System.Drawing.Color.Black;
      this.P_Head.BackgroundImage = global::ObdeVik.Properties.Resources.MenuVerlauf;
      this.P_Head.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.P_Head.Controls.Add(this.L_Title);
      this.P_Head.Controls.Add(this.P_Menu);
      this.P_Head.Dock = System.Windows.Forms.DockStyle.Top;
      this.P_Head.Location = new System.Drawing.Point(0, 0);
      this.P_Head.Name = "P_Head";
      this.P_Head.Padding = new System.Windows.Forms.Padding(2);
      this.P_Head.Size = new System.Drawing.Size(1264, 60);
      this.P_Head.TabIndex = 10;
      // 
      // L_Title
      // 
      this.L_Title.AutoSize = true;
      this.L_Title.BackColor = System.Drawing.Color.Transparent;
      this.L_Title.Dock = System.Windows.Forms.DockStyle.Left;
      this.L_Title.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.L_Title.ForeColor = System.Drawing.Color.AliceBlue;
      this.L_Title.Location = new System.Drawing.Point(2, 2);
      this.L_Title.Name = "L_Title";
      this.L_Title.Size = new System.Drawing.Size(63, 20);
      this.L_Title.TabIndex = 10;
      this.L_Title.Text = "METER";
      // 
      // P_Menu
      // 
      this.P_Menu.BackColor = System.Drawing.Color.Transparent;
      this.P_Menu.Controls.Add(this.P_Poll);
      this.P_Menu.Controls.Add(this.P_GetStati);
      this.P_Menu.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.P_Menu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.P_Menu.ForeColor = System.Drawing.Color.Black;
      this.P_Menu.Location = new System.Drawing.Point(2, 20);
      this.P_Menu.Name = "P_Menu";
      this.P_Menu.Size = new System.Drawing.Size(1260, 38);
      this.P_Menu.TabIndex = 12;
      // 
      // P_Poll
      // 
      this.P_Poll.Controls.Add(this.DTP_Poll);
      this.P_Poll.Controls.Add(this.L_Poll);
      this.P_Poll.Dock = System.Windows.Forms.DockStyle.Left;
      this.P_Poll.Location = new System.Drawing.Point(100, 0);
      this.P_Poll.Name = "P_Poll";
      this.P_Poll.Size = new System.Drawing.Size(100, 38);
      this.P_Poll.TabIndex = 8;
      // 
      // DTP_Poll
      // 
      this.DTP_Poll.Checked = false;
      this.DTP_Poll.CustomFormat = "ss";
      this.DTP_Poll.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DTP_Poll.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.DTP_Poll.Location = new System.Drawing.Point(0, 15);
      this.DTP_Poll.MaxDate = new System.DateTime(2016, 10, 26, 13, 0, 59, 0);
      this.DTP_Poll.MinDate = new System.DateTime(2016, 10, 26, 13, 0, 1, 0);
      this.DTP_Poll.Name = "DTP_Poll";
      this.DTP_Poll.ShowCheckBox = true;
      this.DTP_Poll.ShowUpDown = true;
      this.DTP_Poll.Size = new System.Drawing.Size(100, 23);
      this.DTP_Poll.TabIndex = 9;
      this.DTP_Poll.Tag = "false";
      this.DTP_Poll.Value = new System.DateTime(2016, 10, 26, 13, 0, 1, 0);
      this.DTP_Poll.ValueChanged += new System.EventHandler(this.DTP_Poll_ValueChanged);
      // Mono raises no ValueChanged when the check box is clicked.
      this.DTP_Poll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DTP_Poll_ValueChanged);
      // 
      // L_Poll
      // 
      this.L_Poll.Dock = System.Windows.Forms.DockStyle.Top;
      this.L_Poll.ForeColor = System.Drawing.Color.White;
      this.L_Poll.Location = new System.Drawing.Point(0, 0);
      this.L_Poll.Margin = new System.Windows.Forms.Padding(0);
      this.L_Poll.Name = "L_Poll";
      this.L_Poll.Size = new System.Drawing.Size(100, 15);
      this.L_Poll.TabIndex = 8;
      this.L_Poll.Text = "POLL VALUES [s]:";
      // 
      // P_GetStati
      // 
      this.P_GetStati.Controls.Add(this.B_Refresh);
      this.P_GetStati.Dock = System.Windows.Forms.DockStyle.Left;
      this.P_GetStati.Location = new System.Drawing.Point(0, 0);
      this.P_GetStati.Name = "P_GetStati";
      this.P_GetStati.Padding = new System.Windows.Forms.Padding(0, 15, 0, 0);
      this.P_GetStati.Size = new System.Drawing.Size(100, 38);
      this.P_GetStati.TabIndex = 3;
      // 
      // B_Refresh
      // 
      this.B_Refresh.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.B_Refresh.ForeColor = System.Drawing.Color.Black;
      this.B_Refresh.Location = new System.Drawing.Point(0, 14);
      this.B_Refresh.Name = "B_Refresh";
      this.B_Refresh.Size = new System.Drawing.Size(100, 25);
      this.B_Refresh.TabIndex = 21;
      this.B_Refresh.Text = "Refresh List";
      this.B_Refresh.UseVisualStyleBackColor = true;
      this.B_Refresh.Click += new System.EventHandler(this.B_Refresh_Click);
      // 
      // tvMeter
      // 
      this.tvMeter.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tvMeter.Location = new System.Drawing.Point(5, 5);
      this.tvMeter.Name = "tvMeter";
      treeNode1.Name = "Knoten7";
      treeNode1.Text = TEXT_CONFIGURED;
      treeNode2.Name = "Knoten2";
      treeNode2.Text = TEXT_CONNECTED;
      treeNode3.Name = "Knoten8";
      treeNode3.Text = TEXT_RS485;
      treeNode4.Name = "Knoten1";
      treeNode4.Text = TEXT_CONFIGURED;
      treeNode5.Name = "Knoten11";
      treeNode5.Text = TEXT_CONNECTED;
      treeNode6.Name = "Knoten0";
      treeNode6.Text = TEXT_RF868;
      this.tvMeter.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode3,
            treeNode6});
      this.tvMeter.Size = new System.Drawing.Size(300, 266);
      this.tvMeter.TabIndex = 20;
      this.tvMeter.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMeter_AfterSelect);
      // 
      // P_Body
      // 
      this.P_Body.BackgroundImage = global::ObdeVik.Properties.Resources.BodyVerlauf;
      this.P_Body.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.P_Body.Controls.Add(this.tvMeter);
      this.P_Body.Controls.Add(this.TLP);
      this.P_Body.Controls.Add(this.DGV);
      this.P_Body.Dock = System.Windows.Forms.DockStyle.Fill;
      this.P_Body.Location = new System.Drawing.Point(0, 60);
      this.P_Body.Name = "P_Body";
      this.P_Body.Size = new System.Drawing.Size(1264, 596);
      this.P_Body.TabIndex = 21;
      // 
      // TLP
      // 
      this.TLP.BackColor = System.Drawing.Color.Transparent;
      this.TLP.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
      this.TLP.ColumnCount = 2;
      this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.12374F));
      this.TLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.87626F));
      this.TLP.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TLP.ForeColor = System.Drawing.Color.Black;
      this.TLP.Location = new System.Drawing.Point(5, 275);
      this.TLP.Name = "TLP";
      this.TLP.RowCount = 1;
      this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
      this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
      this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
      this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
      this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
      this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
      this.TLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
      this.TLP.Size = new System.Drawing.Size(300, 30);
      this.TLP.TabIndex = 27;
      this.TLP.Visible = false;
      // 
      // DGV
      // 
      this.DGV.AllowUserToAddRows = false;
      this.DGV.AllowUserToDeleteRows = false;
      this.DGV.AllowUserToOrderColumns = true;
      this.DGV.AllowUserToResizeRows = false;
      this.DGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
      this.DGV.BackgroundColor = System.Drawing.SystemColors.Control;
      this.DGV.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.DGV.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SunkenVertical;
      this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.DGV.DefaultCellStyle = dataGridViewCellStyle1;
      this.DGV.Location = new System.Drawing.Point(311, 5);
      this.DGV.Name = "DGV";
      this.DGV.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      this.DGV.RowHeadersVisible = false;
      this.DGV.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
      // The grid is sized to its cells; Mono would switch scroll bars on and off without end.
      this.DGV.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.DGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.DGV.ShowEditingIcon = false;
      this.DGV.Size = new System.Drawing.Size(359, 265);
      this.DGV.TabIndex = 28;
      this.DGV.Visible = false;
      // 
      // UCMeterStatus
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.P_Body);
      this.Controls.Add(this.P_Head);
      this.Name = "UCMeterStatus";
      this.Size = new System.Drawing.Size(1264, 656);
      this.TabIndexChanged += new System.EventHandler(this.UCMeter_TabIndexChanged);
      this.Leave += new System.EventHandler(this.UCMeter_Leave);
      this.P_Head.ResumeLayout(false);
      this.P_Head.PerformLayout();
      this.P_Menu.ResumeLayout(false);
      this.P_Poll.ResumeLayout(false);
      this.P_GetStati.ResumeLayout(false);
      this.P_Body.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
      this.ResumeLayout(false);

    }
      
    #endregion Designer

  }
}

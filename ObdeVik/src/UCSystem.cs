using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ObdeVik {
  /// <summary>
  /// System view: the gateway's core data and status, each field as label and value, and the
  /// commands self-test, reboot and firmware update.
  /// </summary>
  public class UCSystem : UserControl {
    private FMain parent;
    private ReqMgr reqMgr;
    // The shown fields in the order they were read, core data first.
    private List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

    public UCSystem(FMain _parent) {
      parent = _parent;

      InitializeComponent();

      ExtControl.DoubleBufferRecursive(this, true);
      reqMgr = new ReqMgr(this, _parent);
      // Refresh clears the table and requests the core data, so the view starts filled without a
      // click.
      B_Refresh_Click(null, null);
    }

    /// <summary>
    /// returns the shown fields as "key;value" lines
    /// </summary>
    public override string ToString() {
      StringBuilder sb = new StringBuilder();
      foreach (var field in fields) {
        sb.Append(field.Key);
        sb.Append(";");
        sb.Append(field.Value);
        sb.Append("\r\n");
      }
      return sb.ToString();
    }

    /// <summary>
    /// adds a row of label and value for each field of the given reply node
    /// </summary>
    private Dictionary<string, string> ShowFields(string nodeName) {
      Dictionary<string, string> data = null;
      reqMgr.ExtractDictionary(nodeName, ref data);

      // Rows are appended after those already shown, so core and status end up in one table. Only
      // Refresh clears it.
      foreach (string key in data.Keys) {
        fields.Add(new KeyValuePair<string, string>(key, data[key]));

        Label label = new Label();
        label.AutoSize = true;
        label.Padding = new Padding(0, 6, 0, 0);
        label.Text = key + ":";
        toolTip1.SetToolTip(label, parent.GetTooltipInfo(key));

        TextBox value = new TextBox();
        value.ReadOnly = true;
        value.Text = data[key];
        value.Dock = DockStyle.Fill;

        // The field was added first, so its row index is fields.Count - 1 and RowCount grows by
        // one per field.
        TLP.RowCount = fields.Count;
        TLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
        TLP.Controls.Add(label, 0, fields.Count - 1);
        TLP.Controls.Add(value, 1, fields.Count - 1);
      }
      // The gateway speaks HGP 3.0 when its HAN protocol says so, e.g. "HGP 3.0".
      if (data.ContainsKey("han-protocol")) parent.IsHGP30 = data["han-protocol"].Contains("3.0");
      // The caller reads device-id from the returned data.
      return data;
    }

    /// <summary>
    /// shows the fields of a command's reply in the status bar, e.g. "SELFTEST: result passed"
    /// </summary>
    private void ShowResult(string nodeName) {
      Dictionary<string, string> data = null;
      // If the node cannot be extracted, no status line is written.
      if (!reqMgr.ExtractDictionary(nodeName, ref data)) return;

      List<string> parts = new List<string>();
      foreach (string key in data.Keys) parts.Add(key + " " + data[key]);
      // A reply with no fields gives just the command and a colon, e.g. "REBOOT: ".
      parent.LogAndStatus(reqMgr.RequestId + ": " + string.Join(", ", parts));
    }

    #region Events

    private void UCSystem_TabIndexChanged(object sender, EventArgs e) {
      reqMgr.End(parent.tlsMgr.IsTimeout);
    }

    private void B_Refresh_Click(object sender, EventArgs e) {
      fields.Clear();
      TLP.Controls.Clear();
      TLP.RowStyles.Clear();
      TLP.RowCount = 0;
      // The status is requested when the core data has arrived (ReqMgr.OnSuccess).
      reqMgr.Begin(Request.Command.GETSYSTEMCORE);
    }

    private void B_SelfTest_Click(object sender, EventArgs e) {
      reqMgr.Begin(Request.Command.SELFTEST, "", "", "all");
    }

    private void B_Reboot_Click(object sender, EventArgs e) {
      // The reboot request is sent only after the user answers Yes.
      if (MessageBox.Show("Are you sure to reboot the gateway?", "Confirm reboot", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        reqMgr.Begin(Request.Command.REBOOT);
    }

    private void B_Firmware_Click(object sender, EventArgs e) {
      // No request is sent when no file is chosen. The chosen path is passed with a "FILE:"
      // prefix.
      if (FileIO.ChooseFile(TB_Firmware, "*.*", "Choose Firmware File"))
        reqMgr.Begin(Request.Command.UPDATEFIRMWARE, "FILE:" + TB_Firmware.Text);
    }

    #endregion Events

    #region ReqMgr

    /// <summary>
    /// Handles the replies to this view's requests by RequestId. Timeouts and failures show
    /// nothing.
    /// </summary>
    private class ReqMgr : Request {
      private UCSystem parent;

      public ReqMgr(UCSystem _parent, FMain _grandparent) : base(_grandparent) {
        parent = _parent;
      }

      public override void OnRequest() { }

      public override void OnSuccess() {
        switch (RequestId) {
        case Command.GETSYSTEMCORE:
          Dictionary<string, string> core = parent.ShowFields("system-core");
          // Each gateway has its own data database, named after its device id.
          if (core.ContainsKey("device-id")) parent.parent.UpdateDatabasePath(core["device-id"]);
          // Status is requested only after the core rows are shown, so the status rows always
          // follow them.
          Begin(Command.GETSYSTEMSTATI);
          break;

        case Command.GETSYSTEMSTATI:
          parent.ShowFields("system-status");
          break;

        case Command.SELFTEST:
          parent.ShowResult("selftest");
          break;

        case Command.REBOOT:
          parent.ShowResult("reboot");
          break;

        case Command.UPDATEFIRMWARE:
          parent.ShowResult("firmware-update");
          break;
        }
      }

      public override void OnTimeout() { }

      public override void OnFailed() { }
    }

    #endregion ReqMgr

    #region Designer
    private Panel P_Head;
    private Label L_Title;
    private FlowLayoutPanel P_Menu;
    private Button B_Refresh;
    private Button B_SelfTest;
    private Button B_Reboot;
    private Button B_Firmware;
    private TextBox TB_Firmware;
    private Panel P_Body;
    private TableLayoutPanel TLP;
    private ToolTip toolTip1;
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      // components holds the tooltip, so the tooltip is disposed with this control.
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      toolTip1 = new ToolTip(components);

      L_Title = new Label();
      L_Title.AutoSize = true;
      L_Title.BackColor = Color.Transparent;
      L_Title.Dock = DockStyle.Left;
      L_Title.Font = new Font("MS Reference Sans Serif", 12F);
      L_Title.ForeColor = Color.AliceBlue;
      L_Title.Text = "SYSTEM";

      B_Refresh = CreateButton("B_Refresh", "Refresh", B_Refresh_Click);
      B_SelfTest = CreateButton("B_SelfTest", "Self-Test", B_SelfTest_Click);
      B_Reboot = CreateButton("B_Reboot", "Reboot", B_Reboot_Click);
      B_Firmware = CreateButton("B_Firmware", "Update Firmware", B_Firmware_Click);
      // holds the chosen firmware file
      TB_Firmware = new TextBox();
      TB_Firmware.Visible = false;

      P_Menu = new FlowLayoutPanel();
      P_Menu.BackColor = Color.Transparent;
      P_Menu.Dock = DockStyle.Bottom;
      P_Menu.Size = new Size(1260, 32);
      P_Menu.Controls.AddRange(new Control[] { B_Refresh, B_SelfTest, B_Reboot, B_Firmware, TB_Firmware });

      P_Head = new Panel();
      P_Head.BackColor = Color.Black;
      P_Head.BackgroundImage = Properties.Resources.MenuVerlauf;
      P_Head.BackgroundImageLayout = ImageLayout.Stretch;
      P_Head.Dock = DockStyle.Top;
      P_Head.Padding = new Padding(2);
      P_Head.Size = new Size(1264, 60);
      P_Head.Controls.Add(L_Title);
      P_Head.Controls.Add(P_Menu);

      TLP = new TableLayoutPanel();
      TLP.AutoSize = true;
      TLP.BackColor = Color.Transparent;
      TLP.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
      TLP.ColumnCount = 2;
      TLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150));
      TLP.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300));
      TLP.Font = new Font("MS Reference Sans Serif", 9.75F);
      TLP.Location = new Point(5, 5);

      P_Body = new Panel();
      P_Body.AutoScroll = true;
      P_Body.BackgroundImage = Properties.Resources.BodyVerlauf;
      P_Body.BackgroundImageLayout = ImageLayout.Stretch;
      P_Body.Dock = DockStyle.Fill;
      P_Body.Controls.Add(TLP);

      Controls.Add(P_Body);
      Controls.Add(P_Head);
      Name = "UCSystem";
      Size = new Size(1264, 656);
      TabIndexChanged += new EventHandler(UCSystem_TabIndexChanged);
    }

    /// <summary>
    /// All four menu buttons share this font, size and colouring.
    /// </summary>
    private Button CreateButton(string name, string text, EventHandler click) {
      Button button = new Button();
      button.Name = name;
      button.Font = new Font("MS Reference Sans Serif", 9.75F);
      button.ForeColor = Color.Black;
      button.Size = new Size(140, 25);
      button.Text = text;
      // the head panel is dark: the button keeps its own face
      button.BackColor = SystemColors.Control;
      button.Click += click;
      return button;
    }

    #endregion Designer
  }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace ObdeVik {
  /// <summary>
  /// Network view: the gateway's network profile, one text box per field, and a button that sends
  /// the edited profile back.
  /// </summary>
  public class UCNetwork : UserControl {
    private FMain parent;
    private ReqMgr reqMgr;
    // one box per profile field; the box's Name is the field name
    private List<TextBox> boxes = new List<TextBox>();

    public UCNetwork(FMain _parent) {
      parent = _parent;

      InitializeComponent();

      ExtControl.DoubleBufferRecursive(this, true);
      reqMgr = new ReqMgr(this, _parent);
      // The profile is requested at once. The rows appear only when the reply arrives, in
      // ReqMgr.OnSuccess.
      reqMgr.Begin(Request.Command.GETNETWORKPROFILE);
    }

    /// <summary>
    /// returns the profile fields as "key;value" lines
    /// </summary>
    public override string ToString() {
      StringBuilder sb = new StringBuilder();
      foreach (TextBox box in boxes) {
        // Lines follow the order of the boxes, which is the order of the profile's keys.
        sb.Append(box.Name);
        sb.Append(";");
        sb.Append(box.Text);
        sb.Append("\r\n");
      }
      return sb.ToString();
    }

    /// <summary>
    /// one row of label and text box for each field of the profile read
    /// </summary>
    private void UpdateView() {
      Dictionary<string, string> data = null;
      reqMgr.ExtractDictionary("network-profile", ref data);

      // The view is rebuilt on every read, including the read after a send, so the old boxes,
      // cells and row styles are dropped first.
      boxes.Clear();
      TLP.Controls.Clear();
      TLP.RowStyles.Clear();
      TLP.RowCount = data.Count;
      foreach (string key in data.Keys) {
        Label label = new Label();
        label.AutoSize = true;
        label.Padding = new Padding(0, 6, 0, 0);
        label.Text = key + ":";

        TextBox box = new TextBox();
        box.Name = key;
        box.Text = data[key];
        box.Dock = DockStyle.Fill;
        // The field name is the rule name for FMain.IsCorrect (ip, gateway, server1, interval,
        // port, hostname). Gateway and servers may be empty, else they must be IP addresses.
        box.Tag = key;
        if (key == "gateway" || key.StartsWith("server")) box.AccessibleDescription = "ip";
        box.TextChanged += new EventHandler(TB_TextChanged);

        TLP.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
        // boxes.Count is this field's row, because the box joins the list only after both of its
        // cells are placed.
        TLP.Controls.Add(label, 0, boxes.Count);
        TLP.Controls.Add(box, 1, boxes.Count);
        boxes.Add(box);
      }
      // Send is enabled from the current boxes here and again on every text change.
      parent.EnableButton(B_Send, boxes);
    }

    #region Events

    private void UCNetwork_TabIndexChanged(object sender, EventArgs e) {
      // Any pending request is ended, passing the current timeout state.
      reqMgr.End(parent.tlsMgr.IsTimeout);
    }

    private void TB_TextChanged(object sender, EventArgs e) {
      parent.EnableButton(B_Send, boxes);
    }

    private void B_Send_Click(object sender, EventArgs e) {
      StringBuilder sb = new StringBuilder("<network-profile>");
      foreach (TextBox box in boxes)
        sb.Append("<" + box.Name + ">" + SecurityElement.Escape(box.Text) + "</" + box.Name + ">");
      sb.Append("</network-profile>");
      reqMgr.Begin(Request.Command.SETNETWORKPROFILE, sb.ToString());
    }

    #endregion Events

    #region ReqMgr

    /// <summary>
    /// Handles the replies to this view's requests by RequestId. Timeouts and failures change
    /// nothing in the view.
    /// </summary>
    private class ReqMgr : Request {
      private UCNetwork parent;

      public ReqMgr(UCNetwork _parent, FMain _grandparent) : base(_grandparent) {
        parent = _parent;
      }

      public override void OnRequest() { }

      public override void OnSuccess() {
        switch (RequestId) {
        case Command.GETNETWORKPROFILE:
          parent.UpdateView();
          break;

        case Command.SETNETWORKPROFILE:
          // The profile is read again, so the view shows what the gateway keeps.
          Begin(Command.GETNETWORKPROFILE);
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
    private Button B_Send;
    private Panel P_Body;
    private TableLayoutPanel TLP;

    private void InitializeComponent() {
      L_Title = new Label();
      L_Title.AutoSize = true;
      L_Title.BackColor = Color.Transparent;
      L_Title.Dock = DockStyle.Left;
      L_Title.Font = new Font("MS Reference Sans Serif", 12F);
      L_Title.ForeColor = Color.AliceBlue;
      L_Title.Text = "NETWORK";

      B_Send = new Button();
      B_Send.Name = "B_Send";
      B_Send.Enabled = false;
      B_Send.Font = new Font("MS Reference Sans Serif", 9.75F);
      B_Send.ForeColor = Color.Black;
      B_Send.Size = new Size(140, 25);
      B_Send.Text = "Send Profile";
      B_Send.BackColor = SystemColors.Control;
      B_Send.Click += new EventHandler(B_Send_Click);

      P_Menu = new FlowLayoutPanel();
      P_Menu.BackColor = Color.Transparent;
      P_Menu.Dock = DockStyle.Bottom;
      P_Menu.Size = new Size(1260, 32);
      P_Menu.Controls.Add(B_Send);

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
      Name = "UCNetwork";
      Size = new Size(1264, 656);
      TabIndexChanged += new EventHandler(UCNetwork_TabIndexChanged);
    }

    #endregion Designer
  }
}

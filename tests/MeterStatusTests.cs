using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ObdeVik;
using Xunit;

public class MeterStatusTests
{
    internal static void OpenView(FMain main, string menu)
    {
        // Meter views need HGP 3.0 and an enabled body, and both are set by the System view after
        // the login.
        Assert.True(GatewaySession.WaitFor(() => main.IsHGP30 && main.P_Body.Enabled));
        ((ToolStripMenuItem)main.MenuLeiste.Items["MenuMeter"]).DropDownItems[menu].PerformClick();
    }

    internal static T Find<T>(Control view, string name) where T : Control
    {
        // Searches nested controls too; a name with no match throws IndexOutOfRangeException.
        return (T)view.Controls.Find(name, true)[0];
    }

    private static string Leaves(TreeView tree, string iface, string group)
    {
        var texts = new List<string>();
        // Group nodes are keyed by the group name plus the interface, for example configuredRS485
        // under RS485.
        foreach (TreeNode node in tree.Nodes[iface].Nodes[group + iface].Nodes) texts.Add(node.Text);
        return string.Join(",", texts);
    }

    /// <summary>
    /// Meter > Status with the stand-in's sample meters: both interfaces in the tree, the fields of
    /// a selected meter with tooltips, its current values, and new values while polling.
    /// </summary>
    [Fact]
    public void ListsMetersOfBothInterfacesAndPollsTheSelectedMetersValues()
    {
        GatewaySession.Run(main =>
        {
            OpenView(main, "MenuMeterStatus");
            var view = (UCMeterStatus)main.P_Body.Controls[0];
            var tree = Find<TreeView>(view, "tvMeter");
            // The test waits for the RF868 connected group to fill before it reads any of the
            // groups.
            Assert.True(GatewaySession.WaitFor(() => main.P_Body.Enabled && tree.Nodes["RF868"].Nodes["connectedRF868"].Nodes.Count > 0));
            Assert.Equal("1EMH0012345601,1EMH0012345602", Leaves(tree, "RS485", "configured"));
            Assert.Equal("1EMH0012345601", Leaves(tree, "RS485", "connected"));
            Assert.Equal("1ITF0098765401", Leaves(tree, "RF868", "configured"));
            Assert.Equal("1ITF0098765401,1ITF0098765402", Leaves(tree, "RF868", "connected"));

            var grid = Find<DataGridView>(view, "DGV");
            // Meter nodes are keyed by N plus the meter id.
            tree.SelectedNode = tree.Nodes["RS485"].Nodes["configuredRS485"].Nodes["N1EMH0012345601"];
            // Selecting a node starts a read, and the view text lists the OBIS id and the value
            // separated by semicolons.
            Assert.True(GatewaySession.WaitFor(() => main.P_Body.Enabled && view.ToString().Contains("01-00-02-08-00-FF;230145;")));

            var label = Find<Label>(view, "label0");
            // The tooltip component is private, so it is read by reflection.
            var tip = (ToolTip)typeof(UCMeterStatus).GetField("toolTip1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            Assert.Equal("lmn-id:", label.Text);
            Assert.Equal("Local meter identification (Server-ID)", tip.GetToolTip(label));

            // The poll box clicked as under Mono: checked, then the mouse button comes up.
            var poll = Find<DateTimePicker>(view, "DTP_Poll");
            poll.Checked = true;
            // OnMouseUp is protected, so it is called by reflection.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                           .Invoke(poll, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            // The first row is kept so that rows replaced by a poll can be told apart from the
            // ones shown before.
            DataGridViewRow shown = grid.Rows[0];
            Assert.True(GatewaySession.WaitFor(() => main.P_Body.Enabled && grid.Rows.Count > 0 && grid.Rows[0] != shown));
        });
    }
}

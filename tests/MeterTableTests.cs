using System;
using System.Windows.Forms;
using ObdeVik;
using Xunit;

public class MeterTableTests
{
    /// <summary>Meter > Table with the EVP of the stand-in's sample data.</summary>
    private static UCMeterTable Open(FMain main)
    {
        MeterStatusTests.OpenView(main, "MenuMeterTable");
        var view = (UCMeterTable)main.P_Body.Controls[0];
        MeterStatusTests.Find<ComboBox>(view, "CB_Meter").Text = "EVP1";
        return view;
    }

    private static void Read(FMain main, UCMeterTable view, string list, string count)
    {
        MeterStatusTests.Find<ComboBox>(view, "CB_TAFList").Text = list;
        MeterStatusTests.Find<ComboBox>(view, "CB_Entrys").Text = count;
        MeterStatusTests.Find<Button>(view, "B_GetEntries").PerformClick();
        Assert.True(GatewaySession.WaitFor(() => main.P_Body.Enabled && main.MenuLeiste.Enabled));
    }

    /// <summary>
    /// A list read for a from/to range, then for a count: the records are stored and shown (the
    /// range also filters what is shown), and Save View writes them.
    /// </summary>
    [Fact]
    public void ReadsAListForARangeAndForACountAndSavesTheView()
    {
        GatewaySession.Run(main =>
        {
            var view = Open(main);
            MeterStatusTests.Find<Button>(view, "B_ShowFilter").PerformClick();
            MeterStatusTests.Find<DateTimePicker>(view, "DTP_From").Value = new DateTime(2026, 12, 12, 0, 0, 0);
            MeterStatusTests.Find<DateTimePicker>(view, "DTP_To").Value = new DateTime(2026, 12, 12, 12, 0, 0);
            MeterStatusTests.Find<CheckBox>(view, "CHB_From").Checked = true;
            MeterStatusTests.Find<CheckBox>(view, "CHB_To").Checked = true;
            Read(main, view, "OML", "50");
            Assert.Equal(2, view.DGV.Rows.Count);
            Assert.Equal("516", view.DGV.Rows[0].Cells["id"].Value);
            Assert.Equal("2026-12-12T08:00:05Z", view.DGV.Rows[0].Cells["timestamprt"].Value);

            MeterStatusTests.Find<CheckBox>(view, "CHB_From").Checked = false;
            MeterStatusTests.Find<CheckBox>(view, "CHB_To").Checked = false;
            Read(main, view, "OML", "10");
            Assert.Equal(10, view.DGV.Rows.Count);
            string[] lines = view.ToString().Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Equal(11, lines.Length);
            Assert.Equal("id;source;status;signature;timestamprt;timestampmt;obisid;value;scaler;unit;measurementtime;timestamprtlong;timestampmtlong;measurementtimelong", lines[0]);
            long time = DateTime.Parse("2026-12-13T16:00:05Z").ToFileTime(), target = DateTime.Parse("2026-12-13T16:00:00Z").ToFileTime();
            Assert.Equal("520;OML;0;EBD3A210AB234647;2026-12-13T16:00:05Z;2026-12-13T16:00:00Z;01-00-01-08-00-FF;15432871;-1;Wh;2026-12-13T16:00:00Z;"
                         + time + ";" + target + ";" + target, lines[1]);
            Assert.StartsWith("511;OML;", lines[10]);
        });
    }

    /// <summary>The records of the EVP's lists share one table; each list shows only its own.</summary>
    [Fact]
    public void EachListShowsOnlyItsOwnRecords()
    {
        GatewaySession.Run(main =>
        {
            var view = Open(main);
            Read(main, view, "OML", "10");
            Read(main, view, "ATL", "10");
            Assert.Equal(10, view.DGV.Rows.Count);
            Assert.Equal("620", view.DGV.Rows[0].Cells["id"].Value);
            Assert.Equal("ATL", view.DGV.Rows[9].Cells["source"].Value);
        });
    }

    /// <summary>
    /// Meter > Graph, opened from Meter > Table, draws the stored records of a list over their
    /// recording time.
    /// </summary>
    [Fact]
    public void MeterGraphDrawsTheStoredRecords()
    {
        GatewaySession.Run(main =>
        {
            var table = Open(main);
            Read(main, table, "OML", "50");
            ((ToolStripMenuItem)main.MenuLeiste.Items["MenuMeter"]).DropDownItems["MenuMeterGraph"].PerformClick();
            // The view that was left is released, not kept with its window handles.
            Assert.True(table.IsDisposed);
            var view = (UCMeterGraph)main.P_Body.Controls[0];
            MeterStatusTests.Find<ComboBox>(view, "CB_Meter").Text = "EVP1";
            MeterStatusTests.Find<Button>(view, "B_Redraw").PerformClick();
            var graph = (UCGraph)view.Controls.Find("UCGraph", true)[0];
            Assert.Equal(DateTime.Parse("2026-12-07T08:00:05Z").ToOADate(), graph.Minimum, 6);
            Assert.Equal(DateTime.Parse("2026-12-13T16:00:05Z").ToOADate(), graph.Maximum, 6);
        });
    }
}

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ObdeVik;
using Xunit;

public class GraphTests
{
    private static readonly DateTime first = new DateTime(2026, 12, 7, 8, 0, 0);

    private static DataTable LogRows()
    {
        var rows = new DataTable();
        foreach (string column in SQLiteDatabase.GetArrayOfColumns(tables.log)) rows.Columns.Add(column);
        return rows;
    }

    /// <summary>
    /// Values follow the column order of tables.log, twelve in all. The id is 1-based, eventid
    /// fills two columns, and audittime and the last column get the same "s" string, first + hours.
    /// </summary>
    private static void AddRow(DataTable rows, int hours, string level, string eventid, string message)
    {
        string time = first.AddHours(hours).ToString("s");
        rows.Rows.Add((rows.Rows.Count + 1).ToString(), "smgw", level, eventid, "wan", "system", time, message, eventid, "", "", time);
    }

    /// <summary>Draws the log graph with preset graphId over rows, as Log > Graph does.</summary>
    private static void Draw(DataTable rows, int graphId, Action<UCGraph> before, Action<UCGraph, Chart> check)
    {
        using (FMain main = new FMain())
        using (var form = new Form())
        {
            main.systemDB = new SQLiteDatabase();
            main.systemDB.Init(FileIO.PATH_STORE + "settings.db", true);
            main.dataDB = new SQLiteDatabase();
            main.dataDB.Init(FileIO.PATH_STORE + "graph.db");
            var dgv = new DataGridView { DataSource = rows };
            var frame = new Panel();
            form.Controls.Add(dgv);
            form.Controls.Add(frame);
            form.Show();

            var graph = new UCGraph(frame, main, dgv, "", true, graphId);
            frame.Controls.Add(graph);
            before(graph);
            graph.B_Redraw_Click(null, null);
            Application.DoEvents();
            // The chart is looked up by its control name "chart".
            check(graph, MeterStatusTests.Find<Chart>(graph, "chart"));
        }
    }

    [Fact]
    public void RssiPresetDrawsTheKeepAliveRowsOfTheLog()
    {
        var rows = LogRows();
        for (int i = 0; i < 6; i++)
            AddRow(rows, i * 7, "info", "System.Alive", "rat=" + (i % 2 == 0 ? "LTE" : "GPRS") + ", rssi=" + (-60 - i));
        // This row at 9 * 24 = 216 h has no rssi. The asserted Maximum of 35 h (the last Alive
        // row, 5 * 7) shows it widens nothing.
        AddRow(rows, 9 * 24, "error", "System.Error", "no rssi here");

        // Graph 1's preset is "rssi": rssi over audittime, one series a rat.
        Draw(rows, 1, graph => { }, (graph, chart) =>
        {
            // OADate is in days, so 6 decimals is about 0.09 s.
            Assert.Equal(first.ToOADate(), graph.Minimum, 6);
            Assert.Equal(first.AddHours(35).ToOADate(), graph.Maximum, 6);
        });
    }

    /// <summary>
    /// The "error" preset plots the level column on Y, one series an event id; a series whose
    /// name starts with another's takes only its own points.
    /// </summary>
    [Fact]
    public void ErrorPresetPlotsTheLevelWithOneSeriesAnEventId()
    {
        var rows = LogRows();
        // "Han.Login" is a prefix of "Han.LoginFail". Matching series by prefix would give
        // Han.Login the LoginFail point as well.
        AddRow(rows, 0, "error", "Han.Login", "login refused");
        AddRow(rows, 1, "error", "Han.LoginFail", "wrong password");
        AddRow(rows, 2, "info", "Han.Login", "login");

        Draw(rows, 2, graph => { }, (graph, chart) =>
        {
            Assert.Equal(new[] { "error" }, chart.ChartAreas[0].AxisY.CustomLabels.Select(l => l.Text));
            Assert.Single(chart.Series.FindByName("Han.Login points").Points);
            Assert.Single(chart.Series.FindByName("Han.LoginFail points").Points);
        });
    }

    /// <summary>Auto zoom over one negative rssi widens the Y axis around it.</summary>
    [Fact]
    public void AutoZoomOverFlatNegativeValuesKeepsMinimumBelowMaximum()
    {
        var rows = LogRows();
        // Three equal values of -60. The expected axis, -66 to -54, is 6 (10 % of 60) on either
        // side with the minimum below the maximum.
        for (int i = 0; i < 3; i++) AddRow(rows, i, "info", "System.Alive", "rat=LTE, rssi=-60");

        Draw(rows, 1, graph => MeterStatusTests.Find<ComboBox>(graph, "CB_YZoom").Text = "auto", (graph, chart) =>
        {
            Assert.Equal(-66, chart.ChartAreas[0].AxisY.Minimum, 6);
            Assert.Equal(-54, chart.ChartAreas[0].AxisY.Maximum, 6);
        });
    }
}

using System;
using System.Data;
using System.Windows.Forms;
using ObdeVik;
using Xunit;

public class GraphTests
{
    [Fact]
    public void RssiPresetDrawsTheKeepAliveRowsOfTheLog()
    {
        using (FMain main = new FMain())
        {
            main.systemDB = new SQLiteDatabase();
            main.systemDB.Init(FileIO.PATH_STORE + "settings.db", true);
            main.dataDB = new SQLiteDatabase();
            main.dataDB.Init(FileIO.PATH_STORE + "graph.db");

            var rows = new DataTable();
            foreach (string column in SQLiteDatabase.GetArrayOfColumns(tables.log)) rows.Columns.Add(column);
            DateTime first = new DateTime(2026, 12, 7, 8, 0, 0);
            for (int i = 0; i < 6; i++)
            {
                string time = first.AddHours(i * 7).ToString("s");
                rows.Rows.Add((i + 1).ToString(), "smgw", "info", "System.Alive", "wan", "system", time,
                              "rat=" + (i % 2 == 0 ? "LTE" : "GPRS") + ", rssi=" + (-60 - i), "System.Alive", "", "", time);
            }
            rows.Rows.Add("7", "smgw", "error", "System.Error", "wan", "system", first.AddDays(9).ToString("s"), "no rssi here", "Tls.Fail", "", "", "");
            var dgv = new DataGridView { DataSource = rows };
            var frame = new Panel();
            var form = new Form();
            form.Controls.Add(dgv);
            form.Controls.Add(frame);
            form.Show();

            // Graph 1's preset is "rssi": rssi over audittime, one series a rat.
            var graph = new UCGraph(frame, main, dgv, "", true, 1);
            frame.Controls.Add(graph);
            graph.B_Redraw_Click(null, null);
            Application.DoEvents();

            Assert.Equal(first.ToOADate(), graph.Minimum, 6);
            Assert.Equal(first.AddHours(35).ToOADate(), graph.Maximum, 6);
            form.Close();
        }
    }
}

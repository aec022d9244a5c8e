using System;
using System.IO;
using System.Windows.Forms;
using ObdeVik;
using Xunit;

public class LogTableTests
{
    /// <summary>
    /// READ of 10, then of "all" entries of a domain from the stand-in gateway: stored in the
    /// device's data database and shown newest first.
    /// </summary>
    [Fact]
    public void ReadGetsTheEntriesOfADomain()
    {
        GatewaySession.Run(main =>
        {
            // the System view that follows the login has read both its replies and opened the data database
            Assert.True(GatewaySession.WaitFor(() => main.P_Body.Controls[0].ToString().Contains("han-protocol;")));
            ((ToolStripMenuItem)main.MenuLeiste.Items["MenuLog"]).DropDownItems["MenuLogTable"].PerformClick();
            // MenuLogTable puts a UCLogTable in P_Body.
            var view = (UCLogTable)main.P_Body.Controls[0];
            MeterStatusTests.Find<ComboBox>(view, "CB_Domain").SelectedItem = "calibration";
            MeterStatusTests.Find<ComboBox>(view, "CB_Entrys").SelectedItem = "10";
            MeterStatusTests.Find<Button>(view, "B_GetEntries").PerformClick();
            Assert.True(GatewaySession.WaitFor(() => view.DGV.Rows.Count == 10));
            // Newest first: row 0 has the highest id of the ten.
            Assert.Equal("315", view.DGV.Rows[0].Cells["id"].Value);
            Assert.Equal("warning", view.DGV.Rows[1].Cells["level"].Value);
            // The "Z" reads the gateway's audittime as UTC, so the expected file time does not
            // depend on the machine's time zone.
            Assert.Equal(DateTime.Parse("2026-12-13T04:53:00Z").ToFileTime().ToString(), view.DGV.Rows[1].Cells["timestamp"].Value);

            MeterStatusTests.Find<ComboBox>(view, "CB_Entrys").SelectedItem = "all";
            MeterStatusTests.Find<Button>(view, "B_GetEntries").PerformClick();
            Assert.True(GatewaySession.WaitFor(() => view.DGV.Rows.Count == 15));
            // 15 stored after reading 10 and then all 15 means the second read adds no duplicates
            // of the first.
            Assert.Equal(15L, main.dataDB.GetNumTableRows(tables.log, "calibration"));
        });
    }

    /// <summary>
    /// rest goes after message, where the optional eventid, description and signature elements go.
    /// </summary>
    private static string Record(int id, DateTime time, string rest)
    {
        return "<audit-record id=\"" + id + "\"><source>smgw-core</source><level>info</level><type>event</type><subject>startup</subject><user>system</user>"
            + "<audittime>" + time.ToString("s") + "</audittime><message>m" + id + "</message>" + rest + "</audit-record>";
    }

    /// <summary>
    /// A reply as Tls hands it over (code and body, then the view's TabIndex changes), into a
    /// view on a data database of its own. A box (the view's "Log Database Error") is closed and
    /// its caption returned instead of waiting for a click.
    /// </summary>
    private static string Answer(Action<FMain, UCLogTable> after, params string[] records)
    {
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        string boxes = "";
        using (FMain main = new FMain())
        {
            // A TlsMgr of its own, so the values set below do not come from a connection.
            main.tlsMgr = new FMain.TlsMgr(main);
            main.systemDB = new SQLiteDatabase();
            main.systemDB.Init(Path.Combine(dir, "settings.db"), true);
            main.dataDB = new SQLiteDatabase();
            main.dataDB.Init(Path.Combine(dir, "dev.db"));
            var view = new UCLogTable(main);
            main.P_Body.Controls.Add(view);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f != main) { boxes += f.Text + ";"; f.Close(); break; }
            };
            timer.Start();
            // InCode and InContent have private setters, so they are set by reflection on the base
            // type that declares them.
            typeof(Jalnodex.Core.Tls).GetProperty("InCode").SetValue(main.tlsMgr, "200");
            typeof(Jalnodex.Core.Tls).GetProperty("InContent").SetValue(main.tlsMgr,
                "<envelope-service-out xmlns=\"urn:schema-smgw:hgp-3-0\">" + string.Concat(records) + "</envelope-service-out>");
            // The view takes a change of its TabIndex as the sign that a reply is waiting in
            // InCode and InContent.
            view.TabIndex++;
            after(main, view);
            timer.Stop();
            main.dataDB.Deinit();
            main.systemDB.Deinit();
        }
        return boxes;
    }

    [Fact]
    public void RecordWithFewerFieldsKeepsNoValuesOfThePreviousOne()
    {
        Assert.Equal("", Answer((main, view) =>
        {
            var rows = main.dataDB.CustomSelect("SELECT * FROM logsystem ORDER BY id DESC");
            // Record 2 is listed first, but ordered by id it is rows[0].
            Assert.Equal("d2", rows[0][(int)colLog.description]);
            // Record 1 has no description or signature; it must not inherit d2 and S2 from record
            // 2.
            Assert.Equal("", rows[1][(int)colLog.description]);
            Assert.Equal("", rows[1][(int)colLog.signature]);
            // With no timestamp element, the timestamp is the file time of audittime taken as
            // local time.
            Assert.Equal(new DateTime(2026, 12, 6, 4, 53, 0).ToFileTime().ToString(), rows[1][(int)colLog.timestamp]);
        },
        Record(2, new DateTime(2026, 12, 13, 19, 0, 0), "<eventid>100</eventid><description>d2</description><signature>S2</signature>"),
        Record(1, new DateTime(2026, 12, 6, 4, 53, 0), "<eventid>101</eventid>")));
    }

    [Fact]
    public void TimespanPresetsFilterByAudittime()
    {
        Assert.Equal("", Answer((main, view) =>
        {
            var timespan = MeterStatusTests.Find<ComboBox>(view, "CB_Timespan");
            timespan.SelectedItem = "Today";
            Assert.Single(view.DGV.Rows);
            Assert.Equal("3", view.DGV.Rows[0].Cells["id"].Value);
            timespan.SelectedItem = "Last 7 Days";
            Assert.Single(view.DGV.Rows);
            Assert.Equal("2", view.DGV.Rows[0].Cells["id"].Value);
            timespan.SelectedItem = "all";
            Assert.Equal(3, view.DGV.Rows.Count);
        },
        Record(3, DateTime.Today.AddMinutes(1), ""),
        Record(2, DateTime.Today.AddDays(-3).AddMinutes(1), ""),
        Record(1, DateTime.Today.AddDays(-30), "")));
    }
}

using System;
using System.IO;
using System.Windows.Forms;
using ObdeVik;
using Xunit;

public class ImportTests
{
    [Fact]
    public void CsvIsImportedIntoTheImportTable()
    {
        // A temporary directory of its own, so the import's target database touches no shared
        // files.
        string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(dir);
        string csv = Path.Combine(dir, "view.csv"), target = Path.Combine(dir, "dev.db");
        // As Save View writes it; the second row has fewer fields.
        File.WriteAllText(csv, "id;source;level;type;subject;user;audittime;message;eventid;description;signature;timestamp\r\n"
            + "2015;smgw-core;info;event;startup;system;2026-12-13T19:00:00;system started;100;firmware running;9947F9DE;0\r\n"
            + "2014;hanif;warning;access;login;service;2026-12-06T04:53:00;HAN login;101");
        using (FMain main = new FMain())
        {
            main.dataDB = new SQLiteDatabase();
            var import = new FImport(main);
            import.Show();
            import.Controls.Find("TB_Source", true)[0].Text = csv;
            import.Controls.Find("CB_Target", true)[0].Text = target;
            // Answers "Select target database as current log database?" with Yes, and closes any
            // other box (an error), noting its caption.
            string boxes = "";
            // A Windows Forms timer still ticks while the modal box runs its own message loop
            // inside PerformClick. Setting DialogResult closes the box, one per tick.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f != import && f != main) { boxes += f.Text + ";"; f.DialogResult = DialogResult.Yes; break; }
            };
            timer.Start();
            ((Button)import.Controls.Find("B_OK", true)[0]).PerformClick();

            timer.Stop();
            // Only this caption may appear; an error box would add its own and fail the test.
            Assert.Equal("Use as current database;", boxes);
            Assert.True(import.NavigateToGraph);
            Assert.Equal(target, main.dataDB.DatabasePath);
            // Descending id puts 2015 at rows[0] and 2014 at rows[1].
            var rows = main.dataDB.CustomSelect("SELECT * FROM logimport ORDER BY id DESC");
            Assert.Equal(2, rows.Count);
            // The timestamp is the file time of audittime read as local time, not the "0" of the
            // CSV.
            Assert.Equal(new[] { "2015", "smgw-core", "info", "event", "startup", "system", "2026-12-13T19:00:00", "system started", "100", "firmware running", "9947F9DE",
                                 new DateTime(2026, 12, 13, 19, 0, 0).ToFileTime().ToString() }, rows[0]);
            Assert.Equal("HAN login", rows[1][(int)colLog.message]);
            // Fields missing from a short CSV row are stored as "".
            Assert.Equal("", rows[1][(int)colLog.description]);
            Assert.Equal("", rows[1][(int)colLog.signature]);
            main.dataDB.Deinit();
        }
    }
}

using System;
using System.IO;
using ObdeVik;
using Xunit;

public class SettingsDatabaseTests
{
    [Fact]
    public void NewSettingsHoldDefaultsUnderTheNamesTheViewsRead()
    {
        // A fresh file name for each run makes Init create a new database with its defaults.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        var db = new SQLiteDatabase();
        db.Init(path, true);

        Assert.Equal("192.168.168.168", db.GetSetting(colOptions.smgwip));
        Assert.Equal(60, db.GetLongSetting(colOptions.tlstimeout));
        Assert.Equal(100, db.GetLongSetting(colOptions.maxseries));
        // Graph settings take a row index, and row 1 holds the predefined rssi graph.
        Assert.Equal("rssi", db.GetSetting(colGraph.predefined, 1));
        Assert.Equal("audittime", db.GetSetting(colGraph.xcolumn, 1));
        Assert.Equal("-90", db.GetSetting(colGraph.yminimum, 1));
        Assert.Equal("100", db.GetTableRow(tables.log)["timestamp"]);
        Assert.Equal("100", db.GetTableRow(tables.meter)["measurementtimelong"]);

        // A second Init keeps what was changed.
        db.SetSetting(colOptions.tlstimeout, "90");
        // Closing and opening the file again shows that the changed value was stored in the file.
        db.Deinit();
        db.Init(path, true);
        Assert.Equal(90, db.GetLongSetting(colOptions.tlstimeout));
        db.Deinit();
    }
}

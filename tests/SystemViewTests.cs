using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ObdeVik;
using Xunit;

public class SystemViewTests
{
    /// <summary>
    /// After the login the System view reads the core data, then the status, shows both, opens
    /// the data database of the device id and takes HGP 3.0 from the HAN protocol.
    /// </summary>
    [Fact]
    public void SystemViewShowsCoreAndStatusAndOpensDeviceDatabase()
    {
        GatewaySession.Run(main =>
        {
            Assert.True(GatewaySession.WaitFor(() => main.P_Body.Controls[0].ToString().Contains("han-protocol;")));
            Control view = main.P_Body.Controls[0];
            Assert.IsType<UCSystem>(view);
            Assert.Contains("device-id;EDNT0123456789\r\n", view.ToString());
            Assert.Contains("han-protocol;HGP 3.0\r\n", view.ToString());
            Assert.True(main.IsHGP30);
            Assert.True(((ToolStripMenuItem)main.MenuLeiste.Items["MenuMeter"]).DropDownItems["MenuMeterTable"].Available);
            Assert.True(File.Exists(FileIO.PATH_STORE + "EDNT0123456789.db"));
        });
    }

    private class Probe : Request
    {
        public Probe() : base(null) { }
        public override void OnRequest() { }
        public override void OnSuccess() { }
        public override void OnTimeout() { }
        public override void OnFailed() { }
    }

    [Fact]
    public void FirmwareFileNameIsAQueryParameter()
    {
        var request = new Probe { Content = "FILE:/tmp/fw.bin" };
        Assert.Equal("POST /smgw/hgp/system?method=update&filename=fw.bin&reboot=true",
                     request.CreateRequest(Request.eType.POST, Request.ePath.SYSTEM, Request.eMethod.UPDATE, "", ""));
    }
}

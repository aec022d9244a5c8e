using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ObdeVik;
using Xunit;

public class LoginTests
{
    /// <summary>
    /// Digest login through FMain.TlsMgr to the stand-in gateway (stubs/Gateway, run in this
    /// process on a free port with its sample data): the System view that follows the connect gets
    /// the gateway's core data.
    /// </summary>
    [Fact]
    public void DigestLoginGetsSystemCoreReply()
    {
        string data = Path.Combine(Path.GetDirectoryName(typeof(LoginTests).Assembly.Location), "sample.xml");
        var gateway = new Gateway.Server(data);
        int port = gateway.Start(0);
        bool connected = false;
        string code = "", content = "";
        Exception error = null;

        // The form lives on a thread of its own, so that a message box that should not come up
        // ends the test by the Join timeout instead of hanging it.
        var ui = new Thread(() =>
        {
            try
            {
                using (var main = new FMain())
                {
                    main.Show(); // FMain_Load makes tlsMgr and the login view
                    main.tlsMgr.User = "service";
                    main.tlsMgr.Pass = "secret";
                    main.IsFirstDigestRequest = true;
                    main.tlsMgr.Connect(FileIO.FILEPATH_DEFAULT_STORECERT, FileIO.FILEPATH_DEFAULT_STOREKEY, "127.0.0.1", port.ToString(), false);

                    DateTime end = DateTime.Now.AddSeconds(30);
                    while (!main.tlsMgr.InContent.Contains("system-core") && DateTime.Now < end)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    connected = main.tlsMgr.Connected;
                    code = main.tlsMgr.InCode;
                    content = main.tlsMgr.InContent;
                    main.tlsMgr.DoDisconnect();
                }
            }
            catch (Exception ex) { error = ex; }
        });
        ui.IsBackground = true;
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
        bool ended = ui.Join(60000);
        gateway.Stop();

        Assert.True(ended, "the login hung (a message box?)");
        Assert.Null(error);
        Assert.True(connected);
        Assert.Equal("200", code);
        Assert.Contains("<device-id>EDNT0123456789</device-id>", content);
    }
}

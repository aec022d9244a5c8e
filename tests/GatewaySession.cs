using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ObdeVik;
using Xunit;

// Every FMain uses the same PATH_STORE (default files, settings.db) and Mono's Windows Forms: the
// tests run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// An FMain logged in by digest to a stand-in gateway of its own (stubs/Gateway in this process,
/// free port, sample data). The form lives on a thread of its own, so that a
/// message box that should not come up ends the test by the Join timeout instead of hanging it.
/// </summary>
internal static class GatewaySession
{
    public static void Run(Action<FMain> body)
    {
        string data = Path.Combine(Path.GetDirectoryName(typeof(GatewaySession).Assembly.Location), "sample.xml");
        var gateway = new Gateway.Server(data);
        int port = gateway.Start(0);
        Exception error = null;

        var ui = new Thread(() =>
        {
            try
            {
                using (var main = new FMain())
                {
                    main.Show();
                    main.tlsMgr.User = "service";
                    main.tlsMgr.Pass = "secret";
                    main.IsFirstDigestRequest = true;
                    main.tlsMgr.Connect(FileIO.FILEPATH_DEFAULT_STORECERT, FileIO.FILEPATH_DEFAULT_STOREKEY, "127.0.0.1", port.ToString(), false);
                    body(main);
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

        Assert.True(ended, "the view hung (a message box?)");
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    /// <summary>Processes the form's messages until the condition holds, at most 30 s.</summary>
    public static bool WaitFor(Func<bool> condition)
    {
        DateTime end = DateTime.Now.AddSeconds(30);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return condition();
    }
}

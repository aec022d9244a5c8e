using ObdeVik;
using Xunit;

public class LoginTests
{
    /// <summary>
    /// Digest login through FMain.TlsMgr to the stand-in gateway: the System view that follows the
    /// connect gets the gateway's core data.
    /// </summary>
    [Fact]
    public void DigestLoginGetsSystemCoreReply()
    {
        GatewaySession.Run(main =>
        {
            Assert.True(GatewaySession.WaitFor(() => main.tlsMgr.InContent.Contains("system-core")));
            Assert.True(main.tlsMgr.Connected);
            Assert.Equal("200", main.tlsMgr.InCode);
            Assert.Contains("<device-id>EDNT0123456789</device-id>", main.tlsMgr.InContent);
        });
    }
}

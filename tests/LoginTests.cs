using System.IO;
using System.Windows.Forms;
using ObdeVik;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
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

    /// <summary>
    /// Certificate login from a PFX file through the login view: it connects with the two PEM files
    /// that it writes, and the logout deletes them.
    /// </summary>
    [Fact]
    public void PfxLoginConnectsAndLogoutDeletesItsPemFiles()
    {
        string pfx = Path.Combine(Path.GetTempPath(), "ObdeVik-login-test.pfx");
        var store = new Pkcs12StoreBuilder().Build();
        using (var cert = new StreamReader(FileIO.FILEPATH_DEFAULT_STORECERT))
        using (var key = new StreamReader(FileIO.FILEPATH_DEFAULT_STOREKEY))
            store.SetKeyEntry("client", new AsymmetricKeyEntry((AsymmetricKeyParameter)new PemReader(key).ReadObject()),
                new[] { new X509CertificateEntry((X509Certificate)new PemReader(cert).ReadObject()) });
        using (var file = File.Create(pfx)) store.Save(file, "pw".ToCharArray(), new SecureRandom());

        GatewaySession.Run(main =>
        {
            string port = main.tlsMgr.Address.Split(':')[1];
            main.DoLogout();
            // Runs the posted disconnect feedback, which loads the login view once more.
            Application.DoEvents();
            var login = (UCLogIn)main.P_Body.Controls[0];
            MeterStatusTests.Find<RadioButton>(login, "RTB_CERT").Checked = true;
            MeterStatusTests.Find<TextBox>(login, "TB_Cert").Text = pfx;
            MeterStatusTests.Find<TextBox>(login, "TB_CertPass").Text = "pw";
            MeterStatusTests.Find<TextBox>(login, "TB_SMGWIp").Text = "127.0.0.1";
            MeterStatusTests.Find<TextBox>(login, "TB_SMGWPort").Text = port;
            MeterStatusTests.Find<Button>(login, "B_Connect").PerformClick();

            Assert.True(GatewaySession.WaitFor(() => main.tlsMgr.Connected && main.P_Body.Controls[0] is UCSystem));
            string[] pems = { main.tlsMgr.tlsServer.Cert, main.tlsMgr.tlsServer.Key };
            Assert.All(pems, pem => Assert.True(File.Exists(pem)));
            main.DoLogout();
            Assert.All(pems, pem => Assert.False(File.Exists(pem)));
        });
        File.Delete(pfx);
    }
}

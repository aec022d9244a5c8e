using System.Windows.Forms;
using ObdeVik;
using Xunit;

public class NetworkViewTests
{
    /// <summary>
    /// The Network view shows the gateway's profile, an invalid IP address disables sending, and
    /// a sent profile is read again from the gateway.
    /// </summary>
    [Fact]
    public void NetworkViewSendsProfileAndReadsItAgain()
    {
        GatewaySession.Run(main =>
        {
            // the System view that follows the login has read both its replies
            Assert.True(GatewaySession.WaitFor(() => main.P_Body.Controls[0].ToString().Contains("han-protocol;")));
            main.MenuLeiste.Items["MenuNetwork"].PerformClick();
            Control view = main.P_Body.Controls[0];
            Assert.IsType<UCNetwork>(view);
            Assert.True(GatewaySession.WaitFor(() => view.ToString().Contains("ip;10.0.0.50\r\n")));

            TextBox ip = (TextBox)view.Controls.Find("ip", true)[0];
            Button send = (Button)view.Controls.Find("B_Send", true)[0];
            Assert.True(send.Enabled);
            ip.Text = "10.0.0.256";
            Assert.False(send.Enabled);
            ip.Text = "10.0.0.51";
            send.PerformClick();

            // the profile read again fills new boxes
            Assert.True(GatewaySession.WaitFor(() => ip.Parent == null && view.ToString().Contains("ip;10.0.0.51\r\n")));
        });
    }
}

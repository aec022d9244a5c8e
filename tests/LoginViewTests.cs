using System.Collections.Generic;
using System.Windows.Forms;
using ObdeVik;
using Xunit;

public class LoginViewTests
{
    /// <summary>
    /// The Tag selects the rule a field is checked by, and the Text is the value checked.
    /// </summary>
    private static TextBox Box(string tag, string text) { return new TextBox { Tag = tag, Text = text }; }

    [Fact]
    public void WrongIpPortOrUserDisablesConnect()
    {
        using (FMain main = new FMain())
        {
            Button connect = new Button();
            var ip = Box("ip", "127.0.0.1");
            var port = Box("port", "5555");
            var user = Box("user", "service");
            var fields = new List<TextBox> { ip, port, user };

            main.EnableButton(connect, fields);
            Assert.True(connect.Enabled);

            // 256 is one past the largest octet, and the failing field also turns red.
            ip.Text = "127.0.0.256";
            main.EnableButton(connect, fields);
            Assert.False(connect.Enabled);
            Assert.Equal(System.Drawing.Color.Red, ip.ForeColor);

            ip.Text = "127.0.0.1";
            // 65536 is one past the largest port number.
            port.Text = "65536";
            main.EnableButton(connect, fields);
            Assert.False(connect.Enabled);

            port.Text = "5555";
            // A space in the user name is rejected.
            user.Text = "ser vice";
            main.EnableButton(connect, fields);
            Assert.False(connect.Enabled);
        }
    }

    [Fact]
    public void EmptyOptionalNetworkFieldsPassButEmptyIpFails()
    {
        using (FMain main = new FMain())
        {
            // Gateway and server may be left empty, but the ip may not.
            Assert.True(main.IsCorrect("gateway", "", ""));
            Assert.True(main.IsCorrect("server1", "", ""));
            Assert.False(main.IsCorrect("ip", "", ""));
            // 86401 is one second more than a day.
            Assert.False(main.IsCorrect("interval", "86401", ""));
            Assert.True(main.IsCorrect("hostname", "EDNT0012345678", ""));
            // The hostname passes with 14 characters and fails with 13.
            Assert.False(main.IsCorrect("hostname", "EDNT001234567", ""));
        }
    }
}

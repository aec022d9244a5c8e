using System.Drawing;
using System.Windows.Forms;

namespace ObdeVik
{
    /// <summary>
    /// About box: the program's name and version.
    /// </summary>
    public class FInfoBox : Form
    {
        public FInfoBox()
        {
            Text = "Info";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 110);

            Label name = new Label { Text = FileIO.APP_NAME_AND_VERISON, Font = new Font(Font, FontStyle.Bold), AutoSize = true, Location = new Point(20, 20) };
            // Setting DialogResult makes a click close this modal dialog with OK. AcceptButton
            // below lets the Enter key press the same button.
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(200, 70) };
            Controls.Add(name);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}

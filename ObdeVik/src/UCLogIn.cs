/*
 * Collects the gateway address and port plus either certificate files or a user and password,
 * saves them to the parent's settings store, and starts a TLS connection through the parent's TLS
 * manager. The constructor builds the controls and runs RTB_CERT_CheckedChanged so that
 * listToCheck exists before Load runs. Load fills the fields from settings, then UpdateLogInType
 * relabels the certificate rows for PEM or PFX. Leave calls OnClose to write the fields back, and
 * the connect button picks the certificate and key paths for the chosen login type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Drawing;
using System.IO;

namespace ObdeVik
{

	public partial class UCLogIn : UserControl
	{
		private FMain parent = null;
		private List<TextBox> listToCheck;
    /// <summary>
    /// Set only by UpdateLogInType. It decides which settings keys TB_Cert and TB_CertPass map to,
    /// both on load and in OnClose.
    /// </summary>
    private bool usePem;
    public string CustomDeviceId => "";
    public bool IsServerMode => false;

		public UCLogIn(FMain _parent)
		{
			InitializeComponent();
      ExtControl.DoubleBufferRecursive(this, true);
      parent = _parent;
      // The designer sets RTB_CERT.Checked before it attaches this handler, so the handler has not
      // run yet. The call sets panel visibility and builds listToCheck; sender and e are not used.
      RTB_CERT_CheckedChanged(null, null);
		}

    public void UpdateLogInType()
    {
      usePem = parent.systemDB.GetBoolSetting(colOptions.usepemlogin);
      if (usePem)
      {
        B_Key.Visible = true;
        L_Cert.Text = "CERT-PEM-FILE:";
        L_CertPass.Text = "KEY-PEM-FILE:";
        TB_Cert.Text = parent.systemDB.GetSetting(colOptions.pemcert);
        // In PEM mode TB_CertPass holds a key file path, not a password, so it is shown as plain
        // text and B_Key can browse for it.
        TB_CertPass.Text = parent.systemDB.GetSetting(colOptions.pemkey);
        TB_CertPass.UseSystemPasswordChar = false;
      }
      else
      {
        B_Key.Visible = false;
        L_Cert.Text = "CERT-PFX-FILE:";
        L_CertPass.Text = "PFX-PASSWORD:";
        TB_Cert.Text = parent.systemDB.GetSetting(colOptions.certpfx);
        // The PFX password is never loaded from or saved to settings, so it has to be typed each
        // time.
        TB_CertPass.Text = "";
        TB_CertPass.UseSystemPasswordChar = true;
      }
    }
		#region UCLogIn
		private void UCLogIn_Load(object sender, EventArgs e)
		{
			Visible = false;
      TB_SMGWIp.Text = parent.systemDB.GetSetting(colOptions.smgwip);
      TB_SMGWPort.Text = parent.systemDB.GetSetting(colOptions.smgwport);
      RTB_DIGEST.Checked = parent.systemDB.GetBoolSetting(colOptions.digest);
      // Setting either radio button fires RTB_CERT's CheckedChanged, because the two are grouped
      // in the same panel. That refreshes panel visibility and listToCheck.
      RTB_CERT.Checked = !RTB_DIGEST.Checked;
      TB_User.Text = parent.systemDB.GetSetting(colOptions.user);
      UpdateLogInType();
      // Runs once after all fields are filled, so the button state reflects the final list.
      parent.EnableButton(B_Connect, listToCheck);
			Visible = true;
		}

    /// <summary>
    /// Saves the address, port, certificate paths for the current mode, login type and user name.
    /// The user password and PFX password are not stored.
    /// </summary>
    public void OnClose()
    {
      parent.systemDB.SetSetting(colOptions.smgwip, TB_SMGWIp.Text);
      parent.systemDB.SetSetting(colOptions.smgwport, TB_SMGWPort.Text);
      if(usePem)
      {
        parent.systemDB.SetSetting(colOptions.pemcert, TB_Cert.Text);
        parent.systemDB.SetSetting(colOptions.pemkey, TB_CertPass.Text);
      }
      else
      {
        parent.systemDB.SetSetting(colOptions.certpfx, TB_Cert.Text);
      }
      // Stored as the lowercase text "true" or "false", which Load reads back through
      // GetBoolSetting.
      parent.systemDB.SetSetting(colOptions.digest, RTB_DIGEST.Checked.ToString().ToLower());
      parent.systemDB.SetSetting(colOptions.user, TB_User.Text);
}

    public override string ToString()
		{
			return "";
		}

		private void B_CertPfx_Click(object sender, EventArgs e)
		{
      if(usePem)
		    FileIO.ChooseFile(TB_Cert, "pem", "Choose Pem File");
      else
        FileIO.ChooseFile(TB_Cert, "pfx", "Choose Pfx File");
    }

    private void B_Key_Click(object sender, EventArgs e)
    {
      FileIO.ChooseFile(TB_CertPass, "pem", "Choose Pem File");
    }

		private void B_Connect_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// The checks run in order: the TLS manager first, then the IP text. Each failure logs
			// a message and skips the connect.
			if (parent.tlsMgr == null || parent.tlsMgr.tlsServer == null)
				parent.LogAndStatus("TLS service not initialized!", MessageBoxIcon.Hand);
			else if (!System.Net.IPAddress.TryParse(TB_SMGWIp.Text, out IPAddress tmpIPAddr))
				parent.LogAndStatus("IpAddress could not be parsed!", MessageBoxIcon.Exclamation);
			else
			{
        string cert, key;
        // Digest login uses FileIO's default store certificate and key and hands the user and
        // password to the TLS manager.
        if(RTB_DIGEST.Checked)
        {
          cert = FileIO.FILEPATH_DEFAULT_STORECERT;
          key = FileIO.FILEPATH_DEFAULT_STOREKEY;
          parent.tlsMgr.User = TB_User.Text;
          parent.tlsMgr.Pass = TB_UserPass.Text;
          parent.IsFirstDigestRequest = true;
        }
        else
        {
          if (usePem)
          {
            cert = TB_Cert.Text;
            key = TB_CertPass.Text;
          }
          else
          {
            // ReadPfx has already shown its own error message, so a failure just returns.
            if (!ReadPfx(TB_Cert.Text, TB_CertPass.Text, out string cert_pem, out string key_pem)) return;
            // Connect takes file paths, so the PFX contents are written to two temporary PEM
            // files, which FMain deletes when the connection is dropped.
            cert = FileIO.WriteTemp(cert_pem, ".pem");
            key = FileIO.WriteTemp(key_pem, ".pem");
          }
          // Clears the credentials so that values left from an earlier digest login aren't sent
          // along with a certificate login.
          parent.tlsMgr.User = "";
          parent.tlsMgr.Pass = "";
          parent.IsFirstDigestRequest = false;
        }
        // The port is passed as raw text and is not parsed here; the text box allows at most five
        // characters.
        var port = TB_SMGWPort.Text;
        // Passes the parsed address's normalized text rather than the raw box text.
        parent.tlsMgr.Connect(cert, key, tmpIPAddr.ToString(), port, IsServerMode);
      }
		}

		private void UCLogIn_SizeChanged(object sender, EventArgs e)
		{
			// Centers P_Login at two-thirds of the body width. Example: with a body of 1264x596, x
			// = 210 + 632 - 167 = 675 and y = 298 - 123 = 175. PB1 then sits just left of it at
			// 675 - 660 = 15.
			P_Login.Location = new Point(((P_Body.Size.Width / 6) + (P_Body.Size.Width / 2) - (P_Login.Width / 2)), ((P_Body.Size.Height / 2) - (P_Login.Height / 2)));
			PB1.Location = new Point(((P_Body.Size.Width / 6) + (P_Body.Size.Width / 2) - (P_Login.Width / 2) - (PB1.Size.Width)), 0);			
		}

		private void UCLogIn_Leave(object sender, EventArgs e)
		{
			OnClose();
		}


		private void TB_SMGWIp_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Connect, listToCheck);
		}

		private void TB_SMGWPort_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Connect, listToCheck);
		}


		private void TB_CertPfx_TextChanged(object sender, EventArgs e)
		{
			parent.EnableButton(B_Connect, listToCheck);
		}

		private void TB_Pass_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) B_Connect_Click(null, null);
		}

    private void TB_UserPass_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return) B_Connect_Click(null, null);
    }

    private void TB_User_TextChanged(object sender, EventArgs e)
    {
      parent.EnableButton(B_Connect, listToCheck);
    }

    #endregion

    /// <summary>
    /// Rebuilds listToCheck on each call: the IP box, the port box, and TB_Cert or TB_User, chosen
    /// through P_Cert.Visible. The password boxes are never in the list.
    /// </summary>
    private void RTB_CERT_CheckedChanged(object sender, EventArgs e)
    {
      P_Cert.Visible = !RTB_DIGEST.Checked;
      P_CertPass.Visible =  !RTB_DIGEST.Checked;
      P_UserPass.Visible = RTB_DIGEST.Checked;
      P_User.Visible = RTB_DIGEST.Checked;
      listToCheck = new List<TextBox>();
      listToCheck.Add(TB_SMGWIp);
      listToCheck.Add(TB_SMGWPort);
      listToCheck.Add(P_Cert.Visible ? TB_Cert : TB_User);
      parent.EnableButton(B_Connect, listToCheck);
    }

    /// <summary>
    /// Reads the PKCS#12 file with BouncyCastle and works only when it holds exactly one entry. It
    /// returns that entry's certificate and private key as PEM text. Any other count falls through
    /// to return false without a message.
    /// </summary>
    public static bool ReadPfx(string path, string passwd, out string cert_pem, out string key_pem)
    {
      try
      {
        Org.BouncyCastle.Pkcs.Pkcs12Store pkcs12 = new Org.BouncyCastle.Pkcs.Pkcs12Store(File.OpenRead(path), passwd.ToCharArray());
        if (pkcs12.Count == 1)
        {
          var enumerator = pkcs12.Aliases.GetEnumerator();
          enumerator.MoveNext();
          string alias = enumerator.Current as string;
          Org.BouncyCastle.Pkcs.X509CertificateEntry cert2 = pkcs12.GetCertificate(alias);
          Org.BouncyCastle.Pkcs.AsymmetricKeyEntry keyEntry = pkcs12.GetKey(alias);

          var sw = new StringWriter();
          var pw = new Org.BouncyCastle.OpenSsl.PemWriter(sw);
          pw.WriteObject(cert2.Certificate);
          cert_pem = sw.ToString();

          var osw = new StringWriter();
          var opw = new Org.BouncyCastle.OpenSsl.PemWriter(osw);
          opw.WriteObject(keyEntry.Key);
          key_pem = osw.ToString();
          return true;
        }
      }
      catch (FileNotFoundException)
      {
        MessageBox.Show("File not found: " + path, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch (Exception x)
      {
        // Splits the errors by matching the exception text. Any message without "wrong password"
        // is reported as a bad file.
        if (x.Message.Contains("wrong password"))
        {
          MessageBox.Show("Wrong password or corrupted certificate file!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        else
        {
          MessageBox.Show("Bad certificate file!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
      }
      // Both out values must be assigned on every failure path, so they are set to empty strings.
      key_pem = cert_pem = "";
      return false;
    }
  }
}

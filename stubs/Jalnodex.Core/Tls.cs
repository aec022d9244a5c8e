// Replacement for the outside base class Jalnodex.Core.Tls (base of FMain.TlsMgr), which can't be
// had here; written from its callers in ObdeVik. A TLS client (SslStream) that sends one
// HTTP/1.1 request at a time to the gateway at Address, answers an HTTP digest challenge with
// User/Pass, and hands every outcome to the owner's UI thread. With User set it logs in by digest
// and presents no client certificate; otherwise the PEM files tlsServer.Cert/Key are the client
// certificate. Server mode (IsServerMode) is not supported.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;

namespace Jalnodex.Core
{
  public class Tls
  {
    public class TlsServer
    {
      /// <summary>PEM file paths of the client certificate and its key.</summary>
      public string Cert = "";
      public string Key = "";
      /// <summary>Server mode is not supported, so no server runs that could be stopped.</summary>
      public void StopServer() { }
    }

    public string Namespace = "";
    public string EnvelopeIn = "";
    public string EnvelopeOut = "";
    public string EnvelopeServerIn = "";
    public string EnvelopeServerOut = "";
    /// <summary>False: connection errors are also shown in a message box of their own.</summary>
    public bool SuppressAllErrorMessage;
    /// <summary>"ip:port"</summary>
    public string Address = "";
    public bool IsServerMode;
    /// <summary>Milliseconds to wait for a connection or a reply.</summary>
    public int Timeout = 60000;
    public string User = "";
    public string Pass = "";
    public TlsServer tlsServer = new TlsServer();

    public bool Connected { get; private set; }
    public bool IsTimeout { get; private set; }
    public string InCode { get; private set; } = "";
    public string InContent { get; private set; } = "";

    private readonly Control owner;
    private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 1000 };
    private readonly List<string> log = new List<string>();
    private readonly object ioLock = new object();
    private volatile SslStream stream;
    // Number of the connect or request the UI waits for, 0 when none; older ones are dropped.
    private volatile int pending;
    private int lastId;
    private int seconds;

    public Tls(Control owner)
    {
      this.owner = owner;
      timer.Tick += Tick;
    }

    public virtual void OnConnectionFeedback(string info) { }
    public virtual void OnResponse() { }
    public virtual void OnUpdateTimeout(bool running, int start) { }

    public void DoConnect()
    {
      CloseStream();
      Connected = false;
      int id = Begin();
      bool withCert = string.IsNullOrEmpty(User);
      string address = Address, cert = tlsServer.Cert, key = tlsServer.Key;
      AddLog("connecting to " + address + (withCert ? " with client certificate " + cert : " as user " + User));
      Run(() =>
      {
        SslStream s = null;
        string error = "";
        try { s = Open(address, withCert, cert, key); }
        catch (Exception ex) { error = ex.GetBaseException().Message; }
        Post(() =>
        {
          if (id != pending) { if (s != null) s.Close(); return; }
          Stop();
          if (s != null)
          {
            stream = s;
            Connected = true;
            OnConnectionFeedback("Connected to " + address + ".");
          }
          else
          {
            // Reported as a timeout, so that FMain shows why the login view comes back.
            IsTimeout = true;
            Fail("Connection to " + address + " failed: " + error);
          }
        });
      });
    }

    public void DoDisconnect()
    {
      bool was = Connected;
      Stop();
      CloseStream();
      Connected = false;
      IsTimeout = false;
      if (was)
      {
        AddLog("disconnected");
        Post(() => OnConnectionFeedback("Disconnected from " + Address + "."));
      }
    }

    /// <summary>request: "GET /smgw/hgp/...?method=..."; content: XML for inside the envelope, or
    /// "FILE:path". customDeviceId is always "" from the callers (UCLogIn.CustomDeviceId) and unused.</summary>
    public void DoSendRequest(string request, string content, string customDeviceId)
    {
      int id = Begin();
      string[] parts = request.Split(new[] { ' ' }, 2);
      string method = parts[0], uri = parts.Length > 1 ? parts[1] : "/";
      string address = Address, user = User, pass = Pass;
      bool isFile = content.StartsWith("FILE:");
      AddLog("> " + request);
      Run(() =>
      {
        byte[] body;
        try
        {
          body = isFile ? File.ReadAllBytes(content.Substring(5))
                        : Encoding.UTF8.GetBytes("<" + EnvelopeIn + " xmlns=\"" + Namespace + "\">" + content + "</" + EnvelopeIn + ">");
        }
        catch (Exception ex)
        {
          Post(() => Answer(id, "", "cannot read " + content.Substring(5) + ": " + ex.Message));
          return;
        }
        try
        {
          string[] reply = Exchange(id, address, method, uri, body, isFile ? "application/octet-stream" : "text/xml", user, pass);
          Post(() => Answer(id, reply[0], reply[1]));
        }
        catch (Exception ex)
        {
          string error = ex.GetBaseException().Message;
          Post(() =>
          {
            if (id != pending) return;
            Stop();
            CloseStream();
            Connected = false;
            IsTimeout = true;
            Fail("Connection to " + address + " lost: " + error);
          });
        }
      });
    }

    /// <summary>Abort button: gives up the request (or connect) that is waiting, like a timeout.</summary>
    public void StopTLSTimer()
    {
      if (pending == 0) return;
      Stop();
      CloseStream();
      IsTimeout = true;
      OnConnectionFeedback("Aborted, no reply was taken.");
    }

    /// <summary>Keeps the text in the connection log; shows a box unless it is only information.
    /// A question (text with '?') gets OK/Cancel.</summary>
    public DialogResult Log(string text, MessageBoxIcon icon)
    {
      AddLog(text);
      if (icon == MessageBoxIcon.Information || icon == MessageBoxIcon.None) return DialogResult.OK;
      return MessageBox.Show(owner, text, "Connection", text.Contains("?") ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK, icon);
    }

    public void ShowLog()
    {
      using (var form = new Form { Text = "Connection log", Width = 700, Height = 400, StartPosition = FormStartPosition.CenterParent })
      {
        var list = new ListBox { Dock = DockStyle.Fill, HorizontalScrollbar = true, IntegralHeight = false };
        lock (log) list.Items.AddRange(log.ToArray());
        var close = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
        form.Controls.Add(list);
        form.Controls.Add(close);
        form.CancelButton = close;
        form.ShowDialog(owner);
      }
    }

    //------------------------------------------------------------------------------------------------

    private int Begin()
    {
      pending = ++lastId;
      IsTimeout = false;
      seconds = 0;
      timer.Start();
      OnUpdateTimeout(true, Timeout / 1000);
      return pending;
    }

    private void Stop()
    {
      pending = 0;
      if (!timer.Enabled) return;
      timer.Stop();
      OnUpdateTimeout(false, 0);
    }

    private void Tick(object sender, EventArgs e)
    {
      if (++seconds * 1000 < Timeout)
      {
        OnUpdateTimeout(true, 0);
        return;
      }
      Stop();
      // The waiting request keeps the connection busy: it is closed, the next request opens a new one.
      CloseStream();
      IsTimeout = true;
      Fail("No reply from " + Address + " within " + Timeout / 1000 + " s.");
    }

    private void Answer(int id, string code, string content)
    {
      if (id != pending) return;
      Stop();
      InCode = code;
      InContent = content;
      AddLog("< " + code);
      OnResponse();
    }

    private void Fail(string info)
    {
      if (!SuppressAllErrorMessage) MessageBox.Show(owner, info, "Connection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      OnConnectionFeedback(info);
    }

    private void CloseStream()
    {
      SslStream s = stream;
      stream = null;
      if (s != null) s.Close();
    }

    private void AddLog(string text)
    {
      lock (log) log.Add(DateTime.Now.ToString("HH:mm:ss ") + text.Replace("\n", " "));
    }

    private void Run(ThreadStart work)
    {
      new Thread(work) { IsBackground = true }.Start();
    }

    private void Post(Action action)
    {
      if (owner.IsDisposed || !owner.IsHandleCreated) return;
      try { owner.BeginInvoke((MethodInvoker)(() => { if (!owner.IsDisposed) action(); })); }
      catch (InvalidOperationException) { }
    }

    //------------------------------------------------------------------------------------------------
    // background thread

    /// <summary>Sends one request and returns {status code, body}. A kept connection that the
    /// gateway closed meanwhile is replaced once by a new one.</summary>
    private string[] Exchange(int id, string address, string method, string uri, byte[] body, string type, string user, string pass)
    {
      lock (ioLock)
      {
        for (int attempt = 0; ; attempt++)
        {
          SslStream s = stream;
          bool fresh = s == null;
          if (fresh) stream = s = Open(address, string.IsNullOrEmpty(user), tlsServer.Cert, tlsServer.Key);
          try
          {
            string[] reply = Send(s, address, method, uri, body, type, null);
            if (reply[0] == "401" && !string.IsNullOrEmpty(user) && reply[2] != null)
              reply = Send(s, address, method, uri, body, type, Digest(reply[2], user, pass, method, uri));
            if (reply[3] != null && reply[3].ToLower() == "close" && stream == s) CloseStream();
            return reply;
          }
          catch (Exception)
          {
            if (stream == s) CloseStream();
            if (fresh || attempt > 0 || id != pending) throw;
          }
        }
      }
    }

    private static SslStream Open(string address, bool withCert, string certPath, string keyPath)
    {
      var certs = new X509CertificateCollection();
      if (withCert) certs.Add(LoadCertificate(certPath, keyPath));
      int colon = address.LastIndexOf(':');
      string host = address.Substring(0, colon);
      var tcp = new TcpClient(host, int.Parse(address.Substring(colon + 1)));
      // The gateway's certificate is taken as it is (a device with a self-signed certificate).
      var ssl = new SslStream(tcp.GetStream(), false, (sender, c, chain, errors) => true);
      try
      {
        ssl.AuthenticateAsClient(host, certs, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, false);
        return ssl;
      }
      catch
      {
        ssl.Close();
        throw;
      }
    }

    /// <summary>PEM certificate and private key joined into one certificate with key (via PKCS#12,
    /// which Mono and .NET both load).</summary>
    private static X509Certificate2 LoadCertificate(string certPath, string keyPath)
    {
      Org.BouncyCastle.X509.X509Certificate cert;
      object key;
      using (var r = File.OpenText(certPath)) cert = new PemReader(r).ReadObject() as Org.BouncyCastle.X509.X509Certificate;
      using (var r = File.OpenText(keyPath)) key = new PemReader(r).ReadObject();
      if (key is AsymmetricCipherKeyPair) key = ((AsymmetricCipherKeyPair)key).Private;
      if (cert == null) throw new InvalidDataException("no PEM certificate in " + certPath);
      if (!(key is AsymmetricKeyParameter)) throw new InvalidDataException("no PEM private key in " + keyPath);

      var store = new Pkcs12StoreBuilder().Build();
      store.SetKeyEntry("client", new AsymmetricKeyEntry((AsymmetricKeyParameter)key), new[] { new X509CertificateEntry(cert) });
      using (var ms = new MemoryStream())
      {
        store.Save(ms, "client".ToCharArray(), new SecureRandom());
        return new X509Certificate2(ms.ToArray(), "client", X509KeyStorageFlags.Exportable);
      }
    }

    /// <summary>Returns {status code, body, WWW-Authenticate, Connection}.</summary>
    private static string[] Send(Stream s, string address, string method, string uri, byte[] body, string type, string authorization)
    {
      var head = new StringBuilder();
      head.Append(method).Append(' ').Append(uri).Append(" HTTP/1.1\r\n");
      head.Append("Host: ").Append(address).Append("\r\n");
      if (authorization != null) head.Append("Authorization: ").Append(authorization).Append("\r\n");
      head.Append("Content-Type: ").Append(type).Append("\r\nContent-Length: ").Append(body.Length).Append("\r\n\r\n");
      byte[] h = Encoding.ASCII.GetBytes(head.ToString());
      s.Write(h, 0, h.Length);
      s.Write(body, 0, body.Length);
      s.Flush();

      string status = ReadLine(s);
      if (status == null) throw new IOException("connection closed by the gateway");
      string[] parts = status.Split(' ');
      var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
      string line;
      while (!string.IsNullOrEmpty(line = ReadLine(s)))
      {
        int colon = line.IndexOf(':');
        if (colon > 0) headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
      }
      string length, challenge, connection;
      var content = new MemoryStream();
      if (headers.TryGetValue("Content-Length", out length))
      {
        byte[] buffer = new byte[int.Parse(length)];
        for (int done = 0, n; done < buffer.Length; done += n)
          if ((n = s.Read(buffer, done, buffer.Length - done)) <= 0) throw new IOException("reply cut off");
        content.Write(buffer, 0, buffer.Length);
      }
      else
        s.CopyTo(content);
      headers.TryGetValue("WWW-Authenticate", out challenge);
      headers.TryGetValue("Connection", out connection);
      return new[] { parts.Length > 1 ? parts[1] : "", Encoding.UTF8.GetString(content.ToArray()), challenge, connection };
    }

    private static string ReadLine(Stream s)
    {
      var bytes = new List<byte>();
      int c;
      while ((c = s.ReadByte()) >= 0 && c != '\n')
        if (c != '\r') bytes.Add((byte)c);
      if (c < 0 && bytes.Count == 0) return null;
      return Encoding.ASCII.GetString(bytes.ToArray());
    }

    /// <summary>Authorization header answering a "Digest realm=.., nonce=.., qop=auth" challenge (MD5).</summary>
    private static string Digest(string challenge, string user, string pass, string method, string uri)
    {
      var p = new Dictionary<string, string>();
      foreach (Match m in Regex.Matches(challenge, "(\\w+)=(?:\"([^\"]*)\"|([^,\\s]*))"))
        p[m.Groups[1].Value.ToLower()] = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
      string realm, nonce, qop, opaque;
      p.TryGetValue("realm", out realm);
      p.TryGetValue("nonce", out nonce);
      p.TryGetValue("qop", out qop);
      string ha1 = Md5(user + ":" + realm + ":" + pass), ha2 = Md5(method + ":" + uri);
      string cnonce = Guid.NewGuid().ToString("N"), nc = "00000001";
      bool auth = qop != null && Array.IndexOf(qop.Split(','), "auth") >= 0;
      string response = auth ? Md5(ha1 + ":" + nonce + ":" + nc + ":" + cnonce + ":auth:" + ha2) : Md5(ha1 + ":" + nonce + ":" + ha2);
      string header = "Digest username=\"" + user + "\", realm=\"" + realm + "\", nonce=\"" + nonce + "\", uri=\"" + uri
                      + "\", algorithm=MD5, response=\"" + response + "\"";
      if (auth) header += ", qop=auth, nc=" + nc + ", cnonce=\"" + cnonce + "\"";
      if (p.TryGetValue("opaque", out opaque)) header += ", opaque=\"" + opaque + "\"";
      return header;
    }

    private static string Md5(string s)
    {
      var sb = new StringBuilder();
      using (var md5 = MD5.Create())
        foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(s))) sb.Append(b.ToString("x2"));
      return sb.ToString();
    }
  }
}

// Stand-in gateway, part 1: TLS listener on 127.0.0.1 with a self-signed certificate made at start,
// HTTP/1.1 keep-alive connections and HTTP digest authentication (MD5, qop=auth). A client that
// presents a certificate and sends no Authorization header is taken as a certificate login.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Gateway
{
  public class Server
  {
    private const string Realm = "smgw-han";
    private readonly Device device;
    private readonly X509Certificate2 certificate;
    private readonly HashSet<string> nonces = new HashSet<string>();
    private readonly List<TcpClient> clients = new List<TcpClient>();
    private TcpListener listener;

    public Server(string dataPath)
    {
      device = new Device(dataPath);
      certificate = CreateSelfSigned("CN=smgw stand-in");
    }

    /// <summary>Starts listening; port 0 takes a free port. Returns the port.</summary>
    public int Start(int port)
    {
      listener = new TcpListener(IPAddress.Loopback, port);
      listener.Start();
      new Thread(AcceptLoop) { IsBackground = true }.Start();
      return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    /// <summary>Stops listening and drops every open connection, as a device switched off.</summary>
    public void Stop()
    {
      listener.Stop();
      lock (clients) foreach (var c in clients) c.Close();
    }

    private void AcceptLoop()
    {
      while (true)
      {
        TcpClient client;
        try { client = listener.AcceptTcpClient(); }
        catch (Exception) { return; }
        lock (clients) clients.Add(client);
        new Thread(() => Serve(client)) { IsBackground = true }.Start();
      }
    }

    private void Serve(TcpClient client)
    {
      try
      {
        using (var ssl = new SslStream(client.GetStream(), false, (s, c, ch, e) => true))
        {
          ssl.AuthenticateAsServer(certificate, true, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, false);
          bool clientCert = ssl.RemoteCertificate != null;
          Console.WriteLine("connection " + client.Client.RemoteEndPoint + (clientCert ? " with client certificate " + ssl.RemoteCertificate.Subject : " without client certificate"));
          while (true)
          {
            string line = ReadLine(ssl);
            if (string.IsNullOrEmpty(line)) break;
            string[] parts = line.Split(' ');
            var headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string h;
            while (!string.IsNullOrEmpty(h = ReadLine(ssl)))
            {
              int colon = h.IndexOf(':');
              if (colon > 0) headers[h.Substring(0, colon).Trim()] = h.Substring(colon + 1).Trim();
            }
            string length;
            byte[] body = ReadBody(ssl, headers.TryGetValue("Content-Length", out length) ? int.Parse(length) : 0);
            string method = parts[0], target = parts.Length > 1 ? parts[1] : "/";

            Reply reply;
            string auth;
            bool hasAuth = headers.TryGetValue("Authorization", out auth);
            if (hasAuth ? CheckDigest(auth, method) : clientCert)
              reply = device.Answer(method, target, body);
            else
              reply = Device.Error(401, hasAuth ? "wrong user name or password" : "authentication required");
            Console.WriteLine(method + " " + target + " -> " + reply.Code);
            Write(ssl, reply, reply.Code == 401 ? NewChallenge() : null);
            if (reply.Close) break;
          }
        }
      }
      catch (Exception ex)
      {
        Console.WriteLine("connection ended: " + ex.Message);
      }
      finally
      {
        client.Close();
        lock (clients) clients.Remove(client);
      }
    }

    private string NewChallenge()
    {
      string nonce = Guid.NewGuid().ToString("N");
      lock (nonces) nonces.Add(nonce);
      return "Digest realm=\"" + Realm + "\", qop=\"auth\", algorithm=MD5, nonce=\"" + nonce + "\"";
    }

    private bool CheckDigest(string header, string method)
    {
      if (!header.StartsWith("Digest ", StringComparison.OrdinalIgnoreCase)) return false;
      var p = new Dictionary<string, string>();
      foreach (Match m in Regex.Matches(header.Substring(7), "(\\w+)=(?:\"([^\"]*)\"|([^,\\s]*))"))
        p[m.Groups[1].Value.ToLower()] = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
      string user, nonce, uri, response, nc, cnonce;
      if (!p.TryGetValue("username", out user) || !p.TryGetValue("nonce", out nonce) || !p.TryGetValue("uri", out uri)
          || !p.TryGetValue("response", out response) || !p.TryGetValue("nc", out nc) || !p.TryGetValue("cnonce", out cnonce))
        return false;
      lock (nonces) if (!nonces.Contains(nonce)) return false;
      string ha1 = Md5(user + ":" + Realm + ":" + device.Password);
      string ha2 = Md5(method + ":" + uri);
      return user == device.User && response == Md5(ha1 + ":" + nonce + ":" + nc + ":" + cnonce + ":auth:" + ha2);
    }

    private static string Md5(string s)
    {
      using (var md5 = MD5.Create())
        return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));
    }

    private static void Write(Stream s, Reply reply, string challenge)
    {
      byte[] body = Encoding.UTF8.GetBytes(reply.Body);
      var head = new StringBuilder();
      head.Append("HTTP/1.1 ").Append(reply.Code).Append(' ').Append(Reason(reply.Code)).Append("\r\n");
      if (challenge != null) head.Append("WWW-Authenticate: ").Append(challenge).Append("\r\n");
      if (reply.Close) head.Append("Connection: close\r\n");
      head.Append("Content-Type: text/xml; charset=utf-8\r\nContent-Length: ").Append(body.Length).Append("\r\n\r\n");
      byte[] h = Encoding.ASCII.GetBytes(head.ToString());
      s.Write(h, 0, h.Length);
      s.Write(body, 0, body.Length);
      s.Flush();
    }

    private static string Reason(int code)
    {
      switch (code)
      {
        case 200: return "OK";
        case 202: return "Accepted";
        case 400: return "Bad Request";
        case 401: return "Unauthorized";
        case 404: return "Not Found";
        case 405: return "Method Not Allowed";
        default: return "Status";
      }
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

    private static byte[] ReadBody(Stream s, int length)
    {
      byte[] body = new byte[length];
      for (int done = 0, n; done < length; done += n)
        if ((n = s.Read(body, done, length - done)) <= 0) throw new IOException("connection closed inside a request body");
      return body;
    }

    private static X509Certificate2 CreateSelfSigned(string subject)
    {
      var random = new SecureRandom();
      var keyGen = new RsaKeyPairGenerator();
      keyGen.Init(new KeyGenerationParameters(random, 2048));
      AsymmetricCipherKeyPair keys = keyGen.GenerateKeyPair();

      var gen = new X509V3CertificateGenerator();
      gen.SetSerialNumber(BigInteger.ValueOf(DateTime.UtcNow.Ticks));
      gen.SetIssuerDN(new X509Name(subject));
      gen.SetSubjectDN(new X509Name(subject));
      gen.SetNotBefore(DateTime.UtcNow.AddDays(-1));
      gen.SetNotAfter(DateTime.UtcNow.AddYears(1));
      gen.SetPublicKey(keys.Public);
      Org.BouncyCastle.X509.X509Certificate cert = gen.Generate(new Asn1SignatureFactory("SHA256WITHRSA", keys.Private, random));

      // SslStream needs the certificate with its private key: hand both over as PKCS#12.
      var store = new Pkcs12StoreBuilder().Build();
      store.SetKeyEntry("gateway", new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(cert) });
      using (var ms = new MemoryStream())
      {
        store.Save(ms, "gateway".ToCharArray(), random);
        return new X509Certificate2(ms.ToArray(), "gateway", X509KeyStorageFlags.Exportable);
      }
    }
  }
}

// Stand-in gateway, part 2: the device. Answers each HAN request of ObdeVik from the data file
// (layout: sample.xml) and keeps a POSTed network profile in memory for later GETs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;

namespace Gateway
{
  public class Reply
  {
    public int Code;
    public string Body;
    /// <summary>The device closes the connection after this reply (reboot).</summary>
    public bool Close;
  }

  public class Device
  {
    private const string Ns = "urn:schema-smgw:hgp-3-0";
    private readonly XmlDocument data = new XmlDocument();
    private XmlElement Root => data.DocumentElement;

    public string User => Root.GetAttribute("user");
    public string Password => Root.GetAttribute("password");

    public Device(string path)
    {
      data.Load(path);
    }

    /// <summary>method: GET/POST; target: "/smgw/hgp/&lt;area&gt;[/&lt;subject&gt;]?key=value&amp;...".</summary>
    public Reply Answer(string method, string target, byte[] body)
    {
      int q = target.IndexOf('?');
      string path = q < 0 ? target : target.Substring(0, q);
      var query = new Dictionary<string, string>();
      if (q >= 0)
        foreach (string pair in target.Substring(q + 1).Split('&'))
        {
          int eq = pair.IndexOf('=');
          if (pair.Length > 0) query[Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq))] = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1));
        }
      if (!path.StartsWith("/smgw/hgp/")) return Error(404, "unknown path " + path);
      string[] seg = path.Substring("/smgw/hgp/".Length).Split(new[] { '/' }, 2);
      string subject = seg.Length > 1 ? seg[1] : "";
      string m = Get(query, "method");

      lock (data)
      {
        switch (seg[0])
        {
          case "log": return Log(method, m, subject, query);
          case "lmn": return Lmn(method, m, subject, query);
          case "evp": return Evp(method, m, subject, query);
          case "network": return Network(method, body);
          case "system": return SystemRequest(method, m, query, body);
          default: return Error(404, "unknown path " + path);
        }
      }
    }

    private Reply Log(string http, string m, string domain, Dictionary<string, string> q)
    {
      if (http != "GET" || m != "read") return Error(400, "log supports GET with method=read");
      XmlElement log = Child(Root, "log", "domain", domain);
      if (log == null) return Error(404, "no log domain " + domain);
      return Select(Children(log, "audit-record"), q, "audittime");
    }

    private Reply Lmn(string http, string m, string lmnId, Dictionary<string, string> q)
    {
      if (http != "GET") return Error(405, "lmn supports GET only");
      if (lmnId == "" && m == "list")
      {
        XmlElement lmn = Child(Root, "lmn", "interface", Get(q, "interface"));
        if (lmn == null) return Error(404, "no interface " + Get(q, "interface"));
        // The list names the meters; their values come with method=current.
        var copy = (XmlElement)lmn.CloneNode(true);
        foreach (XmlElement sensor in Children(copy, "lmn-sensor"))
          foreach (XmlElement entry in Children(sensor, "measurement-entry").ToList()) sensor.RemoveChild(entry);
        return Ok(new[] { copy });
      }
      if (lmnId != "" && m == "current")
      {
        XmlElement sensor = Children(Root, "lmn").SelectMany(l => Children(l, "lmn-sensor")).FirstOrDefault(s => Text(s, "lmn-id") == lmnId);
        if (sensor == null) return Error(404, "no meter " + lmnId);
        return Ok(Children(sensor, "measurement-entry"));
      }
      return Error(400, "lmn supports method=list with interface, or /lmn/<lmn-id>?method=current");
    }

    private Reply Evp(string http, string m, string evpId, Dictionary<string, string> q)
    {
      if (http != "GET" || m != "query") return Error(400, "evp supports GET with method=query");
      XmlElement evp = Child(Root, "evp", "id", evpId);
      if (evp == null) return Error(404, "no evp " + evpId);
      XmlElement list = Child(evp, "list", "name", Get(q, "list"));
      if (list == null) return Error(404, "no list " + Get(q, "list") + " in evp " + evpId);
      return Select(Children(list, "measurement-record"), q, "recording-time");
    }

    private Reply Network(string http, byte[] body)
    {
      XmlElement network = (XmlElement)Root.SelectSingleNode("network");
      if (http == "GET") return Ok(Children(network, "*"));
      if (http != "POST") return Error(405, "network supports GET and POST");

      var posted = new XmlDocument();
      try { posted.LoadXml(Encoding.UTF8.GetString(body)); }
      catch (XmlException ex) { return Error(400, "request body is no XML: " + ex.Message); }
      List<XmlElement> profiles = Children(posted.DocumentElement, "network-profile").ToList();
      if (profiles.Count == 0) return Error(400, "no network-profile in the request");
      // As a device would, it refuses a port it cannot use.
      foreach (XmlElement port in posted.GetElementsByTagName("port"))
        if (!int.TryParse(port.InnerText, out int p) || p < 1 || p > 65535) return Error(400, "port out of range: " + port.InnerText);
      network.RemoveAll();
      // Stored without the request's namespace, as the profiles of the data file.
      foreach (XmlElement p in profiles)
      {
        XmlElement copy = data.CreateElement(p.LocalName);
        foreach (XmlElement field in Children(p, "*")) copy.AppendChild(data.CreateElement(field.LocalName)).InnerText = field.InnerText;
        network.AppendChild(copy);
      }
      return Ok(Children(network, "*"));
    }

    private Reply SystemRequest(string http, string m, Dictionary<string, string> q, byte[] body)
    {
      XmlNode system = Root.SelectSingleNode("system");
      if (http == "GET" && m == "update") return Ok(Children(system, "system-core"));
      if (http == "GET" && m == "status" && q.ContainsKey("scope"))
      {
        var result = (XmlElement)system.SelectSingleNode("selftest").CloneNode(true);
        result.SetAttribute("scope", q["scope"]);
        return Ok(new[] { result });
      }
      if (http == "GET" && m == "status") return Ok(Children(system, "system-status"));
      if (http == "GET" && m == "reboot")
        return new Reply { Code = 200, Body = Envelope("<reboot><result>accepted</result></reboot>"), Close = true };
      if (http == "POST" && m == "update")
      {
        string file = Get(q, "filename");
        if (file == "") return Error(400, "filename missing");
        if (body.Length == 0) return Error(400, "firmware file is empty");
        return new Reply
        {
          Code = 202,
          Body = Envelope("<firmware-update><filename>" + Escape(file) + "</filename><size>" + body.Length
                          + "</size><reboot>" + Escape(Get(q, "reboot")) + "</reboot><result>accepted</result></firmware-update>")
        };
      }
      return Error(400, "system supports GET method=update|status|reboot and POST method=update");
    }

    /// <summary>Newest first; applies id (id attribute &lt;= id), from, to (times in timeField) and count.</summary>
    private static Reply Select(IEnumerable<XmlElement> records, Dictionary<string, string> q, string timeField)
    {
      var list = records.OrderByDescending(r => Time(Text(r, timeField))).ToList();
      long id;
      int count;
      if (q.ContainsKey("id"))
      {
        if (!long.TryParse(q["id"], out id)) return Error(400, "id is no number: " + q["id"]);
        list = list.Where(r => long.TryParse(r.GetAttribute("id"), out long rid) && rid <= id).ToList();
      }
      foreach (string bound in new[] { "from", "to" })
      {
        if (!q.ContainsKey(bound)) continue;
        DateTime? t = Time(q[bound]);
        if (t == null) return Error(400, bound + " is no date: " + q[bound]);
        list = list.Where(r => bound == "from" ? Time(Text(r, timeField)) >= t : Time(Text(r, timeField)) <= t).ToList();
      }
      if (q.ContainsKey("count"))
      {
        if (!int.TryParse(q["count"], out count) || count < 0) return Error(400, "count is no number: " + q["count"]);
        list = list.Take(count).ToList();
      }
      return Ok(list);
    }

    private static DateTime? Time(string iso)
    {
      DateTime t;
      if (DateTime.TryParse(iso, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out t)) return t;
      return null;
    }

    private static IEnumerable<XmlElement> Children(XmlNode parent, string name)
    {
      return parent.ChildNodes.OfType<XmlElement>().Where(e => name == "*" || e.LocalName == name);
    }

    private static XmlElement Child(XmlNode parent, string name, string attribute, string value)
    {
      return Children(parent, name).FirstOrDefault(e => e.GetAttribute(attribute) == value);
    }

    private static string Text(XmlElement e, string child)
    {
      XmlElement c = Children(e, child).FirstOrDefault();
      return c == null ? "" : c.InnerText;
    }

    private static string Get(Dictionary<string, string> q, string key)
    {
      string v;
      return q.TryGetValue(key, out v) ? v : "";
    }

    private static string Escape(string text)
    {
      return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
    }

    private static string Envelope(string inner)
    {
      return "<envelope-service-out xmlns=\"" + Ns + "\">" + inner + "</envelope-service-out>";
    }

    private static Reply Ok(IEnumerable<XmlElement> nodes)
    {
      return new Reply { Code = 200, Body = Envelope(string.Concat(nodes.Select(n => n.OuterXml))) };
    }

    public static Reply Error(int code, string text)
    {
      return new Reply { Code = code, Body = Envelope("<error><description>" + Escape(text) + "</description></error>") };
    }
  }
}

using System.Collections.Generic;
using System.Xml;

namespace ObdeVik
{
    public static class XmlIO
    {
        /// <summary>
        /// Every element named node (namespace ignored) becomes one entry: its child elements by
        /// name, in document order. A child that has children itself gives "name|value;name|value",
        /// a child name met twice in one node gets both values joined by ';'. The key is the node's
        /// id attribute when it has a number there, else its position. Text that is no XML gives an
        /// empty list.
        /// </summary>
        public static Dictionary<int, Dictionary<string, string>> GetXmlNodeListByName(string xml, string node)
        {
            var result = new Dictionary<int, Dictionary<string, string>>();
            XmlDocument doc = new XmlDocument();
            try { doc.LoadXml(xml); }
            catch (XmlException) { return result; }

            int position = 0;
            foreach (XmlElement element in doc.SelectNodes("//*[local-name()='" + node + "']"))
            {
                var fields = new Dictionary<string, string>();
                foreach (XmlNode child in element.ChildNodes)
                {
                    if (!(child is XmlElement)) continue;
                    string value = child.InnerText;
                    if (child.SelectSingleNode("*") != null)
                    {
                        var pairs = new List<string>();
                        foreach (XmlNode sub in child.SelectNodes("*")) pairs.Add(sub.LocalName + "|" + sub.InnerText);
                        value = string.Join(";", pairs);
                    }
                    fields[child.LocalName] = fields.ContainsKey(child.LocalName) ? fields[child.LocalName] + ";" + value : value;
                }
                int key;
                if (!int.TryParse(element.GetAttribute("id"), out key) || result.ContainsKey(key)) key = position;
                result[key] = fields;
                position++;
            }
            return result;
        }

        /// <summary>
        /// Reads the OBIS map file: each obis element maps its id attribute to its long or short
        /// name.
        /// </summary>
        public static Dictionary<string, string> GetObisMap(string path, bool longFormat)
        {
            var result = new Dictionary<string, string>();
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            foreach (XmlElement obis in doc.SelectNodes("//obis"))
                result[obis.GetAttribute("id")] = obis.GetAttribute(longFormat ? "long" : "short");
            return result;
        }
    }
}

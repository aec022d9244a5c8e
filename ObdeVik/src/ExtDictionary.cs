using System.Collections.Generic;

namespace ObdeVik
{
    public static class ExtDictionary
    {
        /// <summary>
        /// The value under key, or "" when there is none.
        /// </summary>
        public static string GetValue(this Dictionary<string, string> dic, string key)
        {
            string value;
            return dic.TryGetValue(key, out value) && value != null ? value : "";
        }

        public static int GetIntValue(Dictionary<string, string> dic, string key)
        {
            int value;
            // A missing or unparsable value gives 0.
            int.TryParse(GetValue(dic, key), out value);
            return value;
        }

        public static bool GetBoolValue(Dictionary<string, string> dic, string key)
        {
            bool value;
            // Only "true" or "false", in any letter case, parse; anything else gives false.
            bool.TryParse(GetValue(dic, key), out value);
            return value;
        }
    }
}

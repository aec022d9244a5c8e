using System;
using System.Collections.Generic;
using System.Globalization;

namespace ObdeVik
{
    public static class ExtString
    {
        /// <summary>
        /// A number gives its value, a date (ISO 8601 or local text) its OLE automation date as the
        /// chart uses for DateTime values; anything else gives NaN.
        /// </summary>
        public static double AsDouble(string s)
        {
            double value;
            DateTime date;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out value)) return value;
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out value)) return value;
            if (DateTime.TryParse(s, out date)) return date.ToOADate();
            return double.NaN;
        }

        /// <summary>
        /// An ISO date as the file-time number that SQLiteDatabase.GetFiltered compares with
        /// DateTime.ToFileTime(); no date gives 0.
        /// </summary>
        public static long IsoDateStringToLong(string s)
        {
            DateTime date;
            return DateTime.TryParse(s, out date) ? date.ToFileTime() : 0;
        }

        /// <summary>
        /// Key/value text such as "rat=LTE, rssi=-67" or "rat: LTE; rssi: -67" as a dictionary.
        /// Parts without '=' or ':' are left out.
        /// </summary>
        public static Dictionary<string, string> ToDictionary(string s)
        {
            var result = new Dictionary<string, string>();
            if (s == null) return result;
            foreach (string part in s.Split(new char[] { ',', ';', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = part.IndexOfAny(new char[] { '=', ':' });
                if (i > 0) result[part.Substring(0, i).Trim()] = part.Substring(i + 1).Trim();
            }
            return result;
        }
    }
}

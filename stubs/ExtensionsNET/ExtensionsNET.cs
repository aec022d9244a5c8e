// Stand-in for the outside library ExtensionsNET, which can't be had here: the four extension
// methods FMain uses, written from their callers.
using System.Text;
using System.Windows.Forms;

namespace ExtensionsNET
{
    public static class Extensions
    {
        public static byte[] AsBytes1252(this string s)
        {
            return Encoding.GetEncoding(1252).GetBytes(s);
        }

        public static bool IsValidInt32(this string s)
        {
            int value;
            return int.TryParse(s, out value);
        }

        public static bool IsValidUshort(this string s)
        {
            ushort value;
            return ushort.TryParse(s, out value);
        }

        /// <summary>
        /// Copies the selected cells to the clipboard.
        /// </summary>
        public static void Copy(this DataGridView dgv)
        {
            DataObject content = dgv.GetClipboardContent();
            if (content != null) Clipboard.SetDataObject(content);
        }
    }
}

using System.Drawing;

namespace ObdeVik.Properties
{
    /// <summary>
    /// The program's images: blank placeholders.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap BodyVerlauf { get { return new Bitmap(1, 1); } }
        internal static Bitmap MenuVerlauf { get { return new Bitmap(1, 1); } }
        internal static Bitmap SMGW_NEU { get { return new Bitmap(1, 1); } }
    }
}

using System.Drawing;

namespace ObdeVik.Properties
{
    /// <summary>
    /// The program's images: blank grey placeholders, on which both the white titles and labels
    /// and the black button texts of the views stay readable.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap BodyVerlauf { get { return Blank(); } }
        internal static Bitmap MenuVerlauf { get { return Blank(); } }
        internal static Bitmap SMGW_NEU { get { return Blank(); } }

        private static Bitmap Blank()
        {
            Bitmap bitmap = new Bitmap(1, 1);
            bitmap.SetPixel(0, 0, Color.Gray);
            return bitmap;
        }
    }
}

// Blank placeholders for the screen's pictures, which did not come with the source.
using System.Drawing;

namespace UserControlFphdff.Properties
{
    internal static class Resources
    {
        internal static Bitmap bg_dhl { get { return new Bitmap(16, 16); } }
        internal static Bitmap down { get { return new Bitmap(16, 16); } }
        internal static Bitmap kpy_sc { get { return new Bitmap(16, 16); } }
        internal static Bitmap kpy_xz { get { return new Bitmap(16, 16); } }
        internal static Bitmap zt { get { return new Bitmap(16, 16); } }
    }
}

// Blank placeholders for the screen's pictures, which did not come with the source.
using System.Drawing;

namespace UserControlKpyxx.Properties
{
    internal static class Resources
    {
        internal static Bitmap bg_dhl { get { return new Bitmap(16, 16); } }
        internal static Bitmap down { get { return new Bitmap(16, 16); } }
        internal static Bitmap guanbi { get { return new Bitmap(16, 16); } }
        internal static Bitmap kaiqi { get { return new Bitmap(16, 16); } }
        internal static Bitmap kpy_xg { get { return new Bitmap(16, 16); } }
        internal static Bitmap kpy_xz { get { return new Bitmap(16, 16); } }
        internal static Bitmap zt { get { return new Bitmap(16, 16); } }
    }
}

// Blank placeholders for the screen's pictures, which did not come with the source.
using System.Drawing;

namespace UserControlCHJCKDLYfp.Properties
{
    internal static class Resources
    {
        internal static Bitmap bc { get { return new Bitmap(16, 16); } }
        internal static Bitmap bg_dhl { get { return new Bitmap(16, 16); } }
        internal static Bitmap Jckdl { get { return new Bitmap(16, 16); } }
        internal static Bitmap tt_bg_03 { get { return new Bitmap(16, 16); } }
        internal static Bitmap zt { get { return new Bitmap(16, 16); } }
    }
}

// Blank placeholders for the screen's pictures, which did not come with the source.
using System.Drawing;

namespace UserControlChxsbdctyfp.Properties
{
    /// <summary>
    /// Each getter builds a new 16 by 16 bitmap on every read, so no two callers ever share one
    /// instance.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap bc { get { return new Bitmap(16, 16); } }
        internal static Bitmap bg_dhl { get { return new Bitmap(16, 16); } }
        internal static Bitmap tt_bg_01 { get { return new Bitmap(16, 16); } }
        internal static Bitmap tt_bg_03 { get { return new Bitmap(16, 16); } }
        internal static Bitmap tt_bg_05 { get { return new Bitmap(16, 16); } }
        internal static Bitmap zt { get { return new Bitmap(16, 16); } }
        internal static Bitmap 销售不动产统一发票自开 { get { return new Bitmap(16, 16); } }
    }
}

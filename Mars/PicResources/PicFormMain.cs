// Stand-in for the missing PicResources (the program's pictures). The pictures are not in the
// source, so every name gives a blank placeholder.
using System;
using System.Drawing;
using System.Reflection;

namespace PicResources
{
    public static class PicFormMain
    {
        /// <summary>
        /// Puts the picture imageName on the property propertyName of control (Image or
        /// BackgroundImage; an Icon property gets a blank icon).
        /// </summary>
        public static void Image(object control, string imageName, string propertyName)
        {
            PropertyInfo p = control.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
            if (p == null || !p.CanWrite) return;
            Bitmap bmp = new Bitmap(16, 16);
            if (p.PropertyType == typeof(Icon))
                p.SetValue(control, Icon.FromHandle(bmp.GetHicon()), null);
            else
                p.SetValue(control, bmp, null);
        }
    }
}

// The missing Brivonor.Util.LockSys.LastInputTime (GetLastInputInfo of user32 on
// Windows). Mono has no user32, so the program notes its own keyboard and mouse messages.
using System;
using System.Windows.Forms;

namespace Brivonor.Util.LockSys
{
    public class LastInputTime : IMessageFilter
    {
        private const int WM_KEYFIRST = 0x0100;
        private const int WM_KEYLAST = 0x0108;
        private const int WM_MOUSEFIRST = 0x0200;
        private const int WM_MOUSELAST = 0x020E;

        private static LastInputTime filter;
        private static DateTime lastInput;

        /// <summary>
        /// Milliseconds since the user last used keyboard or mouse in this program. The first
        /// call installs the message filter (on the calling UI thread) and counts from then.
        /// </summary>
        public static long GetLastInputTime()
        {
            if (filter == null)
            {
                lastInput = DateTime.Now;
                filter = new LastInputTime();
                Application.AddMessageFilter(filter);
            }
            return (long)(DateTime.Now - lastInput).TotalMilliseconds;
        }

        public bool PreFilterMessage(ref Message m)
        {
            if ((m.Msg >= WM_KEYFIRST && m.Msg <= WM_KEYLAST) || (m.Msg >= WM_MOUSEFIRST && m.Msg <= WM_MOUSELAST))
                lastInput = DateTime.Now;
            return false;
        }
    }
}

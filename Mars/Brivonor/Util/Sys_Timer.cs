// The missing Brivonor.Util.Sys_Timer: the client clock, seeded from the server's
// time at login and kept moving by its own thread (FormMain.Login.cs starts Run, AppExit sets ib_stop).
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;

namespace Brivonor.Util
{
    public class Sys_Timer
    {
        /// <summary>
        /// Current time of the client clock. Until a timer is seeded it is the local time.
        /// </summary>
        public static DateTime CurTime = DateTime.Now;

        /// <summary>
        /// Set to true to end Run.
        /// </summary>
        public static volatile bool ib_stop = false;

        private readonly DateTime seed;

        /// <summary>
        /// as_time is the server time, yyyy-MM-dd HH:mm:ss. CurTime takes it at once.
        /// </summary>
        public Sys_Timer(string as_time)
        {
            seed = DateTime.ParseExact(as_time.Trim(), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            CurTime = seed;
        }

        /// <summary>
        /// Thread body: CurTime is the seed plus the time elapsed since Run started, measured
        /// with a Stopwatch so that changes of the local clock do not move it.
        /// </summary>
        public void Run()
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!ib_stop)
            {
                CurTime = seed + sw.Elapsed;
                Thread.Sleep(100);
            }
        }
    }
}

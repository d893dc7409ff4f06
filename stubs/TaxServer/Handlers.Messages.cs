// Stands in for the vendor server's system messages (FormMain.Events.cs CheckOnlineState): the stored
// messages (table xtxx of seed.sql) handed to each client one at a time, after the newest one the
// client keeps.
using System.Collections.Generic;

namespace TaxServer
{
    public static partial class Handlers
    {
        /// <summary>
        /// 22222 (vendor) the next message after as_xtxxdm, read by CheckOnlineState: as_return row
        /// (data[0][1..20]) xtxxdm, xxfqf, xxxslx, xxfslx, xxzt, xxbt, xxnr, xxfjlen, xscs, xxyxqq,
        /// xxyxqz, xxurl, czry, bcrq, bz, extend1-5; then as_xtxxdm (data[1][1]) its code, blank
        /// when there is no newer message.
        /// </summary>
        [Buss("22222", Vendor = true)]
        public static string NextMessage(Request req)
        {
            List<string[]> rows = Query("select xtxxdm, xxfqf, xxxslx, xxfslx, xxzt, xxbt, xxnr, xxfjlen, xscs, xxyxqq, xxyxqz, xxurl," +
                " czry, bcrq, bz, extend1, extend2, extend3, extend4, extend5 from xtxx where xtxxdm > @p0 order by xtxxdm limit 1",
                req.Arg("as_xtxxdm"));
            List<string[]> code = new List<string[]>();
            if (rows.Count > 0)
                code.Add(new string[] { rows[0][0] });
            return Wire.Ok(rows) + Wire.Line("as_xtxxdm", code);
        }
    }
}

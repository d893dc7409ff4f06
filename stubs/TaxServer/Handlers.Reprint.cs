// Stands in for the tax server's answer to the reprint screens (补打, UserControlBdxsbdctyfp, UserControlBdjckdlyfp, UserControlBdTempBxyfp and UserControlBdysyfp): an invoice
// stored on the server, read back by their GetData(data, "1").
using System;
using System.Collections.Generic;
using System.Globalization;

namespace TaxServer
{
    public static partial class Handlers
    {
        /// <summary>
        /// 90239 a stored invoice of the clerk's taxpayer (as_fpdm, as_fphm): as_return "1", then
        /// as_fpxx the header and as_fpmx its lines in the upload layout, with bcrq and kprq as
        /// "yyyy-MM-dd HH:mm:ss" (the screens parse server dates as they come). An unknown invoice
        /// is as_return "0", a void one (fpzt 2) as_return "2", each with the message the screens show.
        /// </summary>
        [Buss("90239")]
        public static string StoredInvoice(Request req)
        {
            string nsrbm = ClerkNsrbm(req.Arg("as_userid"));
            string fpdm = req.Arg("as_fpdm"), fphm = req.Arg("as_fphm");
            foreach (string t in new[] { "bdcja", "zhty" })
            {
                List<string[]> fpk = Query("select * from fpk_" + t + " where fpdm = @p0 and fphm = @p1 and nsrbm = @p2", fpdm, fphm, nsrbm);
                if (fpk.Count > 0)
                {
                    if (fpk[0][6] == "2")
                        return Wire.Ok(new List<string[]> { new[] { "2", "该发票已作废,不能补打!" } });
                    fpk[0][23] = UploadDate(fpk[0][23]);
                    fpk[0][24] = UploadDate(fpk[0][24]);
                    return Wire.Ok(new List<string[]> { new[] { "1" } }) + Wire.Line("as_fpxx", fpk)
                        + Wire.Line("as_fpmx", Query("select * from fpmx_" + t + " where fpdm = @p0 and fphm = @p1 order by cast(iserial as integer)", fpdm, fphm));
                }
            }
            return Wire.Ok(new List<string[]> { new[] { "0", "服务器上未找到发票代码" + fpdm + "、发票号码" + fphm + "的发票！" } });
        }

        private static string UploadDate(string value)
        {
            return DateTime.ParseExact(value, "yyyyMMddHHmmss", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}

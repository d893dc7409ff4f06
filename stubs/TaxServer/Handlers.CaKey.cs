// The tax server's side of the CA key (CA/CaUtility.cs, BussPackage/InvoiceCacheDeal.cs): keys
// issued to taxpayers and bound to a clerk (50261, 50263, 87223), the server's key (-99), the upload
// of invoices kept on a key, and the signature of every reply ("casign:" line) that the client keeps
// on the key: the keyed hash of stubs/ArmorDiskMiddleware/ArmorDiskMiddleware.c, with the server's key.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TaxServer
{
    public static partial class Handlers
    {
        /// <summary>
        /// 128 bytes in Base64: for i in 0..15 the FNV-1a 64 of the key, byte i and the data.
        /// </summary>
        private static string Sign(string key, string data)
        {
            byte[] k = Encoding.UTF8.GetBytes(key), d = Encoding.UTF8.GetBytes(data), s = new byte[128];
            for (int i = 0; i < 16; i++)
            {
                ulong h = 14695981039346656037UL;
                foreach (byte b in k.Concat(new[] { (byte)i }).Concat(d))
                    h = (h ^ b) * 1099511628211UL;
                for (int j = 0; j < 8; j++)
                    s[i * 8 + j] = (byte)(h >> (56 - 8 * j));
            }
            return Convert.ToBase64String(s);
        }

        private static string srvKey;

        /// <summary>The server's key, read once from the store.</summary>
        private static string SrvKey()
        {
            return srvKey ?? (srvKey = Query("select srvkey from ca_srv")[0][0]);
        }

        /// <summary>The serial of the key that signed the request (it ends the casign line), or "" when unsigned.</summary>
        private static string KeySerial(Request req)
        {
            return req["casign"].Length >= 32 ? req["casign"].Substring(req["casign"].Length - 32) : "";
        }

        /// <summary>A request signed by a key is stored as a cached invoice; others get an empty ok.</summary>
        private static string StoredReply(Request req)
        {
            return KeySerial(req) != "" ? CachedInvoice(req) : Wire.Ok(new List<string[]>());
        }

        /// <summary>
        /// Adds the server's signature of the reply (BussSend.SplitSrvMsg keeps it as Init_casign).
        /// </summary>
        public static string CaSign(string reply)
        {
            return reply.Contains("\r\ncasign:") ? reply : reply + "casign:" + Sign(SrvKey(), reply) + "\r\n";
        }

        /// <summary>The clerk's account as the key keeps it (87223): ccode, pwd, name.</summary>
        private static string Account(string ccode)
        {
            return Wire.Ok(Query("select ccode, pwd, cname from kpy where ccode = @p0 and cflag = '1'", ccode));
        }

        /// <summary>
        /// 87223 the account of the clerk bound to the signing key (the serial ends the casign line);
        /// refused with the text FormMain.Login.cs looks for when the clerk is not bound to it.
        /// </summary>
        [Buss("87223")]
        public static string CaAccount(Request req)
        {
            if (Query("select 1 from ca_key where zsxlh = @p0 and ccode = @p1", KeySerial(req), req.Arg("as_userid")).Count == 0)
                throw new Refusal("非法CA用户：开票员未绑定到该CA KEY！");
            return Account(req.Arg("as_userid"));
        }

        /// <summary>
        /// 50261 the clerks of the key's taxpayer bound to no key, read by CaUtility.BindKpy: first
        /// row "1", code when there is one, else the count, then rows code, name.
        /// </summary>
        [Buss("50261")]
        public static string CaUnboundClerks(Request req)
        {
            List<string[]> rows = Query("select k.ccode, k.cname from kpy k join ca_key c on c.nsrbm = k.nsrbm where c.zsxlh = @p0 and k.cflag = '1'" +
                " and k.ccode not in (select ccode from ca_key where ccode is not null) order by k.ccode", req.Arg("as_zsxlh"));
            if (rows.Count == 0)
                return Wire.Ok(new List<string[]> { new[] { "未绑定开票员信息未找到！" } });
            if (rows.Count == 1)
                return Wire.Ok(new List<string[]> { new[] { "1", rows[0][0] } });
            rows.Insert(0, new[] { rows.Count.ToString() });
            return Wire.Ok(rows);
        }

        /// <summary>
        /// 50263 binds the clerk to the key (a clerk of the key's taxpayer) and answers the account
        /// the key keeps as auth file 87223.
        /// </summary>
        [Buss("50263")]
        public static string CaBind(Request req)
        {
            string ccode = req.Arg("as_userid");
            if (Exec("update ca_key set ccode = @p1 where zsxlh = @p0 and nsrbm = @p2", req.Arg("as_zsxlh"), ccode, ClerkNsrbm(ccode)) == 0)
                throw new Refusal("当前CA KEY的证书无效或不属于开票员[" + ccode + "]的纳税人！");
            return Account(ccode);
        }

        /// <summary>-99 the server's key, for a key that holds none (CaUtility.ReturnMsg).</summary>
        [Buss("-99")]
        public static string CaServerKey(Request req)
        {
            return Wire.Ok(new List<string[]> { new[] { SrvKey() } });
        }

        /// <summary>
        /// An invoice kept on a key, uploaded by InvoiceCacheDeal (after 11633/11634 or 76129 stored
        /// it as an online one): kept in ca_fp, answered with the
        /// clerk's 61751 quotas (signed: the key keeps them) and a last line as_fph: the record's
        /// key on the key (invoice key 30 as CaUtility.FPNoJoin joins it, time 14 = sendtime) with
        /// the server's signature of it, with which the key marks the record uploaded.
        /// </summary>
        private static string CachedInvoice(Request req)
        {
            // The rows as BussStruct.data holds them (one row per line): [0] name, [1..] values.
            List<string[]> rows = req.Lines.Where(l => l.Key.StartsWith("as_"))
                .Select(l => (l.Key + Wire.SepCol + l.Value.Split(new[] { Wire.SepRow }, StringSplitOptions.None)[0]).Split(new[] { Wire.SepCol }, StringSplitOptions.None)).ToList();
            string fpdm, fphm, flag;
            if (req["bussid"] == "76129")
            {
                fpdm = rows[1][1]; fphm = rows[2][1]; flag = rows[3][1];
            }
            else
            {
                fpdm = rows[1][1]; fphm = rows[1][2];
                flag = Convert.ToDecimal(rows[1][req["bussid"] == "11635" ? 46 : 17]) < 0 ? "0" : "1";
            }
            string key = fpdm + fphm + "         " + flag + req["sendtime"];
            Exec("insert into ca_fp values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", KeySerial(req),
                req["bussid"], fpdm, fphm, flag, req["sendtime"], req["userid"], string.Join("\r\n", req.Lines.Select(l => l.Key + ":" + l.Value)));
            string quotas = IssueQuotaReply(req["userid"]);
            return quotas + "as_fph:" + key + Sign(SrvKey(), key) + "\r\ncasign:" + Sign(SrvKey(), quotas) + "\r\n";
        }

        [Buss("11635")]
        public static string CachedInvoice11635(Request req) { return CachedInvoice(req); }

        [Buss("11636")]
        public static string CachedInvoice11636(Request req) { return CachedInvoice(req); }

    }
}

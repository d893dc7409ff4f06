using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using Brivonor.Bussiness.print;
using Brivonor.Communicate;
using Brivonor.Entity.Model.Wlfp;
using log4net;

namespace Brivonor.Bussiness.Business
{
    /// <summary>
    /// Local store of the reprint (补打) screens: the codes and numbers of a clerk's ranges that
    /// are kept locally, an invoice read back as the screens show and print it, and an invoice
    /// fetched from the server (90239) saved locally. Real estate invoices (type 20) are kept in
    /// wlfp_fpk_bdcja/wlfp_fpmx_bdcja, the others in wlfp_fpk_zhty/wlfp_fpmx_zhty.
    /// </summary>
    public static class BdBIZ
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The invoice codes of the clerk's ranges of one invoice type.
        /// </summary>
        public static DataTable GetAllFpdmByFpzlbm(string fpzlbm, string ccode)
        {
            return Query("select distinct fp_dm from wlfp_kpyhd where fpzlbm = ? and ccode = ? order by fp_dm", fpzlbm, ccode);
        }

        /// <summary>
        /// The numbers of the real estate invoices kept locally that lie in the clerk's ranges of
        /// the code.
        /// </summary>
        public static DataTable GetAllFphm_bdcja(string fpdm, string ccode, string nsrbm)
        {
            return Fphm("wlfp_fpk_bdcja", fpdm, ccode, nsrbm);
        }

        /// <summary>
        /// The numbers of the invoices kept in wlfp_fpk_zhty that lie in the clerk's ranges of the
        /// code.
        /// </summary>
        public static DataTable GetAllFphm(string fpdm, string ccode, string nsrbm)
        {
            return Fphm("wlfp_fpk_zhty", fpdm, ccode, nsrbm);
        }

        private static DataTable Fphm(string table, string fpdm, string ccode, string nsrbm)
        {
            return Query("select distinct z.fphm from " + table + " z, wlfp_kpyhd k where z.fpdm = k.fp_dm and z.fphm between k.fpqh and k.fpzh" +
                " and k.fp_dm = ? and k.ccode = ? and k.nsrbm = ? order by z.fphm", fpdm, ccode, nsrbm);
        }

        /// <summary>
        /// The header of a real estate invoice of the taxpayer in the clerk's ranges, or null.
        /// </summary>
        public static wlfp_fpk_bdcja GetFpxx_bdcja(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataRow r = Fpk("wlfp_fpk_bdcja", fpdm, fphm, nsrbm, ccode, fpzlbm);
            if (r == null)
            {
                return null;
            }
            wlfp_fpk_bdcja fpk = new wlfp_fpk_bdcja();
            foreach (DataColumn c in r.Table.Columns)
            {
                PropertyInfo p = Prop(fpk.GetType(), c.ColumnName);
                if (p != null && r[c] != DBNull.Value)
                {
                    p.SetValue(fpk, Convert.ChangeType(r[c], p.PropertyType));
                }
            }
            return fpk;
        }

        /// <summary>
        /// The lines of a real estate invoice in their order.
        /// </summary>
        public static DataTable GetPmxx_bdcja(string fpdm, string fphm)
        {
            return Query("select * from wlfp_fpmx_bdcja where fpdm = ? and fphm = ? order by iserial", fpdm, fphm);
        }

        /// <summary>
        /// An import/export agency invoice for printing, or null.
        /// </summary>
        public static InvoiceModelImp_jckdly GetFpxx_jckdly(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataRow r = Fpk("wlfp_fpk_zhty", fpdm, fphm, nsrbm, ccode, fpzlbm);
            if (r == null)
            {
                return null;
            }
            InvoiceModelImp_jckdly fp = new InvoiceModelImp_jckdly();
            fp.Fpdm = fpdm;
            fp.Fphm = fphm;
            fp.Kprq = Date(r["kprq"]);
            fp.Hyfl = r["extprop3"].ToString();
            fp.Fkfmc = r["fkfmc"].ToString();
            fp.Wmhth = r["extprop4"].ToString();
            fp.Dhka = r["jfd"].ToString();
            fp.Jgtk = r["wspzh"].ToString();
            fp.Ysfs = r["ysgj"].ToString();
            fp.Hjdx = r["hjdx"].ToString();
            fp.Hjxx = Dec(r["hjje"]).ToString();
            fp.Bz = r["bz"].ToString();
            fp.Skdw = r["skfmc"].ToString();
            fp.Jbr = r["extprop5"].ToString();
            fp.Kpr = r["kpr"].ToString();
            fp.Pmxx = Pmxx(fpdm, fphm);
            return fp;
        }

        /// <summary>
        /// An insurance agency invoice for printing, or null.
        /// </summary>
        public static InvoiceModelImp_tempbxyfp GetFpxx_tempbxyfp(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataRow r = Fpk("wlfp_fpk_zhty", fpdm, fphm, nsrbm, ccode, fpzlbm);
            if (r == null)
            {
                return null;
            }
            InvoiceModelImp_tempbxyfp fp = new InvoiceModelImp_tempbxyfp();
            fp.Fpdm = fpdm;
            fp.Fphm = fphm;
            fp.Kprq = Date(r["kprq"]);
            fp.Hyfl = r["extprop3"].ToString();
            fp.Fkr = r["fkfmc"].ToString();
            fp.Fksy = r["wspzh"].ToString();
            fp.Fkjedx = r["hjdx"].ToString();
            fp.Fkjexx = Dec(r["hjje"]).ToString();
            fp.Fz = r["bz"].ToString();
            fp.Skrmc = r["skfmc"].ToString();
            fp.Nsrbm = r["nsrbm"].ToString();
            fp.Dz = r["skdwdz"].ToString();
            fp.Dh = r["skflxdh"].ToString();
            fp.Fhr = "";
            fp.Jsr = r["kpr"].ToString();
            return fp;
        }

        /// <summary>
        /// An international freight invoice for printing, or null.
        /// </summary>
        public static InvoiceModelImp_gjhyyfp GetFpxx_gjhyyfp(string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataRow r = Fpk("wlfp_fpk_zhty", fpdm, fphm, nsrbm, ccode, fpzlbm);
            if (r == null)
            {
                return null;
            }
            InvoiceModelImp_gjhyyfp fp = new InvoiceModelImp_gjhyyfp();
            fp.Fpdm = fpdm;
            fp.Fphm = fphm;
            fp.Kprq = Date(r["kprq"]);
            fp.Hyfl = r["extprop3"].ToString();
            fp.Fkdw = r["fkfmc"].ToString();
            fp.Tdh = r["wspzh"].ToString();
            fp.Ysgjmc = r["ysgj"].ToString();
            fp.Shkhsj = r["shkhsj"].ToString();
            fp.Zhg = r["zhg"].ToString();
            fp.Xhg = r["xhg"].ToString();
            fp.Jfd = r["jfd"].ToString();
            fp.Bz = r["bz"].ToString();
            fp.Hjdx = r["hjdx"].ToString();
            fp.Hjxx = Dec(r["hjje"]).ToString();
            fp.Gsdjh = r["gsdjh"].ToString();
            fp.Swdjh = r["swdjh"].ToString();
            fp.Khyh = r["extprop4"].ToString();
            fp.Zh = r["extprop5"].ToString();
            fp.Zd = r["kpr"].ToString();
            fp.Lx = r["hblx"].ToString();
            fp.Pmxx = Pmxx(fpdm, fphm);
            return fp;
        }

        /// <summary>
        /// Saves a real estate invoice, replacing a copy kept before; below 0 when it fails. ccode,
        /// the clerk saving it, is not stored: the header carries its own USERID.
        /// </summary>
        public static int KjBdcjafp(wlfp_fpk_bdcja fpk, List<wlfp_fpmx_bdcja> fpmx, string ccode)
        {
            return Save("wlfp_fpk_bdcja", "wlfp_fpmx_bdcja", fpk, fpmx.ConvertAll(m => (object)m));
        }

        /// <summary>
        /// Saves an invoice of wlfp_fpk_zhty with its lines as the screens read them, replacing a
        /// copy kept before; below 0 when it fails. ccode as for KjBdcjafp.
        /// </summary>
        public static int KjZhtyfp(wlfp_fpk_zhty fpk, List<Pmxx> pmxx, string ccode)
        {
            return Save("wlfp_fpk_zhty", "wlfp_fpmx_zhty", fpk, pmxx.ConvertAll(p => (object)new wlfp_fpmx_zhty
            {
                FPDM = fpk.FPDM, FPHM = fpk.FPHM, ISERIAL = p.Iserial, XMMC = p.Pmmc, JSXM = p.Jsxm, DJ = p.Price,
                JE = p.Je, EXTPROP1 = p.EXTPROP1, ZMDM = p.Zmdm, CDEJE = p.Cdeje
            }));
        }

        private static int Save(string fpkTable, string fpmxTable, wlfp_fpk_bdcja fpk, List<object> lines)
        {
            DataColumnCollection fpkColumns = Query("select * from " + fpkTable + " where 1 = 0").Columns;
            DataColumnCollection fpmxColumns = Query("select * from " + fpmxTable + " where 1 = 0").Columns;
            try
            {
                using (OleDbConnection conn = DBClass.GetConnection())
                {
                    conn.Open();
                    using (OleDbTransaction trans = conn.BeginTransaction())
                    {
                        int rows = 0;
                        rows += OleDbHelper.Execute(conn, trans, "delete from " + fpmxTable + " where fpdm = ? and fphm = ?", fpk.FPDM, fpk.FPHM);
                        rows += OleDbHelper.Execute(conn, trans, "delete from " + fpkTable + " where fpdm = ? and fphm = ?", fpk.FPDM, fpk.FPHM);
                        rows += Insert(conn, trans, fpkTable, fpkColumns, fpk);
                        foreach (object line in lines)
                        {
                            rows += Insert(conn, trans, fpmxTable, fpmxColumns, line);
                        }
                        trans.Commit();
                        return rows;
                    }
                }
            }
            catch (Exception e)
            {
                _log.Error(e);
                return -1;
            }
        }

        /// <summary>
        /// Inserts the columns of the table that the object has a property of the same name for.
        /// </summary>
        private static int Insert(OleDbConnection conn, OleDbTransaction trans, string table, DataColumnCollection columns, object obj)
        {
            List<string> names = new List<string>();
            List<object> values = new List<object>();
            foreach (DataColumn c in columns)
            {
                PropertyInfo p = Prop(obj.GetType(), c.ColumnName);
                if (p != null)
                {
                    names.Add(c.ColumnName);
                    values.Add(p.GetValue(obj, null));
                }
            }
            return OleDbHelper.Insert(conn, trans, table, names, values);
        }

        /// <summary>
        /// The header row of an invoice of the taxpayer and type that lies in one of the clerk's
        /// ranges, or null.
        /// </summary>
        private static DataRow Fpk(string table, string fpdm, string fphm, string nsrbm, string ccode, string fpzlbm)
        {
            DataTable dt = Query("select z.* from " + table + " z, wlfp_kpyhd k where z.fpdm = ? and z.fphm = ? and z.nsrbm = ? and z.fpzlbm = ?" +
                " and k.ccode = ? and k.fp_dm = z.fpdm and z.fphm between k.fpqh and k.fpzh", fpdm, fphm, nsrbm, fpzlbm, ccode);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        private static List<Pmxx> Pmxx(string fpdm, string fphm)
        {
            List<Pmxx> list = new List<Pmxx>();
            foreach (DataRow r in Query("select * from wlfp_fpmx_zhty where fpdm = ? and fphm = ? order by iserial", fpdm, fphm).Rows)
            {
                Pmxx p = new Pmxx();
                p.Iserial = (int)Dec(r["iserial"]);
                p.Pmmc = r["xmmc"].ToString();
                p.Jsxm = r["jsxm"].ToString();
                p.Price = Dec(r["dj"]);
                p.Je = Dec(r["je"]);
                p.EXTPROP1 = Dec(r["extprop1"]);
                p.Zmdm = r["zmdm"].ToString();
                p.Cdeje = Dec(r["cdeje"]);
                list.Add(p);
            }
            return list;
        }

        private static PropertyInfo Prop(Type type, string column)
        {
            foreach (PropertyInfo p in type.GetProperties())
            {
                if (string.Equals(p.Name, column, StringComparison.OrdinalIgnoreCase))
                {
                    return p;
                }
            }
            return null;
        }

        private static decimal Dec(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToDecimal(value);
        }

        private static string Date(object value)
        {
            return value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd") : "";
        }

        private static DataTable Query(string sql, params object[] values)
        {
            return new OleDbHelper().GetDataSet(sql, values).Tables[0];
        }
    }
}

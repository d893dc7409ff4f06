using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using Brivonor.Communicate;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using log4net;

namespace Mars.Business.BIZ
{
    /// <summary>
    /// 开票员信息及其额度的本地数据（bm_wlfp_kpyxx、kprycqx、WLFP_KPY_CDEBSQX），供维护开票员信息
    /// （UserControlKpyxx）及其分配额度的界面使用。
    /// </summary>
    public class KpyxxBIZ
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private static DataTable Select(string sql, params object[] args)
        {
            return new OleDbHelper().GetDataSet(sql, args).Tables[0];
        }

        /// <summary>
        /// 在一个事务中执行各条 SQL（sqls[i] 带参数 args[i]），返回受影响的总行数；出错时记日志并返回 -1。
        /// </summary>
        private static int Run(string[] sqls, params object[][] args)
        {
            try
            {
                using (OleDbConnection conn = DBClass.GetConnection())
                {
                    conn.Open();
                    using (OleDbTransaction trans = conn.BeginTransaction())
                    {
                        int rows = 0;
                        for (int i = 0; i < sqls.Length; i++)
                            rows += OleDbHelper.Execute(conn, trans, sqls[i], args[i]);
                        trans.Commit();
                        return rows;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error("开票员数据保存失败：" + ex);
                return -1;
            }
        }

        /// <summary>
        /// 纳税人的全部开票员（含停用的）：ccode, cname, cflag。
        /// </summary>
        public DataTable SelectKPYXX(string nsrbm)
        {
            return Select("select ccode, cname, cflag from bm_wlfp_kpyxx where nsrbm = ? order by ccode", nsrbm);
        }

        /// <summary>
        /// 新开票员的编码：纳税人编码加两位顺序号（已有的最大顺序号加一）。
        /// </summary>
        public string GetCCODE(string nsrbm)
        {
            int max = 0;
            foreach (DataRow row in Select("select ccode from bm_wlfp_kpyxx where nsrbm = ? and ccode <> nsrbm", nsrbm).Rows)
            {
                int n;
                if (int.TryParse(row[0].ToString().Substring(nsrbm.Length), out n) && n > max)
                    max = n;
            }
            return nsrbm + StringUtility.lpad((max + 1).ToString(), 2);
        }

        public int InsertKpyxx(bm_wlfp_kpyxx item)
        {
            return Run(new[] { "insert into bm_wlfp_kpyxx (ccode, nsrbm, cname, pwd, cflag, idcode, sex, height, nation, birthday, department, duty," +
                " rel_phone, address, degree, in_time, out_time, strong_suit, remark) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)" },
                new object[] { item.CCODE, item.NSRBM, item.CNAME, item.PWD, item.CFLAG, item.IDCODE, item.SEX, item.HEIGHT, item.NATION, item.BIRTHDAY,
                    item.DEPARTMENT, item.DUTY, item.REL_PHONE, item.ADDRESS, item.DEGREE, item.IN_TIME, item.OUT_TIME, item.STRONG_SUIT, item.REMARK });
        }

        public int UpdateKpyxx(bm_wlfp_kpyxx item)
        {
            return Run(new[] { "update bm_wlfp_kpyxx set cname = ?, pwd = ?, cflag = ?, idcode = ?, sex = ?, height = ?, nation = ?, birthday = ?," +
                " department = ?, duty = ?, rel_phone = ?, address = ?, degree = ?, in_time = ?, out_time = ?, strong_suit = ?, remark = ? where ccode = ?" },
                new object[] { item.CNAME, item.PWD, item.CFLAG, item.IDCODE, item.SEX, item.HEIGHT, item.NATION, item.BIRTHDAY, item.DEPARTMENT, item.DUTY,
                    item.REL_PHONE, item.ADDRESS, item.DEGREE, item.IN_TIME, item.OUT_TIME, item.STRONG_SUIT, item.REMARK, item.CCODE });
        }

        public int SetStartKpyxx(string ccode)
        {
            return Run(new[] { "update bm_wlfp_kpyxx set cflag = '1' where ccode = ?" }, new object[] { ccode });
        }

        public int SetStopKpyxx(string ccode)
        {
            return Run(new[] { "update bm_wlfp_kpyxx set cflag = '0' where ccode = ?" }, new object[] { ccode });
        }

        /// <summary>
        /// 保存服务器下载的开票员（18425 的 as_return 行：ccode, nsrbm, cname, pwd, cflag, rel_phone,
        /// address, remark）：已有的更新，没有的新增，本地另记的资料保留；密码加密保存。
        /// </summary>
        public int DownServerData_KPYXX(string[][] data, string nsrbm)
        {
            int rows = 0;
            foreach (string[] r in data)
            {
                if (r[0] != "as_return" || r.Length < 9)
                    continue;
                object[] args = { r[2], r[3], StringUtility.ToDESCEncryption(r[4]), r[5], r[6], r[7], r[8], r[1] };
                int n = Run(new[] { "update bm_wlfp_kpyxx set nsrbm = ?, cname = ?, pwd = ?, cflag = ?, rel_phone = ?, address = ?, remark = ? where ccode = ?" }, args);
                if (n == 0)
                    n = Run(new[] { "insert into bm_wlfp_kpyxx (nsrbm, cname, pwd, cflag, rel_phone, address, remark, ccode) values (?, ?, ?, ?, ?, ?, ?, ?)" }, args);
                if (n < 0)
                    return -1;
                rows += n;
            }
            return rows;
        }

        /// <summary>
        /// 以服务器下载的纳税人各开票员额度（72201、73301、60889 的应答：as_return 行同 51413 的 as_kpy，
        /// as_cdeye 行同 51413 的 as_cdeye）替换本地的 kprycqx、WLFP_KPY_CDEBSQX。
        /// </summary>
        public int DownServerData_HCQX(string[][] data, string nsrbm)
        {
            int n = 0;
            string[] sqls = new string[data.Length + 2];
            object[][] args = new object[data.Length + 2][];
            sqls[n] = "delete from kprycqx where ccode in (select ccode from bm_wlfp_kpyxx where nsrbm = ?)";
            args[n++] = new object[] { nsrbm };
            sqls[n] = "delete from WLFP_KPY_CDEBSQX where nsrbm = ?";
            args[n++] = new object[] { nsrbm };
            foreach (string[] r in data)
            {
                if (r[0] == "as_return" && r.Length >= 12)
                {
                    sqls[n] = "insert into kprycqx (ccode, fpzlbm, hczs, hcsj, hcje, hcfsje, cdebsje, zmdm, qxyf, ykpze, ychze) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    args[n++] = new object[] { r[1], r[2], r[3], r[4], r[5], r[6], r[7], r[8], StringUtility.DateFormat(r[9]), r[10], r[11] };
                }
                else if (r[0] == "as_cdeye" && r.Length >= 11)
                {
                    sqls[n] = "insert into WLFP_KPY_CDEBSQX (id, nsrbm, fpzlbm, zmdm, ccode, bsrq, ssqq, ssqz, cdeje, cdeye) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    args[n++] = new object[] { r[1], r[2], r[3], r[4], r[5], StringUtility.DateFormat(r[6]), StringUtility.DateFormat(r[7]),
                        StringUtility.DateFormat(r[8]), r[9], r[10] };
                }
            }
            Array.Resize(ref sqls, n);
            return Run(sqls, args);
        }

        public DataTable SelectKpyxxByCCODE(string ccode)
        {
            return Select("select * from bm_wlfp_kpyxx where ccode = ?", ccode);
        }

        /// <summary>
        /// 开票员各发票种类的额度：ccode, fpzlbm, fpqc, hcje（当月可开金额）, hcfsje（当月可冲红金额）,
        /// cdebsje（缓存金额）。
        /// </summary>
        public DataTable SelectHCQXByCCODE(string ccode)
        {
            return Select("select k.ccode, k.fpzlbm, f.fpqc, k.hcje, k.hcfsje, k.cdebsje from kprycqx k left join bm_wlfp_fpzl f on f.fpzlbm = k.fpzlbm" +
                " where k.ccode = ? order by k.fpzlbm", ccode);
        }

        /// <summary>
        /// 开票员各发票种类的超定额补税金额：fpzlbm, cdeje, cdeye。
        /// </summary>
        public DataTable SelectCDEBSQXByCCODE(string ccode)
        {
            return Select("select fpzlbm, cdeje, cdeye from WLFP_KPY_CDEBSQX where ccode = ? order by fpzlbm", ccode);
        }
    }
}

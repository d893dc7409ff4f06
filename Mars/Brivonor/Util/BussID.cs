/*
 * Defines named string codes as public constants, one per operation name; the class holds no state
 * or methods, and every value in it is distinct. Because these are const, callers in other
 * assemblies get the value copied in at compile time, so changing a code needs those callers
 * rebuilt too.
 */
namespace Brivonor.Util
{
    public class BussID
    {
        public const string ca_bdkpy = "50263";
        public const string chg_pwd = "37013";
        public const string find_fp = "90239";
        public const string get_fplgqk = "41161";
        public const string get_fpzldm = "57149";
        public const string get_hcqx = "51413";
        public const string get_hcqxbynsrbm = "18555";
        public const string get_kpyzh = "87223";
        public const string get_pmxx = "87037";
        public const string get_wbdkpy = "50261";
        public const string get_xtxx = "77778";
        public const string hcqx_add = "73301";
        public const string hcqx_delete = "12201";
        public const string hcqx_loadkprhcqx = "72201";
        public const string kpyxx_delete = "76765";
        public const string kpyxx_flagbyccode = "48157";
        public const string kpyxx_insert = "94501";
        public const string kpyxx_select = "18425";
        public const string kpyxx_update = "54844";
        public const string logon = "55103";
        public const string nsr_cdebssq = "60889";//设置纳税人的的默认标识
        /// <summary>
        /// The four pmxx codes take the consecutive values 22110 to 22113, each held as text rather
        /// than as a number.
        /// </summary>
        public const string pmxx_addpmxx = "22112";
        public const string pmxx_deletepmxx = "22110";
        public const string pmxx_getall = "22113";
        public const string pmxx_updatepmxx = "22111";

        public const string fpdy = "98179";   //发票打印
        public const string fpzf = "76129";   //发票作废
        public const string fpzf_range = "72109"; //批量作废
        public const string hdff = "65501"; //划段发放
        public const string hdht = "36601"; //划段回填
        public const string loadhd = "43301"; //载入划段
        /// <summary>
        /// The four save variants use consecutive codes 11633 to 11636, so a fifth would have to
        /// avoid the neighbours already taken.
        /// </summary>
        public const string save = "11633"; //保存
        public const string save_jzy = "11636"; //保存集中
        public const string save_zhty = "11634"; //保存综合统一
        public const string save_dk_zhty = "11635"; //保存待开
        public const string update_caxx = "53003";  //修改ca信息
        public const string wldw_add = "54401"; //增加往来单位
        public const string wldw_chgcflag = "27701";//修改单位采名的标志
        public const string wldw_getall = "63301";//取往来单位
        public const string wldw_load = "75501"; //载入往来单位
        public const string wldw_modify = "92201"; //修改往来单位

        /// <summary>
        /// These three codes are negative, unlike every other value here, and they stay strings, so
        /// "-99" compares as text.
        /// </summary>
        public const string get_srvpubkey = "-99"; //取服务器端公钥 
        public const string connect_test = "-100"; //链接测试
        public const string get_sfjs = "-88";//是否是集中单位

        public const string get_xtblxx = "72161"; //获取系统比例信息
        public const string get_dykpqx = "61751"; //获取打印开票权限
        /// <summary>
        /// The codes 30001 to 30004 run in sequence, so a new code in this group would follow at
        /// 30005.
        /// </summary>
        public const string get_xsbdcXmxx = "30001";  //获取INFINITY系统的商品信息
        public const string get_nsrProblem = "30002"; //获取异常纳税人信息
        public const string get_nsrSynchronous = "30003";  //获取指定时间 需异常同步的纳税人
        public const string get_nsrIsUpdate = "30004";  //获取该纳税人是否已全局更新
    }
}

/*
 * Holds the state of one client session as a mutable bag of values: account name and password, a
 * machine name, operator and taxpayer strings, lookup dictionaries, and UI objects handed in at
 * construction. Nearly every member is a field or a pass-through property with no checks, so
 * whatever a caller assigns comes back unchanged and nothing is validated or derived here. Beside
 * the instance state sit static members shared by every instance in the process: server address
 * and port settings, a version string, and a lock-guarded key/value dictionary reached only
 * through SetSysFuncDict and GetSysFuncDict.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using log4net;
using Brivonor.Entity.Model.Users;
using Brivonor.Bussiness.Controls;
using Brivonor.Entity.Model.Wlfp;
using Brivonor.Util;
using DevComponents.DotNetBar;
using System.Net;
using Brivonor.Bussiness.BussPackage;
using System.Windows.Forms;

namespace Brivonor.Bussiness.Controls
{
    /// <summary>
    /// Marks the class for binary serialization; static fields are not part of it, so the server
    /// settings and the function dictionary are not carried with a serialized instance.
    /// </summary>
    [Serializable]
	public class ClassUserInfo {
		#region 系统版本
        /// <summary>
        /// Only userName is excluded from serialization, and since field initializers do not run on
        /// deserialization it comes back null rather than the empty string it starts with.
        /// </summary>
        [NonSerialized]
        private String userName = "";
        private String userPwd = "";
        public List<Form> forms = new List<Form>();
        public System.Drawing.Printing.PrintDocument printDocument1;
        private DevComponents.DotNetBar.TabControl tabControlMain;


        public List<wlfp_kpyhd> kpyhd = new List<wlfp_kpyhd>();

		/// <summary>
		/// Backing field for the ID property; it starts empty and is changed only through that
		/// setter.
		/// </summary>
		string ComputerName = "" ;	//当前电脑名称

        /// <summary>
        /// These lookup tables start empty and nothing in this class fills them; assigning an
        /// existing key through the indexer replaces its value rather than adding a second entry.
        /// </summary>
        public Dictionary<string, string> fpzl = new Dictionary<string, string>();
        public Dictionary<string, string> fpdm = new Dictionary<string, string>();
        public Dictionary<string, string> zmdm = new Dictionary<string, string>();
        public Dictionary<string, string> sysVar = new Dictionary<string, string>();
        public Dictionary<string, string> sys_brivonor_Var = new Dictionary<string, string>();

        public bool is_brivonor = false;
		private String msg;  //消息
        private int level;
        private String kpy_ccode;
        private String kpy_cname;
        private String kpy_cflag;
        private String kpy_pwd;

        public SdhAuth sdhAuth;

        public List<Function> function = new List<Function>(); 

        private String nsr_sxh;
        private String nsr_nsrmc;
        private String nsr_swjgmc;
        private String nsr_swjgdm;
        private String nsr_sbh;
        private String nsr_lxdh;
        private String nsrbm;
        private String hy_dm;
        private String hy_mc;
        private String yhzh;
        private String yhmc;
        private String gsdjzh;
        private String nsr_dz;
        private String sdhbz;//双定户标志
        private String swdjlx;


        public int status;//登录返回状态
        /// <summary>
        /// The address, its string form and the port are static, so one setting applies to every
        /// instance; the second IPAddress/string pair and ServerPort_user are kept separately, and
        /// both ports start at 12366.
        /// </summary>
        public static IPAddress ServerIP;//服务器ip
        public static string ServerIPs;//服务器ip值
        public static IPAddress ServerIP_user;//服务器ip
        public static string ServerIPs_user;//服务器ip
        public static int ProtocolType=0;//1:sock用户客户端，0:web用户客户端
        public static int ServerPort=12366;
        public static int ServerPort_user=12366;


		/// <summary>
		/// Stores the print document and tab control as passed, with no null checks; they stay
		/// reachable through printDocument1 and TabControlMain, and TabControlMain can later swap
		/// the tab control.
		/// </summary>
		public ClassUserInfo (System.Drawing.Printing.PrintDocument pd, DevComponents.DotNetBar.TabControl tc) : base() {
            printDocument1 = pd;
            tabControlMain = tc;
			}

        public DevComponents.DotNetBar.TabControl TabControlMain
        {
            get { return tabControlMain; }
            set { tabControlMain = value; }
        }

		public String UserName

		{
			get { return userName; }
			set { userName = value; }
		}

		public String UserPwd {
			get { return userPwd; }
			set { userPwd = value; }
		}

       
		/// <summary>
		/// Exposes the machine name under the name ID; reading or writing ID reads or writes
		/// ComputerName.
		/// </summary>
		public String ID {
			get { return ComputerName; }
			set { ComputerName = value; }
		}

        public string Msg
        {
            get { return msg; }
            set { msg = value; }
        }

        public int Level
        {
            get { return level; }
            set { level = value; }
        }
        public string Kpy_ccode
        {
            get { return kpy_ccode; }
            set { kpy_ccode = value; }
        }

        public string Kpy_cname
        {
            get { return kpy_cname; }
            set { kpy_cname = value; }
        }

        public string Kpy_cflag
        {
            get { return kpy_cflag; }
            set { kpy_cflag = value; }
        }

        public string Kpy_pwd
        {
            get { return kpy_pwd; }
            set { kpy_pwd = value; }
        }
        #region 是否采集
        public string Nsr_sxh
        {
            get { return nsr_sxh; }
            set { nsr_sxh = value; }
        }
        #endregion 

        #region 纳税人名称

        public string Nsr_nsrmc
        {
            get { return nsr_nsrmc; }
            set { nsr_nsrmc = value; }
        }
        #endregion 

        #region 税务机关名称

        public string Nsr_swjgmc
        {
            get { return nsr_swjgmc; }
            set { nsr_swjgmc = value; }
        }
        #endregion 

        #region 税务机关代码

        public string Nsr_swjgdm
        {
            get { return nsr_swjgdm; }
            set { nsr_swjgdm = value; }
        }
        #endregion 

        #region 税号

        public string Nsr_sbh
        {
            get { return nsr_sbh; }
            set { nsr_sbh = value; }
        }
        #endregion 

        #region 联系电话

        public string Nsr_lxdh
        {
            get { return nsr_lxdh; }
            set { nsr_lxdh = value; }
        }
        #endregion 

        public string Nsrbm
        {
            get { return nsrbm; }
            set { nsrbm = value; }
        }


        public string Hy_dm
        {
            get { return hy_dm; }
            set { hy_dm = value; }
        }

        public string Hy_mc
        {
            get { return hy_mc; }
            set { hy_mc = value; }
        }

        public string Yhzh
        {
            get { return yhzh; }
            set { yhzh = value; }
        }


        public string Yhmc
        {
            get { return yhmc; }
            set { yhmc = value; }
        }


        public string Gsdjzh
        {
            get { return gsdjzh; }
            set { gsdjzh = value; }
        }


        public string Nsr_dz
        {
            get { return nsr_dz; }
            set { nsr_dz = value; }
        }

        public String Sdhbz
        {
            get { return sdhbz; }
            set { sdhbz = value; }
        }


        public String Swdjlx
        {
            get { return swdjlx; }
            set { swdjlx = value; }
        }

        /// <summary>
        /// 系统功能字典
        /// </summary>
        private static readonly Dictionary<String, String> sysFuncDict = new Dictionary<string, string>();
        /// <summary>
        /// Adds or replaces the value for a key in the shared static dictionary under a lock on the
        /// dictionary itself; a null key returns at once because Dictionary rejects null keys,
        /// while a null value is stored as given. Example: setting key k to a and then to b leaves
        /// one entry, k mapped to b.
        /// </summary>
        public static void SetSysFuncDict(String as_key, String as_value)
        {
            if (null == as_key) return;
            try
            {
                // Entering the monitor on sysFuncDict serializes writers and readers across
                // threads; GetSysFuncDict takes the same lock, so a read never sees the dictionary
                // mid-update.
                System.Threading.Monitor.Enter(sysFuncDict);
                sysFuncDict[as_key] = as_value;
            }
            catch (Exception err)
            {
                // Failures are logged at Error level and swallowed, so callers get no sign that
                // the entry was not stored.
                _log.Error("设置功能字典项失败：" + err.Message + "\r\n" + err);
            }
            finally
            {
                // Runs on every path out of the try, releasing the lock taken above.
                System.Threading.Monitor.Exit(sysFuncDict);
            }
        }
        /// <summary>
        /// Returns the value stored for the key, or null when the key is null, absent, or the
        /// lookup fails; a stored null value also comes back as null, so callers cannot tell it
        /// from a missing key.
        /// </summary>
        public static String GetSysFuncDict(String as_key)
        {
            if (null == as_key) return null;
            try
            {
                System.Threading.Monitor.Enter(sysFuncDict);
                String ls_value;
                // The return inside try still passes through finally, so the lock is released
                // before the value reaches the caller.
                if (sysFuncDict.TryGetValue(as_key, out ls_value))
                    return ls_value;
            }
            catch (Exception err)
            {
                // Lookup failures are logged at Debug level only and fall through to the null
                // return below.
                _log.Debug("获取功能字典值失败：" + err + "\r\n" + err);
            }
            finally
            {
                System.Threading.Monitor.Exit(sysFuncDict);
            }
            return null;
        }

        public BussReceive busrecv;
        /// <summary>
        /// Static logger named after ClassUserInfo, since GetCurrentMethod here runs in the type
        /// initializer whose declaring type is this class; both static dictionary methods write to
        /// it.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private String nsrbmName;    //纳税人名称

        public String NsrbmName
        {
          get { return nsrbmName; }
          set { nsrbmName = value; }
        }
        private string nickName;
        public string NickName
        {
            get { return nickName; }
            set { nickName = value; }
        }
        public static string Sys_Version;//税局版本值
        public string[] is_localinfo;//本机信息
        public string[][] is_pmxx;//品目信息

        public Brivonor.Bussiness.BussPackage.fm_waiting iw_waiting = null;
        public string update_statu;//设置更新类型

        private string payKey;//支付系统加密字段
        public string PayKey
        {
            get { return payKey; }
            set { payKey = value; }
        }
        private string publicKey;//加密字段
        public string PublicKey
        {
            get { return publicKey; }
            set { publicKey = value; }
        }
        private string payHttp;//支付系统接口地址
        public string PayHttp
        {
            get { return payHttp; }
            set { payHttp = value; }
        }
        private string wjdcHttp;//问卷调查
        public string WjdcHttp
        {
            get { return wjdcHttp; }
            set { wjdcHttp = value; }
        }
        public string bstsvr_login;//同步到服务器信息
        public string memberGrade;//用户会员等级
        public string fun_tree;//功能树


        private string versionDetails;//获取版本信息
        public string VersionDetails
        {
            get { return versionDetails; }
            set { versionDetails = value; }
        }

        private string as_oldfp;//原发票类型
        public string As_oldfp
        {
            get { return as_oldfp; }
            set { as_oldfp = value; }
        }

        /// <summary>
        /// Starts empty rather than null, unlike most string fields here, which stay null until
        /// set.
        /// </summary>
        private string newUser = "";
        /// <summary>切换用户中传值辅助分析异常
        /// </summary>
        public string NewUser
        {
            get { return newUser; }
            set { newUser = value; }
        }
        #endregion
    }
}

/*
 * Launches external helper programs, each configured by an element "userN" under the root of
 * xml/user.xml. Most methods follow the same path: check that the id attribute equals N, and copy
 * credentials into a StartThirdSoftWare object. They then find the program from its uninstall
 * entry, from a file under the startup folder, or by extracting a zip from the soft folder, and
 * call that object's matching start method. They return "2" when no program can be found, "1" when
 * the credentials are blank, and "0" otherwise, including after a logged exception.
 * StartBrivonorQQ starts its program with Process.Start and arguments instead. StartZDSYandSSZLDC
 * only builds and returns a URL.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using Brivonor.StartThirdSoftWare;
using System.IO;
using Utils.FileZip;
using log4net;
using System.Reflection;

namespace DownLoadFile
{
    /// <summary>
    /// All members are static; each call reloads xml/user.xml, so edits to the file take effect on
    /// the next call.
    /// </summary>
    public class ThreeSoftBiz
    {
        /// <summary>
        /// 启动同信软件
        /// </summary>
        public static string StartTonsinsoft()
        {
            // The whole body is in a try, so a missing file, element or attribute is logged and
            // the method still returns "0".
            try
            {
                StartThirdSoftWare _sts = new StartThirdSoftWare();
                XmlDocument xmldoc = new XmlDocument();
                // The relative path resolves against the current working directory, not
                // Application.StartupPath.
                xmldoc.Load("xml/user.xml");
                // Takes the first element named user2; if none exists the indexer yields null, and
                // reading Attributes throws into the catch.
                XmlNode xn = xmldoc.DocumentElement.SelectNodes("user2")[0];
                if (xn.Attributes["id"].Value == "2")
                {
                    _sts.UserName = xn.Attributes["uname"].Value;
                    _sts.Psw = xn.Attributes["pword"].Value;
                    // Lookup order: the installed entry named by the setup attribute, then the
                    // adir file under the startup folder, then soft\<temp>.zip, otherwise "2".
                    if (Utils.UnInstall.UninstallInfo.isInstall(xn.Attributes["setup"].Value))
                    {
                        // The exe attribute is appended to the trimmed install directory with no
                        // separator, so the directory value must end with one.
                        _sts.SoftWareDir = Utils.UnInstall.UninstallInfo.GetMtdeclareDir(xn.Attributes["setup"].Value).ToString().Trim() + xn.Attributes["exe"].Value;
                        _sts.SoftWareWorkDir = Utils.UnInstall.UninstallInfo.GetMtdeclareDir(xn.Attributes["setup"].Value).ToString().Trim();
                    }
                    else if (File.Exists(Application.StartupPath + "//" + xn.Attributes["adir"].Value))//同信软件
                    {
                        _sts.SoftWareDir = Application.StartupPath + "//" + xn.Attributes["adir"].Value;
                        _sts.SoftWareWorkDir = Application.StartupPath + "//" + xn.Attributes["aworkdir"].Value;
                    }
                    else if (File.Exists(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip"))//需解压的
                    {
                        // The zip is extracted into soft and then deleted, so the next call finds
                        // the file through the adir branch instead.
                        UnZip.UnZipDir(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip", Application.StartupPath + "\\soft");
                        _sts.SoftWareDir = Application.StartupPath + "//" + xn.Attributes["adir"].Value;
                        _sts.SoftWareWorkDir = Application.StartupPath + "//" + xn.Attributes["aworkdir"].Value;
                        File.Delete(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip");
                    }
                    else
                    {
                        // "2" tells the caller that no copy of the program was found.
                        return "2";
                    }
                    // The blank-credential check comes after the path lookup, so the zip may
                    // already be extracted and deleted when "1" is returned without starting
                    // anything.
                    if (xn.Attributes["uname"].Value.Trim() == "" && xn.Attributes["pword"].Value.Trim() == "")
                    {
                        return "1";
                    }
                }
                // Starts the program with the directory, working directory and credentials set
                // above.
                _sts.StartMtdeclare();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            // "0" covers both a started program and a caught exception.
            return "0";
        }

        /// <summary>
        /// 启动发票打印辅助工具
        /// </summary>
        public static string StartFpdyhyzk()
        {
            try
            {
                StartThirdSoftWare _sts = new StartThirdSoftWare();
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load("xml/user.xml");
                // Same flow as StartTonsinsoft, using element user5 and id "5".
                XmlNode xn = xmldoc.DocumentElement.SelectNodes("user5")[0];
                if (xn.Attributes["id"].Value == "5")
                {
                    _sts.UserName = xn.Attributes["uname"].Value;
                    _sts.Psw = xn.Attributes["pword"].Value;
                    if (Utils.UnInstall.UninstallInfo.isInstall(xn.Attributes["setup"].Value))
                    {
                        // Unlike the other methods, the directory from GetfpdyhyzkDir is not
                        // trimmed before exe is appended.
                        _sts.SoftWareDir = Utils.UnInstall.UninstallInfo.GetfpdyhyzkDir(xn.Attributes["setup"].Value).ToString() + xn.Attributes["exe"].Value;
                        _sts.SoftWareWorkDir = Utils.UnInstall.UninstallInfo.GetfpdyhyzkDir(xn.Attributes["setup"].Value).ToString();
                    }
                    else if (File.Exists(Application.StartupPath + "//" + xn.Attributes["adir"].Value))
                    {
                        _sts.SoftWareDir = Application.StartupPath + "//" + xn.Attributes["adir"].Value;
                        _sts.SoftWareWorkDir = Application.StartupPath + "//" + xn.Attributes["aworkdir"].Value;
                    }
                    else if (File.Exists(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip"))//需解压的
                    {
                        UnZip.UnZipDir(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip", Application.StartupPath + "\\soft");
                        // After extracting into soft, the zip is also extracted into C:\Program
                        // Files if a fixed executable path there is missing. A batch file in that
                        // folder is then run after 500 ms. SoftWareDir and SoftWareWorkDir are set
                        // only in this inner branch.
                        if (!File.Exists(@"C:\Program Files\国家税务总局\公路、内河货物运输业统一发票开票软件(1.1.5)\fpdyhyzk.exe"))
                        {
                            UnZip.UnZipDir(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip", @"C:\Program Files");
                            System.Threading.Thread.Sleep(500);
                            System.Diagnostics.Process.Start(@"C:\Program Files\国家税务总局\公路、内河货物运输业统一发票开票软件(1.1.5)\注册表2.bat");
                            _sts.SoftWareDir = Application.StartupPath + "//" + xn.Attributes["adir"].Value;
                            _sts.SoftWareWorkDir = Application.StartupPath + "//" + xn.Attributes["aworkdir"].Value;
                        }
                        // The zip is deleted whether or not the Program Files copy was made.
                        File.Delete(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip");
                    }
                    else
                    {
                        return "2";
                    }
                    if (xn.Attributes["uname"].Value.Trim() == "" && xn.Attributes["pword"].Value.Trim() == "")
                    {
                        return "1";
                    }
                }
                // Starts through the Startfpdyhyzk method of StartThirdSoftWare.
                _sts.Startfpdyhyzk();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            return "0";
        }
        /// <summary>
        /// 启动终端软件
        /// </summary>
        public static string StartFams()
        {
            try
            {
                StartThirdSoftWare _sts = new StartThirdSoftWare();
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load("xml/user.xml");
                // Uses element user4 and id "4"; only a password is read, into Fams_HandlePsw.
                XmlNode xn = xmldoc.DocumentElement.SelectNodes("user4")[0];
                if (xn.Attributes["id"].Value == "4")
                {
                    _sts.Fams_HandlePsw = xn.Attributes["pword"].Value;
                    if (Utils.UnInstall.UninstallInfo.isInstall(xn.Attributes["setup"].Value))
                    {
                        _sts.SoftWareWorkDir = Utils.UnInstall.UninstallInfo.GetfamsDir(xn.Attributes["setup"].Value.ToString()).Trim();
                        // Both the directory from GetfamsDir and the exe attribute are trimmed
                        // before being joined.
                        _sts.SoftWareDir = Utils.UnInstall.UninstallInfo.GetfamsDir(xn.Attributes["setup"].Value.ToString()).Trim() + xn.Attributes["exe"].Value.Trim();
                    }
                    else if (File.Exists(Application.StartupPath + "//" + xn.Attributes["adir"].Value))
                    {
                        _sts.SoftWareDir = Application.StartupPath + "//" + xn.Attributes["adir"].Value;
                        _sts.SoftWareWorkDir = Application.StartupPath + "//" + xn.Attributes["aworkdir"].Value;
                    }
                    else if (File.Exists(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip"))//需解压的
                    {
                        UnZip.UnZipDir(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip", Application.StartupPath + "\\soft");
                        _sts.SoftWareDir = Application.StartupPath + "//" + xn.Attributes["adir"].Value;
                        _sts.SoftWareWorkDir = Application.StartupPath + "//" + xn.Attributes["aworkdir"].Value;
                        File.Delete(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip");
                    }
                    else
                    {
                        return "2";
                    }
                    // Only the password is checked here, so a blank password alone returns "1".
                    if (xn.Attributes["pword"].Value.Trim() == "")
                    {
                        return "1";
                    }
                }
                // Starts through the Startfams method of StartThirdSoftWare.
                _sts.Startfams();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            return "0";
        }
        /// <summary>
        /// 启动发票验旧软件
        /// </summary>
        public static string StartEPPortal()
        {
            try
            {
                StartThirdSoftWare _sts = new StartThirdSoftWare();
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load("xml/user.xml");
                // Uses element user3 and id "3".
                XmlNode xn = xmldoc.DocumentElement.SelectNodes("user3")[0];
                if (xn.Attributes["id"].Value == "3")
                {
                    _sts.UserName = xn.Attributes["uname"].Value;
                    _sts.Psw = xn.Attributes["pword"].Value;
                    if (Utils.UnInstall.UninstallInfo.isInstall(xn.Attributes["setup"].Value))
                    {
                        // GetEPPortalDir takes no argument; the setup attribute is used only for
                        // the isInstall check.
                        _sts.SoftWareDir = Utils.UnInstall.UninstallInfo.GetEPPortalDir().ToString() + xn.Attributes["exe"].Value;
                        _sts.SoftWareWorkDir = Utils.UnInstall.UninstallInfo.GetEPPortalDir().ToString();
                    }
                    else if (File.Exists(Application.StartupPath + "//" + xn.Attributes["adir"].Value))
                    {
                        _sts.SoftWareDir = Application.StartupPath + "//" + xn.Attributes["adir"].Value;
                        _sts.SoftWareWorkDir = Application.StartupPath + "//" + xn.Attributes["aworkdir"].Value;
                    }
                    else if (File.Exists(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip"))//需解压的
                    {
                        UnZip.UnZipDir(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip", Application.StartupPath + "\\soft");
                        _sts.SoftWareDir = Application.StartupPath + "//" + xn.Attributes["adir"].Value;
                        _sts.SoftWareWorkDir = Application.StartupPath + "//" + xn.Attributes["aworkdir"].Value;
                        File.Delete(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip");
                    }
                    else
                    {
                        return "2";
                    }
                    if (xn.Attributes["uname"].Value.Trim() == "" && xn.Attributes["pword"].Value.Trim() == "")
                    {
                        return "1";
                    }
                }
                // Starts through the StartEPPortal method of StartThirdSoftWare.
                _sts.StartEPPortal();
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            return "0";
        }
        /// <summary>
        /// 宝税通QQ账号启动
        /// </summary>
        public static string StartBrivonorQQ(string nsrbm,string bstid,string bstpwd)
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load("xml/user.xml");
                // Uses element user10 and id "10"; no uninstall entry is consulted, and only the
                // startup folder copy is used.
                XmlNode xn = xmldoc.DocumentElement.SelectNodes("user10")[0];
                if (xn.Attributes["id"].Value == "10")
                {
                    // When the adir file is missing, the zip is extracted and deleted; without the
                    // zip, "2" is returned.
                    if (!File.Exists(Application.StartupPath + "//" + xn.Attributes["adir"].Value))
                    {
                        if (File.Exists(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip"))
                        {
                            UnZip.UnZipDir(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip", Application.StartupPath + "\\soft");
                            File.Delete(Application.StartupPath + "\\soft\\" + xn.Attributes["temp"].Value + ".zip");
                        }
                        else
                        {
                            return "2";
                        }
                    }
                    // The program is started directly, with no StartThirdSoftWare object and no
                    // blank-credential check.
                    string sfile = Application.StartupPath + "//" + xn.Attributes["adir"].Value;
                    System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
                    psi.FileName = sfile;//sfile为要启动的程序路径,可以为可执行文件
                    psi.WorkingDirectory = Application.StartupPath + "//" + xn.Attributes["aworkdir"].Value;//psi.WorkingDirectory为sfile所在目录
                    // The arguments are joined with '@' and three trailing zeros, e.g. "A", "B",
                    // "C" gives "A@B@C@0@0@0".
                    psi.Arguments = nsrbm+ "@" + bstid + "@" + bstpwd+ "@0@0@0";//传入参数 
                    System.Diagnostics.Process Proc = System.Diagnostics.Process.Start(psi);

                }
            } 
            catch (Exception ex)
            {
                _log.Error(ex);
                // Unlike the other methods, a failure is also shown to the user, and "0" is still
                // returned.
                MessageBox.Show(ex.Message);
            }
            return "0";
        }

        /// <summary>
        /// flag selects element "user"+flag and must also equal its id attribute. The result is a
        /// URL, "1" for blank ids and pw, or "" when the id does not match or an exception occurs.
        /// </summary>
        public static string StartZDSYandSSZLDC(string flag)
        {
            string url = "";
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load("xml/user.xml");
                XmlNode xn = xmldoc.DocumentElement.SelectNodes("user" + flag)[0];
                if (xn.Attributes["id"].Value == flag)
                {
                    // "1" is returned only when both ids and pw are blank after trimming; if just
                    // one is blank, a URL is still built.
                    if (xn.Attributes["ids"].Value.Trim() == "" && xn.Attributes["pw"].Value.Trim() == "")
                    {
                        return "1";
                    }
                    else
                    {
                        // Example: http "h", taskgroup "g", ids "i", opid "o", pw "p" gives
                        // "h?taskGroup=g&id=i&opid=o&pw=p".
                        url = xn.Attributes["http"].Value + "?taskGroup=" + xn.Attributes["taskgroup"].Value + "&id=" + xn.Attributes["ids"].Value + "&opid=" + xn.Attributes["opid"].Value + "&pw=" + xn.Attributes["pw"].Value;
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
            // url is still "" here when no branch set it.
            return url;
        }

        /// <summary>
        /// Logger named after this class, shared by all the static methods.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}

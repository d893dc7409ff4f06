/*
 * Downloads the auto-update files, controls the update Windows service, and holds small helpers
 * for INI, folder copying and process start. StartDownLoad runs DownLoadUpdateFile on a worker
 * thread, using the RemoteDir and LoacalDir fields. That method either fetches each configured
 * file or, if the local update program is already there, launches it. StartAutoUpdateServer is the
 * scheduling step: it sets the service to manual start, works out today's weekday with
 * CaculateWeekDay, and reads the flags in Version.ini. It then restarts or stops the service
 * through StartService and StopService, which check ServiceIsExisted first.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using Utils.FileParse;
using System.ServiceProcess;
using System.Net;
using Microsoft.Win32;
using Utils.UnInstall;
using BaseData;
using log4net;
namespace DownLoadFile
{
    /// <summary>
    /// 下载具体业务
    /// </summary>
    public class DownLoadBiz
    {
        public string RemoteDir;
        /// <summary>
        /// Local target folder; a backslash is inserted before each file name. Both fields must be
        /// set before StartDownLoad is called.
        /// </summary>
        public string LoacalDir;
        #region 
        /// <summary>
        /// 开始下载
        /// </summary>
        public void StartDownLoad()
        {
            // StartDownLoad returns at once; errors are reported only inside DownLoadUpdateFile
            // through the log and a message box. As a background thread, it does not keep the
            // process alive, so exiting the app can cut a download short.
            Thread t = new Thread(new ThreadStart(DownLoadUpdateFile));
            t.IsBackground = true;
            t.Priority = ThreadPriority.Normal;
            t.Start();
        }        
        /// <summary>
        /// 下载升级文件主要部分
        /// </summary>
        private void DownLoadUpdateFile()
        {
            try
            {
                //判断本地要下载的升级程序是否已经存在,存在就不用下载了
                WebClient wc = new WebClient();
                // If the update program already exists locally, it is launched and nothing is
                // downloaded. A fresh download does not launch it in the same run; a later call
                // does.
                if (!File.Exists(LoacalDir + @"\" + ConfigData.Loacal_AutoUpdaeFile()))
                {
                    string rfile = ConfigData.RemoteFile();
                    // The configured value is a '|'-separated list, e.g. "a.exe|b.dll" gives
                    // RemoteDir+"a.exe" saved to LoacalDir\a.exe, then RemoteDir+"b.dll" saved to
                    // LoacalDir\b.dll.
                    string[] arrRfile = rfile.Split('|');
                    foreach (string rfiles in arrRfile)
                    {

                        string remoteFile = RemoteDir;
                        string loacalFile = LoacalDir;
                        remoteFile = remoteFile + rfiles;
                        loacalFile = loacalFile + @"\" + rfiles;

                        // An exception on one file leaves the loop, so the remaining names are
                        // skipped, while files already fetched stay on disk.
                        wc.DownloadFile(remoteFile, loacalFile);
                    }

                    Thread.Sleep(2000);
                }
                else
                {
                    Process.Start(LoacalDir + @"\" + ConfigData.Loacal_AutoUpdaeFile());
                }
            }
            catch (WebException wex)
            {
                // WebException is caught before the general Exception so a network failure gets
                // its own download-failure message; any other failure gets the install-failure
                // text.
                _log.Error(wex);
                MessageBox.Show("服务器异常,自动升级服务器下载失败,请联系宝税通 000-00000000!");
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                MessageBox.Show("服务器异常,自动升级服务器安装失败,请联系宝税通 000-00000000!");
            }
        }
        #endregion
        #region 注册表相关操作
        /// <summary>
        /// 获取卸载程序安装路径
        /// </summary>
        public static string GetUninstallDir(string filename)
        {
            // Reads the InstallLocation value of the uninstall entry named by filename; callers
            // append "Version.ini" directly, so the value has to end with a path separator.
            return UninstallInfo.GetUninstallDir(filename, "InstallLocation");
        }

        /// <summary>
        /// 获取升级版本信息
        /// </summary>
        public static string GetVersion(string node, string attr, string filepath)
        {
            // Returns the INI value for key attr in section node; callers compare it to the text
            // "0" or "1".
            return IniFile.ReadValue(node, attr, filepath);
        }
        /// <summary>
        /// 设置升级版本信息
        /// </summary>
        public static void SetVersion(string node, string attr, string filepath)
        {
            // Always writes "0" under the given key; no other value can be set through this
            // method.
            IniFile.IniWriteValue(node, attr, "0", filepath);
        }
        #endregion


        #region 文件读取服务相关操作
        /// <summary>
        /// 复制文件相关信息
        /// </summary>
        public static void DownLoadFile(string path, string srcpath)
        {
            // A backslash is added to path before it is handed to CopyFolder as the first
            // argument, with srcpath as the second.
            HandleFile.CopyFolder(path + @"\", srcpath);
        }
        /// <summary>
        /// Runs exe with the single argument "Tax" and does nothing if the file is missing. The
        /// working directory ".\" resolves against this process's current directory, not the folder
        /// of exe.
        /// </summary>
        public static void StartProcessTax(string exe)
        {
            if (File.Exists(exe))
            {
                Process p = new Process();
                p.StartInfo.FileName = exe;
                p.StartInfo.Arguments = "Tax";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.WorkingDirectory = @".\";
                p.Start();
            }
        }

        #endregion

        #region 开启windows服务
        /// <summary>
        /// 启动自动升级程序
        /// </summary>
        public static void StartAutoUpdateServer(string date)
        {
            string date1, uninstdir;
            DateTime dt = DateTime.Now;//获取本地时间
            // date1 is today's weekday as "1" (Monday) to "7" (Sunday), so the date argument must
            // use the same form to match.
            date1 = DownLoadBiz.CaculateWeekDay(dt.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);
            uninstdir = GetUninstallDir("BRIVONORAutoUpdate");
            // The service is forced to manual start on every call, before any stop or start below.
            UpdateService("AutoUpdateServer");
            //检测如果下载完成,但是没有安装则安装升级服务
            if (date1 == date && GetVersion("common", "IsDownLoad", uninstdir + "Version.ini") == "0" && GetVersion("common", "isUpdate", uninstdir + "Version.ini") == "0")
            {
                // On the scheduled weekday, with both IsDownLoad and isUpdate equal to "0", the
                // service is restarted: stop, wait, then start, with 200 ms gaps.
                Thread.Sleep(200);
                StopService("AutoUpdateServer");
                Thread.Sleep(200);
                StartService("AutoUpdateServer");
            }

            // On any other weekday the service is stopped, so it only runs on the scheduled day.
            if (date1 != date)
            {
                DownLoadBiz.StopService("AutoUpdateServer");
            }
        }
        /// <summary>
        /// 将服务设置为手动启动
        /// </summary>
        private static void UpdateService(string AutoUpdateServer)
        {
            // Any failure, such as being unable to open the key for writing or a Start value that
            // is not an int, is only logged and not passed on.
            try
            {
                if (ServiceIsExisted(AutoUpdateServer))
                {
                    //获取注册表项的值修改服务为手动启动模式
                    string st = @"SYSTEM\CurrentControlSet\Services\" + AutoUpdateServer;
                    RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(st, true);
                    // In the service's registry key, Start 3 means demand (manual) start; the
                    // value is written only when it differs.
                    if ((int)key.GetValue("Start") != 3)
                    {
                        key.SetValue("Start", (object)3);
                    }
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex);
            }
        }
        /// <summary>
        ///开启指定服务的方法
        /// </summary>
        public static void StartService(string AutoUpdateServer)
        {
            if (ServiceIsExisted(AutoUpdateServer))
            {
                ServiceController scontroller = new ServiceController(AutoUpdateServer);
                // Skips the start when the service is already Running or StartPending.
                if (scontroller.Status != ServiceControllerStatus.Running && scontroller.Status != ServiceControllerStatus.StartPending)
                {
                    scontroller.Start();
                    // Polls up to 30 times at 50 ms, about 1.5 s. Refresh is needed because Status
                    // is cached. If the service is still not running on the last poll, only an
                    // error is logged and no exception is raised.
                    for (int i = 0; i < 30; i++)
                    {
                        scontroller.Refresh();
                        Thread.Sleep(50);
                        if (scontroller.Status == ServiceControllerStatus.Running)
                        {
                            break;
                        }
                        else if (i == 29)
                        {
                            _log.Error("服务" + AutoUpdateServer + "启动失败！");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 停止服务
        /// </summary>
        public static void StopService(string AutoUpdateServer)
        {
            if (ServiceIsExisted(AutoUpdateServer))
            {
                ServiceController scontroller = new ServiceController(AutoUpdateServer);
                // Acts only on a Running service; StartPending, Paused and other states are left
                // as they are.
                if (scontroller.Status == ServiceControllerStatus.Running)
                {
                    scontroller.Stop();
                    // Same 30 × 50 ms polling as StartService; a timeout is logged, not thrown.
                    for (int i = 0; i < 30; i++)
                    {
                        scontroller.Refresh();
                        Thread.Sleep(50);
                        if (scontroller.Status == ServiceControllerStatus.Stopped)
                        {
                            break;
                        }
                        else if (i == 29)
                        {
                            _log.Error("服务" + AutoUpdateServer + "停止失败！");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 判断是否存在服务
        /// </summary>
        private static bool ServiceIsExisted(string AutoUpdateServer)
        {
            // Matches on the service key name with case-sensitive ordinal comparison; a display
            // name will not match.
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController s in services)
            {
                if (s.ServiceName == AutoUpdateServer)
                {
                    return true;
                }
            }
            return false;
        }
        #region 计算星期几
        /// <summary>
        /// 计算星期几的公式
        /// </summary>
        /// <param name="y">要计算的年份</param>
        /// <param name="m">要计算的月份中</param>
        /// <param name="d">要计算的号数</param>
        /// <returns>string</returns>
        public static string CaculateWeekDay(int y, int m, int d)
        {
            // January and February count as months 13 and 14 of the previous year, so a leap day
            // falls at the end of the counted year.
            if (m == 1) //判断月份是否为1或者2
            { m = 13; --y; }
            if (m == 2)
            { m = 14; --y; }
            // Example 2024-03-04: 4+6+2+2024+506-20+5 = 2527, and 2527 % 7 = 0, so the result is 1
            // (Monday). For 2024-01-01, m=13 and y=2023 give 2548 % 7 = 0, so again 1. For
            // 2024-03-10 the sum is 2533, giving 6+1 = 7 (Sunday).
            int week = (d + 2 * m + 3 * (m + 1) / 5 + y + y / 4 - y / 100 + y / 400) % 7 + 1;
            string weekdate = "";
            switch (week)
            {
                case 1: weekdate = "1"; break;
                case 2: weekdate = "2"; break;
                case 3: weekdate = "3"; break;
                case 4: weekdate = "4"; break;
                case 5: weekdate = "5"; break;
                case 6: weekdate = "6"; break;
                case 7: weekdate = "7"; break;
            }
            // Returns the weekday digit as text, the form StartAutoUpdateServer compares against.
            return weekdate;
        }
        #endregion
        #endregion

        /// <summary>
        /// In a static initializer, GetCurrentMethod is the type initializer, so DeclaringType
        /// names this class as the logger.
        /// </summary>
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}

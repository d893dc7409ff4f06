/*
 * Starts an auto-update step. When the updater is registered as installed, it reads two flags from
 * the updater's Version.ini, and if they mark an update as ready it closes this application and
 * runs Launch.exe from the startup folder. Otherwise it has DownLoadBiz fetch the updater from the
 * remote directory into the local one. Exceptions are logged with their stack trace and not
 * rethrown.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Utils.UnInstall;
using System.Management;
using System.Runtime.Serialization.Formatters.Soap;

namespace Brivonor.Bussiness.Business
{
    public class UpdateFileBiz
    {
        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public delegate void ExitApplication();

        public static event ExitApplication EventExitApplication;

        /// <summary>
        /// 启动自动升级获取最新文件
        /// </summary>
        public static void StartUpdateInstall(string aRemoteDir, string aLoacalDir)
        {
            try
            {
                if (UninstallInfo.isInstall("BRIVONORAutoUpdate"))
                {
                    string aInstallDir = DownLoadFile.DownLoadBiz.GetUninstallDir("BRIVONORAutoUpdate");
                    // Both flags come from the "common" section, and the path is built by plain
                    // concatenation, so aInstallDir needs a trailing separator.
                    string vIsDownLoad = DownLoadFile.DownLoadBiz.GetVersion("common", "IsDownLoad", aInstallDir + "Version.ini");
                    string vIsUpdate = DownLoadFile.DownLoadBiz.GetVersion("common", "isUpdate", aInstallDir + "Version.ini");
                    // Acts only on the exact pair IsDownLoad "0" and isUpdate "1"; any other pair
                    // leaves everything unchanged.
                    if (vIsDownLoad == "0" && vIsUpdate == "1")
                    {
                        Thread.Sleep(1000);
                        string aUpdateFile = Application.StartupPath + "\\Launch.exe";

                        if (File.Exists(aUpdateFile))
                        {
                            // Application.Exit asks the message loops to close and returns, so the
                            // log line and Process.Start below still run.
                            Application.Exit();
                        }
                        else
                        {
                            // Without Launch.exe nothing is started and the application keeps
                            // running.
                            return;
                        }
                        _log.Debug("启动自动升级程序!" + DateTime.Now.ToString());
                        Process.Start(aUpdateFile);
                    }
                }
                else
                {
                    DownLoadFile.DownLoadBiz vBiz = new DownLoadFile.DownLoadBiz();
                    vBiz.LoacalDir = aLoacalDir;
                    vBiz.RemoteDir = aRemoteDir;
                    vBiz.StartDownLoad();
                    _log.Debug("下载自动升级程序并安装!" + DateTime.Now.ToString());
                }
            }
            catch (Exception ex)
            {
                _log.Error(ex.Message);
                _log.Error(ex.StackTrace);
            }
        }
        private static void UpdateFileBiz_EventExitApplication()
        {
            Application.Exit();
        }
    }
}

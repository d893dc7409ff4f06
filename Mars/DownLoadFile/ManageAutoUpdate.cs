/*
 * Runs one update pass for the application on a background thread. If the update program is
 * installed and its Version.ini shows IsDownLoad "0" with isUpdate "1", it stops there. Otherwise
 * it reads the update URL from Config.xml and lets UpdateBiz.StratUpdate stage files under the
 * startup folder's tp directory. When that call reports completion and a needed reinstall, it
 * stops the update service, copies the staged folders over the update program's install location
 * and the application folder, deletes them, and starts the service again.
 */
using System;
using System.IO;
using System.Threading;
using System.Xml;
using UpgradeAutoServer;
using Utils.FileParse;
using Utils.UnInstall;
using System.Windows.Forms;
using log4net;
using System.Reflection;


namespace DownLoadFile
{
    /// <summary>
    /// 管理自动升级主程序
    /// </summary>
    public class ManageAutoUpdate
    {
        /// <summary>
        /// 开始启动
        /// </summary>
        public static void AutoUpdate()
        {
            // AutoUpdate returns at once; failures inside Strat are only logged.
            Thread t = new Thread(new ThreadStart(Strat));
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>
        /// 自动升级具体方法
        /// </summary>
        private static void Strat()
        {
            try
            {
                string StartupPath = Application.StartupPath;
                string dir="";
                bool isNeedDownInstall = false;
                bool isLastUpdate = false;
                //判断是否已经安装升级程序
                if (UninstallInfo.isInstall("BRIVONORAutoUpdate"))
                {
                    // dir is the update program's install location; the staged installer folder is
                    // later copied into it.
                    dir = DownLoadBiz.GetUninstallDir("BRIVONORAutoUpdate");
                    //如果已经下载过升级文件,并且可以安装升级,则返回
                    if (DownLoadBiz.GetVersion("common", "IsDownLoad", dir + "Version.ini") == "0" && DownLoadBiz.GetVersion("common", "isUpdate", dir + "Version.ini") == "1")
                    {
                        return;
                    }
                }
                XmlDocument xmldoc = new XmlDocument();
                //调用自动升级主程序
                if (File.Exists(StartupPath + @"\Config.xml"))
                {
                    xmldoc.Load(StartupPath + @"\Config.xml");
                    // The URL is the UPDATEURL attribute of the root element's first child; a
                    // missing node or attribute throws and ends in the catch.
                    string xmlurl = xmldoc.DocumentElement.FirstChild.Attributes["UPDATEURL"].Value;
                    // Without Config.xml both flags stay false and no replacement step runs.
                    isLastUpdate = UpdateBiz.StratUpdate(xmlurl + @"\update\", StartupPath + @"\tp\", out isNeedDownInstall); 
                }
                //判断,如果是已经升级完毕的,则自动升级升级程序
                if (isLastUpdate)
                {
                    if (isNeedDownInstall)
                    {
                        // The service is stopped and given 300 ms before its files are
                        // overwritten.
                        DownLoadBiz.StopService("AutoUpdateServer");
                        Thread.Sleep(300);
                        //更新升级程序
                        if (Directory.Exists(StartupPath + @"\tp\InstallBrivonorAutoUpdate\"))
                        {
                            HandleFile.CopyFolder(StartupPath + @"\tp\InstallBrivonorAutoUpdate\", dir);
                        }
                        if (Directory.Exists(StartupPath + @"\tp\LocalUpdate\"))
                        {
                            HandleFile.CopyFolder(StartupPath + @"\tp\LocalUpdate\", StartupPath);
                        }
                        //删除升级程序包
                        HandleFile.DelDirectoryFile(StartupPath + @"\tp\InstallBrivonorAutoUpdate\");
                        HandleFile.DelDirectoryFile(StartupPath + @"\tp\LocalUpdate\");
                        // Waits 3 s before starting; StartService itself only polls about 1.5 s
                        // for the Running state.
                        Thread.Sleep(3000);
                        DownLoadBiz.StartService("AutoUpdateServer");
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Any exception in the pass is logged and the pass ends without retry.
                _log.Error(ex);
            }
        }

        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}

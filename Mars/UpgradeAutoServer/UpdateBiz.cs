/*
 * Runs one update pass. It downloads the remote version list, compares it through XmlBiz with the
 * copy kept from the last run, and downloads either every listed file or only the selected ones.
 * It then keeps the new list as the baseline for the next run. Steps pass state through the static
 * CommonValue fields, which are reset at the start of each call.
 */
using System;


namespace UpgradeAutoServer
{
    /// <summary>
    /// 自动更新管理类
    /// </summary>
    public class UpdateBiz
    {
        /// <summary>
        /// 开始更新文件
        /// </summary>
        /// <param name="aRemoteDir">远程路径</param>
        /// <param name="aLocalDir">本地路径</param>
        public static bool StratUpdate(string aRemoteDir, string aLocalDir, out bool isUpdate)
        {
            isUpdate = false;
            //1 初始化公共参数调用一次
            CommonValue.GRemoteDir = aRemoteDir;
            // Paths below are joined by plain concatenation, so both arguments must end with a
            // path separator; for example, a local dir of "Update/" gives
            // "Update/VersionInfo.xml".
            CommonValue.GLocalDir = aLocalDir;
            CommonValue.InitDownLoadFileList();
            CommonValue.InitFileListOld();
            CommonValue.InitGFileListNew();
            try
            {
                //1 创建本地目录
                FileDirectory.CreateDirectory(CommonValue.GLocalDir);
                //2 获取版本信息文件
                string tempVersionInfoUrl = CommonValue.GRemoteDir + "VersionInfo.xml";
                //3 保存的新版本信息
                string tempSaveNewVersionInfo = CommonValue.GLocalDir + "VersionInfo1.xml";
                //4 保存旧版本信息
                string tempSaveOldVersionInfo = CommonValue.GLocalDir + "VersionInfo.xml";
                //5 下载版本文件
                WebClientDownLoad.DownLoadSingleFile(tempVersionInfoUrl, tempSaveNewVersionInfo);
                //6 获取版本中的信息，保存到版本列表中
                XmlBiz.GetFileList(tempSaveNewVersionInfo, CommonValue.GFileListNew);
                //7 创建文件目录
                FileDirectory.CreateListDirectory(CommonValue.GFileListNew);
                // If there is no old VersionInfo.xml, the else branch downloads the whole new
                // list.
                bool isExit = FileDirectory.IsExitFile(CommonValue.GLocalDir + "VersionInfo.xml");
                if (isExit)
                {
                    XmlBiz.GetFileList(tempSaveOldVersionInfo, CommonValue.GFileListOld);
                    bool isDownLoadAll = XmlBiz.isDownLoadAll(CommonValue.GFileListNew);
                    if (isDownLoadAll)
                    {
                        isUpdate = true;
                        WebClientDownLoad.DownLoadFile(CommonValue.GFileListNew);
                    }
                    else
                    {
                        // This call takes no arguments, so it works on the shared CommonValue
                        // lists. If GDownLoadFileList is empty afterwards, nothing is downloaded
                        // and isUpdate stays false.
                        XmlBiz.GetDownLoadFileList();
                        if (CommonValue.GDownLoadFileList.Count < 1)
                            isUpdate = false;
                        else
                        {
                            //8.3 多次下载文件
                            WebClientDownLoad.DownLoadFile(CommonValue.GDownLoadFileList);
                            isUpdate = true;
                        };                        
                    };
                }
                else
                {
                    isUpdate = true;
                    WebClientDownLoad.DownLoadFile(CommonValue.GFileListNew);
                };
                // The baseline is replaced only after the downloads succeed, so a failed run keeps
                // the old baseline. A failure returns false, but isUpdate keeps any value set
                // before the throw.
                FileDirectory.CopyFile(tempSaveNewVersionInfo, tempSaveOldVersionInfo);
                FileDirectory.DelFile(tempSaveNewVersionInfo);
            }
            catch (Exception)
            { return false; };            
            return true;
        }
    }
}

/*
 * Downloads files with WebClient, either one URL to one local path or each entry of a
 * CustomerFileInfo list. Exceptions are rethrown, so StratUpdate can return false.
 */
using System;
using System.Net;
using System.Collections;

namespace UpgradeAutoServer
{
    /// <summary>
    /// 下载文件
    /// </summary>
    class WebClientDownLoad
    {
        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="aRemoteDir">远程服务器地址</param>
        /// <param name="aLocalDir">本地文件存放路径</param>
        internal static void DownLoadSingleFile(string aRemoteDir, string aLocalDir)
        {
            try
            {
                WebClient tempWebClient = new WebClient();
                // This call blocks until the download finishes and overwrites an existing file.
                // The target folder must already exist, which CreateListDirectory ensures for
                // listed files.
                tempWebClient.DownloadFile(aRemoteDir, aLocalDir);
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 多文件下载
        /// </summary>
        /// <param name="aList">文件列表</param>
        internal static void DownLoadFile(ArrayList aList)
        {
            try
            {
                CustomerFileInfo tempInfo;
                foreach (Object tempObj in aList)
                {
                    tempInfo = (CustomerFileInfo)tempObj;
                    // Entries whose FileVersion is 0 or 1 are skipped, while a value of 2 is
                    // downloaded. The loop stops at the first failed download and leaves earlier
                    // files in place.
                    if (tempInfo.FileVersion != 1 && tempInfo.FileVersion != 0)
                    {
                        DownLoadSingleFile(tempInfo.FileNameRemoteDir, tempInfo.FileNameLocalDir);
                    };
                };
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }
    }
}

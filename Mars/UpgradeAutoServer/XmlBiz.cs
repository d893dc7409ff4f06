/*
 * Reads a file-list XML into CustomerFileInfo entries and decides which files to download.
 * GetFileList parses each /filesinfo/file node, packs its version and builds remote and local
 * paths from the CommonValue roots, rejecting any local path that resolves outside the local root.
 * isDownLoadAll looks only at the first parsed entry. GetDownLoadFileList compares
 * CommonValue.GFileListNew with GFileListOld by remote path and appends newer or unmatched entries
 * to CommonValue.GDownLoadFileList, so both lists must be filled before it runs.
 */
using System;
using System.Xml;
using System.Collections;

namespace UpgradeAutoServer
{
    /// <summary>
    /// Xml操作类
    /// </summary>
    class XmlBiz
    {
        /// <summary>
        /// 读取文件路径Xml文件
        /// </summary>
        /// <param name="aXmlDir">文件路径Xml文件的路径</param>
        /// <param name="aList">存放Xml文件中的集合</param>
        public static void GetFileList(string aXmlDir,ArrayList aList)
        {
            try
            {
                //实列化xml文档
                XmlDocument tempXmlDocument = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities that the
                // document refers to.
                tempXmlDocument.XmlResolver = null;
                //加载XML文档
                tempXmlDocument.Load(aXmlDir);
                //获取节点列表
                XmlNodeList tempNodeList = tempXmlDocument.DocumentElement.SelectNodes("/filesinfo/file");
                //循环数据列表
                CustomerFileInfo tempFileInfo;
                foreach (XmlNode tempNodeTemp in tempNodeList)
                {
                    tempFileInfo = new CustomerFileInfo();
                    // A node lacking the name, version or relpath attribute throws a
                    // NullReferenceException, which aborts the whole read.
                    tempFileInfo.FileName = tempNodeTemp.Attributes["name"].Value.Trim();
                    string tempFileVersion = tempNodeTemp.Attributes["version"].Value.Trim();
                    foreach (string tempPart in tempFileVersion.Split('.'))
                    {
                        // Base-1000 packing: "2.0.10" gives (2*1000+0)*1000+10 = 2000010; a
                        // non-numeric part makes int.Parse throw.
                        tempFileInfo.FileVersion = tempFileInfo.FileVersion * 1000 + int.Parse(tempPart);
                    }
                    string tempRelpath = tempNodeTemp.Attributes["relpath"].Value.Trim();
                    // No separator is inserted in these joins, so the roots and relpath must carry
                    // their own trailing separator.
                    if (tempRelpath.Trim().Length < 1)
                    {
                        tempFileInfo.FileNameRemoteDir = CommonValue.GRemoteDir + tempFileInfo.FileName;
                        tempFileInfo.FileNameLocalDir = CommonValue.GLocalDir+tempFileInfo.FileName;
                        tempFileInfo.FileLocalDir = string.Empty;
                    }
                    else
                    {
                        tempFileInfo.FileNameRemoteDir = CommonValue.GRemoteDir +tempRelpath+ tempFileInfo.FileName;
                        tempFileInfo.FileNameLocalDir = CommonValue.GLocalDir + tempRelpath + tempFileInfo.FileName;
                        tempFileInfo.FileLocalDir = CommonValue.GLocalDir + tempRelpath;
                    }
                    // FileLocalDir is empty when relpath is blank, so it is checked only when set;
                    // one failing entry throws and stops the loop, leaving earlier entries already
                    // added to aList.
                    if (!IsUnderLocalDir(tempFileInfo.FileNameLocalDir)
                        || (tempFileInfo.FileLocalDir.Length > 0 && !IsUnderLocalDir(tempFileInfo.FileLocalDir)))
                    {
                        throw new System.IO.InvalidDataException("File path is outside the local directory: " + tempFileInfo.FileNameLocalDir);
                    }
                    aList.Add(tempFileInfo);
                };
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 路径是否位于本地目录之内
        /// </summary>
        private static bool IsUnderLocalDir(string aPath)
        {
            string tempSeparator = System.IO.Path.DirectorySeparatorChar.ToString();
            string tempBase = CommonValue.GLocalDir.Length > 0
                ? System.IO.Path.GetFullPath(CommonValue.GLocalDir)
                : System.IO.Directory.GetCurrentDirectory();
            // Trimming and then appending exactly one separator on both sides keeps a root of
            // C:\app from matching C:\app2\x.dll on Windows; a path such as C:\app\..\x.dll
            // resolves to C:\x.dll\ and fails the prefix test.
            tempBase = tempBase.TrimEnd(System.IO.Path.DirectorySeparatorChar) + tempSeparator;
            string tempFull = System.IO.Path.GetFullPath(aPath).TrimEnd(System.IO.Path.DirectorySeparatorChar) + tempSeparator;
            return tempFull.StartsWith(tempBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// 是否全部下载
        /// </summary>
        /// <param name="aList">文件信息内容</param>
        /// <returns>是否全部下载</returns>
        public static bool isDownLoadAll(ArrayList aList)
        {
            try
            {
                CustomerFileInfo tempInfo;
                // An empty list makes this index throw; a first entry whose version packs to 1
                // ("1" or "0.0.1") means the whole set is to be downloaded.
                tempInfo = (CustomerFileInfo)aList[0];
                if (tempInfo.FileVersion.Equals(1))
                    return true;
                else
                    return false;
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 获取下载文件列表
        /// </summary>
        public static void GetDownLoadFileList()
        {
            foreach (Object tempObj in CommonValue.GFileListNew)
            {
                bool isContent = false;
                CustomerFileInfo itemNew = (CustomerFileInfo)tempObj;
                // Entries whose version packs to 1 or 0 are never queued here.
                if (itemNew.FileVersion.Equals(1))
                {
                    continue;
                };
                if (itemNew.FileVersion.Equals(0))
                {
                    continue;
                };
                foreach (Object objTemp in CommonValue.GFileListOld)
                {
                    CustomerFileInfo itemOld = (CustomerFileInfo)objTemp;
                    // Old and new entries are matched by the full remote path, and only the first
                    // match is used.
                    if (itemNew.FileNameRemoteDir.Equals(itemOld.FileNameRemoteDir))
                    {
                        isContent = true;
                        // Example: old 1.0.0 (1000000) against new 1.0.1 (1000001) queues the new
                        // entry; an equal or lower version is skipped.
                        if (itemNew.FileVersion <= itemOld.FileVersion)
                        {
                            break;
                        };
                        CommonValue.GDownLoadFileList.Add(itemNew);
                        break;
                    };
                };
                // Files absent from the old list are always queued, and duplicates in the new list
                // are each added.
                if (!isContent)
                {
                    CommonValue.GDownLoadFileList.Add(itemNew);
                };
            };
        }
    }

}

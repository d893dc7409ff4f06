/*
 * Static helpers for deleting, creating and copying files and folders on disk, each a thin wrapper
 * over System.IO. Clearing a folder walks the tree depth first, so each subfolder is empty before
 * it is removed. The two folder copies also recurse: one mirrors a tree into a given destination,
 * and the other nests the source folder's own name under the destination. The methods keep no
 * state, so they can be called in any order.
 */
using System;
using System.IO;
namespace Utils.FileParse
{
    public class HandleFile
    {
        /// <summary>
        /// 删除文件夹中的子文件夹及文件
        /// </summary>
        /// <param name="aDirPath"></param>
        public static void DelDirectoryFile(string aDirPath)
        {
            // A missing folder is silently ignored instead of raising an error.
            if (!Directory.Exists(aDirPath)) return;

            DirectoryInfo aDirInfo = new DirectoryInfo(aDirPath);
            // Only the contents are removed; the folder at aDirPath itself is kept.
            deletefile(aDirInfo);
        }

        private static void deletefile(DirectoryInfo aDirInfo)
        {
            foreach (DirectoryInfo aDir in aDirInfo.GetDirectories())
            {
                // The child must be emptied first because DirectoryInfo.Delete without the
                // recursive flag throws on a folder that still has entries.
                deletefile(aDir);
                aDir.Delete();
            }
            foreach (FileInfo aFile in aDirInfo.GetFiles())
                aFile.Delete();
        }
        #region 文件格式、文件夹处理
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="aFilePath"></param>
        public static void DelFile(string aFilePath)
        {
            if (File.Exists(aFilePath)) File.Delete(aFilePath);
        }

        /// <summary>
        /// 创建一个文件
        /// </summary>
        /// <param name="aFilePath"></param>
        public static void CreateFile(string aFilePath)
        {
            // Close releases the FileStream that File.Create returns, so the new empty file is not
            // left open; an existing file is left untouched.
            if (!File.Exists(aFilePath)) File.Create(aFilePath).Close();
        }
        public static void CopyFile(string aSourcePath, string aDestionPath)
        {
            // Without an overwrite flag this throws if the destination file already exists.
            File.Copy(aSourcePath, aDestionPath);
        }
        /// <summary>
        /// 文件夹是空吗？
        /// </summary>
        /// <param name="aDirectoryPath"></param>
        /// <returns></returns>
        public static bool IsEmptyDir(string aDirectoryPath)
        {
            // The entries include both files and subfolders, and a missing folder makes this throw
            // instead of counting as empty.
            string[] items = Directory.GetFileSystemEntries(aDirectoryPath);
            if (items.Length < 1) return true;
            else return false;
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="aDirectoryPath"></param>
        public static void DelDirectory(string aDirectoryPath)
        {
            // This is not recursive, so a folder that still has entries throws; clear it first
            // with DelDirectoryFile.
            if (Directory.Exists(aDirectoryPath)) Directory.Delete(aDirectoryPath);
        }
        /// <summary>
        /// 创建路径中的文件夹
        /// </summary>
        /// <param name="aDirectoryPath"></param>
        public static void CreateDirectory(string aDirectoryPath)
        {
            //如果文件夹不存在就创建
            if (!Directory.Exists(aDirectoryPath))
            {
                Directory.CreateDirectory(aDirectoryPath);
            }
        }
        public static void CopyDirectory(string aSourceDir ,string aDestionDir)
        {
            // The tree is copied, files already at the destination are replaced, and the source stays.
            Directory.CreateDirectory(aDestionDir);
            foreach (string tempFile in Directory.GetFiles(aSourceDir))
                File.Copy(tempFile, Path.Combine(aDestionDir, Path.GetFileName(tempFile)), true);
            // Each subfolder keeps its name under the destination, so src\x\y is copied to
            // dst\x\y.
            foreach (string tempDir in Directory.GetDirectories(aSourceDir))
                CopyDirectory(tempDir, Path.Combine(aDestionDir, Path.GetFileName(tempDir)));
        }
        #endregion

        /// <summary>
        /// 把文件夹中的所有文件迁移到另外一个文件夹
        /// </summary>
        /// <param name="strFromPath"></param>
        /// <param name="strToPath"></param>
        public static void CopyFolder(string strFromPath, string strToPath)
        {
            //将最后一个\和它前面的内容去掉，取文件夹名
            string folderName = strFromPath.Substring(strFromPath.LastIndexOf("\\") + 1, strFromPath.Length - strFromPath.LastIndexOf("\\") - 1);
            // folderName is the text after the last backslash: for C:\a\b, LastIndexOf gives 4, so
            // Substring(5, 1) yields b and the copy goes into strToPath\b. A path with no
            // backslash is used whole.
            if (!Directory.Exists(strToPath + "\\" + folderName))
            {
                Directory.CreateDirectory(strToPath + "\\" + folderName);
            }

            //拷贝一级文件
            string[] sons = Directory.GetFiles(strFromPath);
            for (int i = 0; i < sons.Length; i++)
            {
                //取文件名

                string name = sons[i].Substring(sons[i].LastIndexOf("\\") + 1, sons[i].Length - sons[i].LastIndexOf("\\") - 1);
                // Files of the same name already in the target are overwritten.
                File.Copy(sons[i], strToPath + "\\" + folderName + "\\" + name, true);
            }

            //文件夹处理
            DirectoryInfo fromDir = new DirectoryInfo(strFromPath);
            DirectoryInfo[] subdirs = fromDir.GetDirectories();

            for (int i = 0; i < subdirs.Length; i++)
            {
                string lowDir = strFromPath + "\\" + subdirs[i].ToString(); 
                // Passing strToPath\folderName as the new target nests each subfolder inside the
                // copied folder, so C:\a\b\c ends up as strToPath\b\c.
                CopyFolder(lowDir, strToPath + "\\" + folderName);
            }
        }

    }
}

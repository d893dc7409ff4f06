/*
 * File-system helpers used by the updater. Each wraps a System.IO call so that creating a
 * directory that already exists, or deleting a file that is missing, is not an error.
 * CreateListDirectory prepares every local folder named in a parsed file list before downloads
 * write into it.
 */
using System;
using System.Collections;

namespace UpgradeAutoServer
{
    /// <summary>
    /// 文件目录
    /// </summary>
    class FileDirectory
    {
        internal static void CreateDirectory(string aDirectoryPath)
        {
            try
            {
                // An existing directory returns early; otherwise CreateDirectory also builds any
                // missing parent folders.
                if (System.IO.Directory.Exists(aDirectoryPath))
                    return;
                System.IO.Directory.CreateDirectory(aDirectoryPath);
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        internal static bool IsExitFile(string aFilePath)
        {
            if (System.IO.File.Exists(aFilePath))
            {
                return true;
            }
            else
            {
                return false;
            };
        }
      

        internal static void CreateListDirectory(ArrayList aList)
        {
            try
            {
                CustomerFileInfo tempInfo;
                foreach (Object tempObj in aList)
                {
                    tempInfo = (CustomerFileInfo)tempObj;
                    // Entries with an empty FileLocalDir are skipped, and every element must be a
                    // CustomerFileInfo or the cast throws.
                    if (tempInfo.FileLocalDir.Length > 0)
                    {
                        CreateDirectory(tempInfo.FileLocalDir);
                    };
                };
            }
            catch (System.Exception exp)
            {
                throw exp;
            }
        }

        internal static void DelFile(string aFilePath)
        {
            if (System.IO.File.Exists(aFilePath))
            {
                System.IO.File.Delete(aFilePath);
            };
        }

        public static void CopyFile(string aSourcePath, string aDestionPath)
        {
            // Overwrite is enabled, so an existing destination file is replaced.
            System.IO.File.Copy(aSourcePath, aDestionPath, true);
        }
    }
}

/*
 * Extracts each entry of a zip archive on disk into a target folder, and creates the folder first
 * if it does not exist. Entries are read in order from one ZipInputStream. Names that end in a
 * separator become directories, and the rest are copied into new files in 2048-byte chunks. If the
 * archive file does not exist, the call returns without doing anything.
 */
using System;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

namespace Utils.FileZip
{
	/// <summary>
	/// 对文件进行压缩和解压缩操作
	/// </summary>
	public class UnZip
	{
		/// <summary>
        /// 用zip解压缩文件
		/// </summary>
		///<param name="FileToUpZip">被压缩的文件名称</param>
		///<param name="ZipedFolder">解压缩后的文件保存位置</param>
		public static void UnZipDir(string FileToUpZip, string ZipedFolder)
		{
			if (!File.Exists(FileToUpZip))
			{
				return;
			}
			if (!Directory.Exists(ZipedFolder))
			{
				Directory.CreateDirectory(ZipedFolder);
			}
			string baseFolder = Path.GetFullPath(ZipedFolder);
			// The trailing separator makes the prefix check exact: with a base of C:\out\, the
			// path C:\outside\a.txt fails StartsWith, but without the separator the base C:\out
			// would match it.
			if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
			{
				baseFolder += Path.DirectorySeparatorChar;
			}
			ZipInputStream zipStream = null;

		    ZipEntry ent = null;
			FileStream fileStream = null;
			try
			{
				zipStream = new ZipInputStream(File.OpenRead(FileToUpZip));//指定被压缩的文件
				while ((ent = zipStream.GetNextEntry())!=null)
				{
					if (!string.Equals(ent.Name,string.Empty))
					{
						string fileWritePath = Path.Combine(ZipedFolder, ent.Name);
						// An entry whose full path resolves outside the base folder, such as
						// ..\x.txt, is skipped and nothing is written for it.
						if (!Path.GetFullPath(fileWritePath).StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase))
						{
							continue;
						}
						// Zip entry names can end in / or \, and either one marks a directory
						// entry.
						if (fileWritePath.EndsWith("/")||fileWritePath.EndsWith("\\"))
						{
							Directory.CreateDirectory(fileWritePath);
							continue;
						}
						// Each entry's stream is closed after its copy; finally closes one left
						// open by an error.
						fileStream = File.Create(fileWritePath);
						int size = 2048;
						byte[] data = new byte[2048];
						while (true)
						{
							size = zipStream.Read(data, 0, data.Length);
							if (size > 0)
							{
								fileStream.Write(data, 0, size);
							}
							else
							{
								break;
							}
						}
						fileStream.Close();
					}
				}
			}
			finally
			{
				if ( fileStream != null)
				{
					fileStream.Close();
					fileStream = null;
				}

				if (ent != null)
				{
					ent = null;
				}
				if (zipStream != null)
				{
					zipStream.Close();
					zipStream = null;
				}
				GC.Collect();
				GC.Collect(1);
			}
		}
	}
}

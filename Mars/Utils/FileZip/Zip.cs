/*
 * Works with zip data that holds a single entry. DeCompress writes only the first entry of a zip
 * byte array to a file. Compress stores one whole file as one entry of a new archive.
 */
using ICSharpCode.SharpZipLib.Zip;
using System.IO;

namespace Utils.FileZip
{
	/// <summary>
	/// 对文件进行压缩和解压缩操作
	/// </summary>
	public class Zip
	{
	
		public Zip()
		{

		}

		/// <summary> 
		/// 解压缩
		/// </summary> 
		/// <param name="aByte">待解压字节</param> 
		/// <param name="aFileName">要保存解压后文件的路径</param> 
		public static void DeCompress( byte[] aByte, string aFileName) 
		{
			//解压后的文件大小未知，应循环读取
			MemoryStream aM         = new MemoryStream(aByte);
			ZipInputStream    s     = new ZipInputStream(aM);
			ZipEntry theEntry       = s.GetNextEntry();
			// The file is created before the entry is checked, so a skipped entry still leaves an
			// empty file at aFileName.
			FileStream    aF        = File.Create(aFileName);
			// A directory entry or one with a zero CRC writes nothing.
			if (!theEntry.IsDirectory & theEntry.Crc!=0)
			{
				int           aSize   = 2048;
				byte[]        aWriteData = new byte[aSize];
				while (true)
				{
					aSize = s.Read(aWriteData, 0,aWriteData.Length);
					if (aSize>0)
						aF.Write(aWriteData,0,aSize);
					else
						break;
				}
			}
			aF.Close();
			//关闭流
			aM.Close();
			s.Close();
		}

		/// <summary>
        /// 用zip压缩文件
		/// </summary>
		/// <param name="aInputFileName">压缩文件</param>
		/// <param name="aOutPutFileName">压缩结果文件</param>
		public static void Compress( string aInputFileName, string aOutPutFileName ) 
		{
			ZipOutputStream s     = new ZipOutputStream(File.Create(aOutPutFileName));
			FileStream   aFile    = File.OpenRead(aInputFileName);
			byte[]       buffer   = new byte[aFile.Length];
			aFile.Read(buffer, 0, buffer.Length);
			aFile.Close();
			// The entry is named with aOutPutFileName exactly as it is passed, path included, and
			// not with the input file's name.
			ZipEntry  aEntry = new ZipEntry(aOutPutFileName);
			s.PutNextEntry(aEntry);
			s.Write(buffer, 0, buffer.Length);
			// Finish completes the archive's closing records before Close releases the output
			// file.
			s.Finish();
			s.Close();
		}
	}
}

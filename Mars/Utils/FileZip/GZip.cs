/*
 * Converts between GZip data and files with SharpZipLib. DeCompress streams a byte array out to a
 * file in chunks, and Compress reads a whole file into memory and writes it through one GZip
 * stream. The two methods share no state.
 */
using System;
using ICSharpCode.SharpZipLib.GZip;
using System.IO;

namespace Utils.FileZip
{
	/// <summary>
	/// 对文件进行GZips压缩和解压缩操作
	/// </summary>
	public class GZip
	{
		public GZip()
		{
		}

		/// <summary> 
		/// 解压缩
		/// </summary> 
		/// <param name="aByte">待解压字节</param> 
		/// <param name="aFileName">要保存解压后文件的路径</param> 
		public static void DeCompress( byte[] aByte, string aFileName) 
		{
			try
			{
				MemoryStream aM       = new MemoryStream(aByte);
				GZipInputStream s     = new GZipInputStream(aM);
				FileStream    aF      = File.Create(aFileName);
				// Each pass reads at most 2048 bytes, and the loop stops when Read returns 0, so
				// the unpacked size need not be known in advance.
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
				aM.Close();
				s.Close();
				aF.Close();
			}
			catch (Exception Ex) 
			{
				// Only the message is kept: it gets a DeCompress: prefix, and the exception type
				// becomes a plain Exception.
				throw new Exception("DeCompress:" + Ex.Message);
			}
		}

		/// <summary>
        /// 用gzip压缩文件
		/// </summary>
		/// <param name="aInputFileName">压缩文件</param>
		/// <param name="aOutPutFileName">压缩结果文件</param>
		public static void Compress( string aInputFileName, string aOutPutFileName ) 
		{
			Stream s              = new GZipOutputStream(File.Create(aOutPutFileName));
			FileStream   aFile    = File.OpenRead(aInputFileName);
			byte[]       buffer   = new byte[aFile.Length];
			aFile.Read(buffer, 0, (int)aFile.Length);
			s.Write(buffer, 0, buffer.Length);
			s.Close();
			aFile.Close();
		}
	}
}

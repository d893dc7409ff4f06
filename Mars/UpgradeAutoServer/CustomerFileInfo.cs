/*
 * Holds one entry of the file list that XmlBiz builds from the upgrade XML: the file name, its
 * version packed into a long, and the remote and local paths derived from them.
 */
namespace UpgradeAutoServer
{
    /// <summary>
    /// 文件信息
    /// </summary>
    class CustomerFileInfo
    {
        /// <summary>
        /// 文件名
        /// </summary>
        private string _FileName;
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }
        /// <summary>
        /// 文件的版本号
        /// </summary>
        private long _FileVersion;
        /// <summary>
        /// Packed version: each dotted part is folded in base 1000, so "1.2.3" is stored as
        /// 1002003; the values 0 and 1 act as markers when lists are compared.
        /// </summary>
        public long FileVersion
        {
            get { return _FileVersion; }
            set { _FileVersion = value; }
        }
        /// <summary>
        /// 文件的下载路径
        /// 包括下载 目前文件+下载文件名
        /// </summary>
        private string _FileNameRemoteDir;
        public string FileNameRemoteDir
        {
            get { return _FileNameRemoteDir; }
            set { _FileNameRemoteDir = value; }
        }
        /// <summary>
        /// 文件的本地路径包括本地目录，应用程序的下负，文件的名称
        /// </summary>
        private string _FileNameLocalDir;
        public string FileNameLocalDir
        {
            get { return _FileNameLocalDir; }
            set { _FileNameLocalDir = value; }
        }
        /// <summary>
        /// 文件的本地目录
        /// </summary>
        private string _FileLocalDir;
        public string FileLocalDir
        {
            get { return _FileLocalDir; }
            set { _FileLocalDir = value; }
        }
    }
}

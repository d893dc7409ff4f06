using System.Collections;

namespace UpgradeAutoServer
{
    /// <summary>
    /// 公共变量
    /// </summary>
    class CommonValue
    {
        
        /// <summary>
        /// 远程路径
        /// </summary>
        internal static string GRemoteDir = string.Empty;

        /// <summary>
        /// 本地路径
        /// </summary>
        internal static string GLocalDir = string.Empty;
        /// <summary>
        /// 需要 更新文件集合
        /// </summary>
        internal static ArrayList GDownLoadFileList;
        /// <summary>
        /// 版本信息
        /// </summary>
        internal static ArrayList GFileListNew;
        /// <summary>       
        /// 版本信息
        /// </summary>
        internal static ArrayList GFileListOld;
        
        /// <summary>
        /// 初始化需要更新文件信息
        /// </summary>
        public static void InitDownLoadFileList()
        {
            // These lists stay null until their Init method runs. Calling Init again replaces the
            // list and drops its earlier entries. GRemoteDir and GLocalDir are read while XmlBiz
            // builds paths, so set them before loading a list.
            GDownLoadFileList = new ArrayList();
        }

        /// <summary>
        /// 初始化版本信息集合
        /// </summary>
        public static void InitGFileListNew()
        {
            GFileListNew = new ArrayList();
        }

        /// <summary>
        /// 初始化版本信息集合
        /// </summary>
        public static void InitFileListOld()
        {
            GFileListOld = new ArrayList();
        }
    }
}

/*
 * Reads three appSettings entries from the running application's configuration, and rewrites the
 * value attribute of matching appSettings add entries in an XML config file given by path.
 * ModConfig loads, edits and saves that file within one call.
 */
using System;
using System.Configuration;
using System.Xml;

namespace BaseData
{
    public class ConfigData
    {
        /// <summary>
        ///  获取相应配置项值
        /// </summary>
        /// <returns>配置项value值</returns>
        public static string RemoteUpdateDir()
        {
            // Returns null when the key is missing from appSettings.
            return ConfigurationManager.AppSettings["RemoteUpdateDir"];
        }

        public static string RemoteFile()
        {
            return ConfigurationManager.AppSettings["RemoteFile"];
        }

        public static string Loacal_AutoUpdaeFile()
        {
            return ConfigurationManager.AppSettings["Loacal_AutoUpdaeFile"];
        }

        ///   
        /// 修改制指定的XML配置文件  
        ///   
        /// 完整路径 + XML文件名
        /// <configuration>
        /// 	<appSettings>
        /// 		<add key="NotificationIP" value="tcp://10.200.100.213:8080"/>
        /// 	</appSettings>
        /// </configuration>
        /// "/configuration/appSettings/add"  ---> 修改此节点的 <add key="XXXXXX" value="XXXX"/> 节点的值。
        /// 
        /// "XXXXXX" ---> <add key="XXXXXX" value="XXXX"/>  节点 key属性值
        /// <param name="attribute">属性名称</param>
        /// "XXXX"  ---> <add key="XXXXXX" value="XXXX"/>
        /// <param name="value">属性值</param>
        public static void ModConfig(string file, string attribute, string value)
        {
            string filePath = file;
            System.IO.FileInfo ms = new System.IO.FileInfo(filePath);
            // A missing file is reported before any XML parsing starts.
            if (!ms.Exists)
            {
                throw (new Exception("配置文件未找到!"));
            }
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities the file refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(ms.FullName);

            try
            {
                foreach (XmlNode xNode in xmlDoc.SelectNodes("/configuration/appSettings/add"))
                {
                    // Every add node whose key equals attribute is changed, so duplicate keys all
                    // get the new value.
                    if (xNode.Attributes["key"].Value == attribute)
                    {
                        xNode.Attributes["value"].Value = value;
                    }
                }
                // The whole document is written back once, after the loop, even when no node
                // matched.
                xmlDoc.Save(ms.FullName);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }
    }
}

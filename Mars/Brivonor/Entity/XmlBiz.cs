/*
 * Reads one attribute value from an XML file, and ReadUpdateType is a fixed-path shortcut into
 * ReadTaxXml.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace Brivonor.Entity
{
    public class XmlBiz
    {
        public static string ReadUpdateType()
        {
            string XmlDir = Path.Combine(Application.StartupPath, "xml/Screensavers.xml");
            // Reads the Auto attribute of the first Auto element under the root of
            // xml/Screensavers.xml, which sits beside the executable.
            return ReadTaxXml(XmlDir, "Auto", "Auto");
        }

        /// <summary>
        /// 读取xml文件
        /// </summary>
        /// <param name="XmlDir"></param>读取的目录（制定到文件名）
        /// <param name="KeyWord1"></param>一级节点
        /// <param name="KeyWord2"></param>二级节点
        /// <returns></returns>
        public static string ReadTaxXml(string XmlDir, string KeyWord1, string KeyWord2)
        {
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                // With no XmlResolver, external entities and DTDs that the file refers to are not
                // fetched while it loads.
                xmldoc.XmlResolver = null;
                xmldoc.Load(XmlDir);
                // SelectNodes searches relative to the root element. With no match, [0] yields
                // null and the next line throws, which also happens when the attribute is missing.
                XmlNode node = xmldoc.DocumentElement.SelectNodes(KeyWord1)[0];
                string value = node.Attributes[KeyWord2].Value;
                return value;
            }
            catch (Exception)
            {
                // Every failure, including a missing file or bad XML, returns "1", so callers
                // cannot tell it apart from a stored value of "1".
                return "1";
            }
            
        }

        /// <summary>
        /// 写xml文件
        /// </summary>
        /// <param name="XmlDir"></param>
        /// <param name="KeyWord"></param>
        /// <param name="KeyValue"></param>
        /// <returns></returns>
        public bool WriteTaxXml(string XmlDir, string KeyWord, string KeyValue)
        {
            return false;
        }
    }

   
}

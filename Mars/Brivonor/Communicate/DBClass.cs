using System;
using System.Data.OleDb;
using System.IO;
using System.Xml;

namespace Brivonor.Communicate
{
    /// <summary>
    /// 本地数据库及本地 XML 配置的访问入口（补写的缺失类）。
    /// 本地库为程序目录下的 db\wlfp.db，第一次使用时按 db\schema.sql 建表。
    /// </summary>
    public static class DBClass
    {
        /// <summary>
        /// Held while the file is checked and created, so two threads that both find it missing do
        /// not both run the schema.
        /// </summary>
        private static readonly object createLock = new object();

        /// <summary>
        /// 返回本地数据库的连接（未打开）。
        /// </summary>
        public static OleDbConnection GetConnection()
        {
            // Resolved against the current working directory, so starting the program from another
            // directory opens a different database file.
            string file = Path.GetFullPath(Path.Combine("db", "wlfp.db"));
            lock (createLock)
            {
                if (!File.Exists(file))
                    CreateDatabase(file);
            }
            return new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file);
        }

        /// <summary>
        /// 取 XML 文件根节点下第一个名为 node 的子节点的文本。
        /// </summary>
        public static string getXmlNodeValue(string file, string node)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            // At least one child must match node; with no match no node comes back and reading
            // InnerText throws.
            return doc.DocumentElement.SelectNodes(node)[0].InnerText;
        }

        private static void CreateDatabase(string file)
        {
            // Read before anything is opened, so a missing schema.sql throws without touching the
            // database file.
            string schema = File.ReadAllText(Path.Combine("db", "schema.sql"));
            try
            {
                using (OleDbConnection conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file))
                {
                    conn.Open();
                    new OleDbCommand(schema, conn).ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                // Removes the partly built file, so the next GetConnection finds it missing and
                // runs the schema again.
                File.Delete(file);
                throw;
            }
        }
    }
}

/*
 * Returns, as text, the highest xtxxdm in wlfp_xtxxyh for one taxpayer and clerk, queried through
 * a shared OleDbHelper.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Brivonor.Bussiness.Controls;
using Brivonor.Communicate;
using log4net;
using System.Reflection;

namespace Brivonor.Bussiness.Business
{
    public class MessageBIZ
    {
        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        private static OleDbHelper dao = new OleDbHelper();
        /// <summary>
        /// Static table, replaced by each query's result.
        /// </summary>
        static DataTable dt = new DataTable();
        /*
        * function  获取当用户最大的ID
        */
        public static string GetUserMaxId(string as_nsrbm, string as_ccode)
        {
            try
            {
                dt.Clear();
                // If the taxpayer and clerk have no rows, ifnull makes the query return -1.
                dt = dao.GetDataSet("SELECT ifnull( max( xtxxdm ), -1 ) FROM wlfp_xtxxyh where nsrbm = '" + EscapeSql(as_nsrbm) + "' and ccode = '" + EscapeSql(as_ccode) + "'").Tables[0];
                if (dt != null && dt.Rows.Count > 0)
                    return dt.Rows[0][0].ToString();
                else
                    return " ";
            }
            catch (Exception e)
            {
                _log.Error("获取消息最大ID时BIZ发送异常：" + e);
                return " ";
            }
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its quoted literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}

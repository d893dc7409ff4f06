using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Brivonor.Communicate
{
    /// <summary>
    /// 本地数据库的常用操作（补写的缺失类），每次调用使用 DBClass 的一个新连接。
    /// </summary>
    public class OleDbHelper
    {
        /// <summary>
        /// 执行查询，结果放在返回的 DataSet 的第一张表中。
        /// </summary>
        public DataSet GetDataSet(string sql, params object[] args)
        {
            DataSet ds = new DataSet();
            using (OleDbConnection conn = DBClass.GetConnection())
            using (OleDbDataAdapter da = new OleDbDataAdapter(sql, conn))
            {
                // Values of the query's parameters, bound by position.
                foreach (object a in args)
                    da.SelectCommand.Parameters.AddWithValue("?", a ?? DBNull.Value);
                // Fill opens a closed connection itself and closes it again, so no explicit Open
                // is needed here.
                da.Fill(ds);
            }
            return ds;
        }

        /// <summary>
        /// 执行查询并返回读取器，关闭读取器时一并关闭连接。
        /// </summary>
        public OleDbDataReader ExecuteReader(string sql)
        {
            // The connection is not disposed here; only closing the returned reader releases it,
            // so every caller must close or dispose the reader.
            OleDbConnection conn = DBClass.GetConnection();
            conn.Open();
            return new OleDbCommand(sql, conn).ExecuteReader(CommandBehavior.CloseConnection);
        }

        /// <summary>
        /// 执行一条 SQL，返回受影响的行数。
        /// </summary>
        public int RunSQL(string sql)
        {
            using (OleDbConnection conn = DBClass.GetConnection())
            {
                conn.Open();
                return new OleDbCommand(sql, conn).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 在事务 trans 中执行一条 SQL，参数按位置绑定（null 记为 DBNull），返回受影响的行数。
        /// </summary>
        public static int Execute(OleDbConnection conn, OleDbTransaction trans, string sql, params object[] args)
        {
            // Runs on the caller's open connection and transaction; committing, rolling back and
            // closing stay with the caller.
            OleDbCommand cmd = new OleDbCommand(sql, conn, trans);
            // OLE DB ignores parameter names, so args must follow the order of the ? marks in sql;
            // null is sent as DBNull.
            foreach (object a in args)
                cmd.Parameters.AddWithValue("?", a ?? DBNull.Value);
            return cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// 在事务 trans 中向 table 插入一行，cols 为列名，values 为按列对应的值。
        /// </summary>
        public static int Insert(OleDbConnection conn, OleDbTransaction trans, string table, List<string> cols, List<object> values)
        {
            // Only the values are bound; table and column names go into the SQL text. cols and
            // values must match in count and order, e.g. cols [a, b] gives "insert into t (a, b)
            // values (?, ?)".
            return Execute(conn, trans, "insert into " + table + " (" + string.Join(", ", cols) + ") values (" +
                string.Join(", ", cols.ConvertAll(c => "?")) + ")", values.ToArray());
        }

        /// <summary>
        /// 在一个事务中依次执行多条 SQL，返回受影响的总行数；出错时回滚并抛出异常。
        /// </summary>
        public int RunTransaction(ArrayList sqls)
        {
            using (OleDbConnection conn = DBClass.GetConnection())
            {
                conn.Open();
                using (OleDbTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        int rows = 0;
                        // Every element must be a string, or the cast throws inside the try and
                        // everything rolls back. An empty list commits and returns 0.
                        foreach (string sql in sqls)
                            rows += new OleDbCommand(sql, conn, trans).ExecuteNonQuery();
                        trans.Commit();
                        return rows;
                    }
                    catch (Exception)
                    {
                        // Undoes the statements already run, so a failure at the third statement
                        // leaves the first two unapplied.
                        trans.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// 本地数据库中是否存在名为 name 的表。
        /// </summary>
        public bool GetTables(string name)
        {
            using (OleDbConnection conn = DBClass.GetConnection())
            {
                conn.Open();
                // lower() on both sides makes the match case-insensitive, so "Wlfp" finds a table
                // named "wlfp".
                OleDbCommand cmd = new OleDbCommand("select count(*) from sqlite_master where type = 'table' and lower(name) = lower(?)", conn);
                // The name "name" is ignored; the value binds to the single ? by position.
                cmd.Parameters.AddWithValue("name", name);
                using (OleDbDataReader rd = cmd.ExecuteReader())
                {
                    rd.Read();
                    // count(*) always yields one row, so Read is not checked; the cast needs the
                    // provider to return a 64-bit integer.
                    return (long)rd[0] > 0;
                }
            }
        }
    }
}

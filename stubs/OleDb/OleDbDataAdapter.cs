// Stand-in for System.Data.OleDb.OleDbDataAdapter: Fill reads the select into a new table
// "Table", each column typed after its first non-null value (object when all are null).
using System.Collections.Generic;

namespace System.Data.OleDb
{
    /// <summary>
    /// Fill reads every row before adding any column, and always adds a new table, where the OleDb
    /// adapter fills an existing "Table" again.
    /// </summary>
    public sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            OleDbConnection connection = SelectCommand.Connection;
            bool wasClosed = connection.State != ConnectionState.Open;
            if (wasClosed)
                connection.Open();
            try
            {
                DataTable table = dataSet.Tables.Add(dataSet.Tables.Count == 0 ? "Table" : "Table" + dataSet.Tables.Count);
                using (OleDbDataReader reader = SelectCommand.ExecuteReader())
                {
                    string[] names = new string[reader.FieldCount];
                    for (int i = 0; i < names.Length; i++)
                        names[i] = reader.GetName(i);
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] values = new object[names.Length];
                        for (int i = 0; i < values.Length; i++)
                            values[i] = reader.GetValue(i);
                        rows.Add(values);
                    }
                    for (int i = 0; i < names.Length; i++)
                    {
                        Type type = typeof(object);
                        foreach (object[] values in rows)
                        {
                            if (values[i] != DBNull.Value)
                            {
                                type = values[i].GetType();
                                break;
                            }
                        }
                        // A repeated name takes its column index here, so a fourth column "id"
                        // becomes "id3"; OleDb counts from 1.
                        table.Columns.Add(table.Columns.Contains(names[i]) ? names[i] + i : names[i], type);
                    }
                    foreach (object[] values in rows)
                        table.Rows.Add(values);
                }
                return table.Rows.Count;
            }
            finally
            {
                if (wasClosed)
                    connection.Close();
            }
        }

        public void Dispose()
        {
        }
    }
}

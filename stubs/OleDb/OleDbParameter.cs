// Stand-in for System.Data.OleDb.OleDbParameter and OleDbParameterCollection. As with OleDb,
// parameters are bound by position: the name is not used.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    /// <summary>
    /// The collection here takes null parameters, which OleDb's Add rejects with
    /// ArgumentNullException; here they fail only when bound.
    /// </summary>
    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value)
        {
            Items.Add(value);
            return value;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            return Add(new OleDbParameter(parameterName, value));
        }

        public void AddRange(OleDbParameter[] values)
        {
            Items.AddRange(values);
        }

        public void Clear()
        {
            Items.Clear();
        }
    }
}

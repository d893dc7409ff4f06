// Stand-in for System.Data.OleDb.OleDbCommand: translates the Jet SQL (JetSql) and runs it on
// the connection's SQLite database, binding the parameters in order.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Each Execute call builds a new SQLite command from CommandText and the parameters as they
    /// stand then; with no Connection set this ends in a NullReferenceException, where OleDb throws
    /// InvalidOperationException.
    /// </summary>
    public sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public OleDbCommand(string commandText, OleDbConnection connection, OleDbTransaction transaction)
            : this(commandText, connection)
        {
            Transaction = transaction;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            {
                return command.ExecuteNonQuery();
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new OleDbDataReader(CreateSqliteCommand().ExecuteReader(behavior));
        }

        public void Dispose()
        {
        }

        private SqliteCommand CreateSqliteCommand()
        {
            SqliteCommand command = Connection.Sqlite.CreateCommand();
            command.CommandText = JetSql.Translate(CommandText);
            foreach (OleDbParameter parameter in parameters.Items)
            {
                SqliteParameter bound = new SqliteParameter();
                bound.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(bound);
            }
            return command;
        }
    }
}

// Stand-in for the Access engine (Jet/ACE OLE DB provider), which these machines lack.
// System.Data.OleDb.OleDbCommand: the Access SQL is translated (AccessSql) and run by SQLite,
// the parameters bound in order to the parameter marks.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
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
                return command.ExecuteNonQuery();
        }

        /// <summary>
        /// First column of the first row; null when there is no row.
        /// </summary>
        public object ExecuteScalar()
        {
            using (SqliteCommand command = CreateSqliteCommand())
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                if (reader.FieldCount == 0 || !reader.Read())
                    return null;
                return AccessValue.FromSqlite(reader.GetValue(0));
            }
        }

        internal SqliteCommand CreateSqliteCommand()
        {
            int count;
            string sql = AccessSql.Translate(CommandText, out count);
            if (count > parameters.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");
            SqliteCommand command = new SqliteCommand(sql, Connection.Sqlite);
            if (Transaction != null)
                command.Transaction = Transaction.Sqlite;
            for (int i = 0; i < count; i++)
                command.Parameters.Add(new SqliteParameter("@p" + i, AccessValue.ToSqlite(parameters[i])));
            return command;
        }

        public void Dispose()
        {
        }
    }
}

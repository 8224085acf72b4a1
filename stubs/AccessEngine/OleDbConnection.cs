// Stand-in for the Access engine (Jet/ACE OLE DB provider), which these machines lack.
// System.Data.OleDb.OleDbConnection with the members DbHelperOleDb and ADODB use, over SQLite.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        private SqliteConnection sqlite;

        static OleDbConnection()
        {
            AccessFunctions.Register();
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// This stub lets the connection string change while the connection is open, and the open
        /// file stays in use; OleDb throws InvalidOperationException instead.
        /// </summary>
        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : sqlite.State; }
        }

        internal SqliteConnection Sqlite
        {
            get
            {
                if (sqlite == null)
                    throw new InvalidOperationException("The connection is not open.");
                return sqlite;
            }
        }

        public void Open()
        {
            if (sqlite != null)
                throw new InvalidOperationException("The connection is already open.");
            sqlite = AccessDatabase.Open(AccessDatabase.FileOf(ConnectionString));
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Sqlite.BeginTransaction());
        }

        public void Close()
        {
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}

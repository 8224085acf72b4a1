// Stand-in for the Access engine (Jet/ACE OLE DB provider), which these machines lack.
// System.Data.OleDb.OleDbTransaction: an SQLite transaction.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction : IDisposable
    {
        internal OleDbTransaction(SqliteTransaction sqlite)
        {
            Sqlite = sqlite;
        }

        internal SqliteTransaction Sqlite { get; private set; }

        public void Commit()
        {
            Sqlite.Commit();
        }

        public void Rollback()
        {
            Sqlite.Rollback();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }
}

// Stand-in for System.Data.OleDb.OleDbTransaction (Jet OLE DB provider): hands on to an SQLite
// transaction and remembers when it has completed, as Jet's did.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction
    {
        internal readonly SqliteTransaction Sqlite;
        internal bool Completed;

        internal OleDbTransaction(SqliteTransaction sqlite)
        {
            Sqlite = sqlite;
        }

        public void Commit()
        {
            CheckUsable();
            Sqlite.Commit();
            Completed = true;
        }

        public void Rollback()
        {
            CheckUsable();
            Sqlite.Rollback();
            Completed = true;
        }

        void CheckUsable()
        {
            if (Completed)
                throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
        }
    }
}

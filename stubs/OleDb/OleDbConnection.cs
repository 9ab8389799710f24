// Stand-in for System.Data.OleDb.OleDbConnection with the Jet OLE DB 4.0 provider (Mono's own
// throws "OleDb is not implemented" and its finalizer then ends the process). It reads the
// "Data Source" of the Jet connection string and opens that file as an SQLite database through
// Mono.Data.Sqlite. The project's .mdb files are SQLite files here: "Password" and
// "Jet OLEDB:Database Password" are accepted and ignored (no encryption).
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        readonly string _path;
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            var jet = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object path;
            _path = jet.TryGetValue("Data Source", out path) ? (string)path : "";
        }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        // Jet opened only an existing file; a missing one fails here instead of being created.
        public void Open()
        {
            var sqlite = new SqliteConnectionStringBuilder { DataSource = _path, FailIfMissing = true };
            var conn = new SqliteConnection(sqlite.ConnectionString);
            try { conn.Open(); }
            catch { conn.Dispose(); throw; }
            Sqlite = conn;
        }

        public void Close()
        {
            if (Sqlite != null) Sqlite.Close();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Sqlite.BeginTransaction());
        }
    }
}

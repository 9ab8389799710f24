// Stand-in for System.Data.OleDb.OleDbCommand (Jet OLE DB provider): each execute runs the text
// on the connection's SQLite database. A transaction that has completed counts as none, as on
// Jet, where a command kept working after the transaction it was given was committed.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public CommandType CommandType { get; set; } = CommandType.Text;
        public string CommandText { get; set; } = "";
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        SqliteCommand Create()
        {
            var cmd = new SqliteCommand(CommandText, Connection.Sqlite);
            cmd.CommandType = CommandType;
            if (Transaction != null && !Transaction.Completed)
                cmd.Transaction = Transaction.Sqlite;
            foreach (OleDbParameter p in Parameters)
                if (p.Direction == ParameterDirection.Input)
                    cmd.Parameters.Add(new SqliteParameter(p.ParameterName, p.Value));
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (var cmd = Create())
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (var cmd = Create())
                return cmd.ExecuteScalar();
        }

        public OleDbDataReader ExecuteReader()
        {
            var cmd = Create();
            try { return new OleDbDataReader(cmd, cmd.ExecuteReader()); }
            catch { cmd.Dispose(); throw; }
        }
    }
}

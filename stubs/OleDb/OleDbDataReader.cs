// Stand-in for System.Data.OleDb.OleDbDataReader (Jet OLE DB provider): a forward-only reader
// over the SQLite result; column names come back as the schema spells them.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Unlike the real OleDbDataReader, this one has no Dispose and is not IDisposable, so it
    /// cannot sit in a using statement; Close releases it.
    /// </summary>
    public sealed class OleDbDataReader
    {
        readonly SqliteCommand _cmd;
        readonly SqliteDataReader _reader;

        internal OleDbDataReader(SqliteCommand cmd, SqliteDataReader reader)
        {
            _cmd = cmd;
            _reader = reader;
        }

        public bool IsClosed { get { return _reader.IsClosed; } }
        public int FieldCount { get { return _reader.FieldCount; } }
        public int VisibleFieldCount { get { return _reader.VisibleFieldCount; } }

        public bool Read() { return _reader.Read(); }

        public void Close()
        {
            _reader.Close();
            _cmd.Dispose();
        }

        public string GetName(int i) { return _reader.GetName(i); }
        public Type GetFieldType(int i) { return _reader.GetFieldType(i); }
        public bool IsDBNull(int i) { return _reader.IsDBNull(i); }
        public object GetValue(int i) { return _reader.GetValue(i); }
        public string GetString(int i) { return _reader.GetString(i); }
        public DateTime GetDateTime(int i) { return _reader.GetDateTime(i); }
        public bool GetBoolean(int i) { return _reader.GetBoolean(i); }
        public byte GetByte(int i) { return _reader.GetByte(i); }
        public decimal GetDecimal(int i) { return _reader.GetDecimal(i); }
        public double GetDouble(int i) { return _reader.GetDouble(i); }
        public short GetInt16(int i) { return _reader.GetInt16(i); }
        public int GetInt32(int i) { return _reader.GetInt32(i); }
        public long GetInt64(int i) { return _reader.GetInt64(i); }
        public float GetFloat(int i) { return _reader.GetFloat(i); }
    }
}

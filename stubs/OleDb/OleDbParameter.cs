// Stand-in for System.Data.OleDb.OleDbParameter and OleDbParameterCollection (Jet OLE DB
// provider). Input parameters are handed on to the SQLite command by name and value; SQLite
// takes the type from the value. OleDbType is System.Data's enum.
using System.Collections;
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public sealed class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
        }

        public string ParameterName { get; set; }
        public ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public int Size { get; set; }
        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : IEnumerable
    {
        readonly List<OleDbParameter> _items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value)
        {
            _items.Add(value);
            return value;
        }

        public void Clear()
        {
            _items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }
}

// Stands in for SQL Server's client (System.Data.SqlClient): a reader over a result already read
// whole from SQLite, so it holds nothing open on the connection.
using System;
using System.Data;

namespace System.Data.SqlClient
{
    public class SqlDataReader : IDisposable
    {
        readonly DataTable table;
        int row = -1;

        internal SqlDataReader(DataTable table)
        {
            this.table = table;
        }

        public bool Read()
        {
            return ++row < table.Rows.Count;
        }

        public object this[int i] => Row[i];

        public object this[string name] => Row[table.Columns[name] ?? throw new IndexOutOfRangeException(name)];

        DataRow Row => row >= 0 && row < table.Rows.Count ? table.Rows[row] : throw new InvalidOperationException("Invalid attempt to read when no data is present.");

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }
}

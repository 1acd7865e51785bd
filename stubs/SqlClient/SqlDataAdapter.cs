// Stands in for SQL Server's client (System.Data.SqlClient): the adapter fills tables from a
// command run on SQLite; the command builder quotes identifiers as T-SQL does.
using System;
using System.Data;

namespace System.Data.SqlClient
{
    public class SqlDataAdapter : IDisposable
    {
        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
            : this(new SqlCommand(selectCommandText, selectConnection))
        {
        }

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCommand SelectCommand { get; set; }

        public int Fill(DataTable dataTable)
        {
            DataTable result = SelectCommand.Run(out _);
            dataTable.Merge(result);
            return result.Rows.Count;
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return Fill(dataSet.Tables[srcTable] ?? dataSet.Tables.Add(srcTable));
        }

        public void Dispose()
        {
        }
    }

    public class SqlCommandBuilder : IDisposable
    {
        public string QuoteIdentifier(string unquotedIdentifier)
        {
            return "[" + unquotedIdentifier.Replace("]", "]]") + "]";
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Unlike the real SqlException, this one carries only a message and an inner exception, with
    /// no Number, Errors or other server details.
    /// </summary>
    public sealed class SqlException : Exception
    {
        internal SqlException(string message, Exception inner = null)
            : base(message, inner)
        {
        }
    }
}

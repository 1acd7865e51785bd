// Stands in for SQL Server's client (System.Data.SqlClient): a command is translated from T-SQL
// (TSql.cs) and run on SQLite. Results are read whole into a DataTable and the SQLite reader is
// closed at once, so readers the program leaves open never block later commands (SQL Server's
// MARS).
using System;
using System.Collections.Generic;
using System.Data;

namespace System.Data.SqlClient
{
    public class SqlCommand : IDisposable
    {
        internal string CommandText;
        internal SqlConnection Connection;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        /// <summary>
        /// This is kept only as a property: Run never reads it, so no command ever times out.
        /// SqlClient cancels a command after this many seconds.
        /// </summary>
        public int CommandTimeout { get; set; } = 30;

        public SqlParameterCollection Parameters { get; } = new SqlParameterCollection();

        public int ExecuteNonQuery()
        {
            Run(out int affected);
            return affected;
        }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader(Run(out _));
        }

        public object ExecuteScalar()
        {
            DataTable table = Run(out _);
            return table.Rows.Count > 0 && table.Columns.Count > 0 ? table.Rows[0][0] : null;
        }

        public void Dispose()
        {
        }

        internal DataTable Run(out int affected)
        {
            if (Connection?.Db == null)
                throw new InvalidOperationException("The command requires an open and available Connection. The connection's current state is closed.");
            foreach (SqlParameter p in Parameters.List)
                if (p.Value == null)
                    throw new SqlException("The parameterized query expects the parameter '" + p.ParameterName + "', which was not supplied.");
            try
            {
                return TSql.Execute(Connection, CommandText, Parameters.List, out affected);
            }
            catch (Exception e) when (!(e is SqlException))
            {
                throw new SqlException(e.Message.Substring(e.Message.IndexOf('\n') + 1), e);
            }
        }
    }

    public class SqlParameterCollection
    {
        internal readonly List<SqlParameter> List = new List<SqlParameter>();

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            var p = new SqlParameter { ParameterName = parameterName, Value = value };
            List.Add(p);
            return p;
        }
    }

    /// <summary>
    /// Holds only a name and a value; the real SqlParameter also carries SqlDbType, Size, Direction
    /// and more.
    /// </summary>
    public class SqlParameter
    {
        public string ParameterName { get; set; }

        public object Value { get; set; }
    }
}

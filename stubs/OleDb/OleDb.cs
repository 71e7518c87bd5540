// Stand-in for the Access/Jet OLE DB provider, which Mono does not implement ("OleDb is not
// implemented"). Only the members that ABCDDB calls, in namespace System.Data.OleDb, compiled into
// CylaLor.DataAccess on non-Windows only. The work is handed on to SQLite (Mono.Data.Sqlite): the
// Jet connection string's Data Source is the SQLite file, and ABCDDB's Access SQL is rewritten
// where the two dialects differ (TOP n, '+' joining strings, left() and right()).
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection m_sqlCon;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(AccessLeft));
            SqliteFunction.RegisterFunction(typeof(AccessRight));
        }

        public OleDbConnection(string strConnection)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = strConnection;
            m_sqlCon = new SqliteConnection("Data Source=" + builder["Data Source"]);
        }

        public ConnectionState State
        {
            get { return m_sqlCon.State; }
        }

        public void Open()
        {
            m_sqlCon.Open();
        }
    }

    public class OleDbParameter
    {
        internal string m_strName;

        public object Value { get; set; }
    }

    public class OleDbParameterCollection
    {
        internal List<OleDbParameter> m_parameters = new List<OleDbParameter>();

        public OleDbParameter Add(string strName, OleDbType type)
        {
            OleDbParameter parameter = new OleDbParameter();
            parameter.m_strName = strName;
            m_parameters.Add(parameter);
            return parameter;
        }
    }

    public class OleDbCommand
    {
        private string m_strSQL;
        private OleDbConnection m_oleCon;
        private OleDbParameterCollection m_parameters = new OleDbParameterCollection();

        public OleDbCommand(string strSQL, OleDbConnection oleCon)
        {
            m_strSQL = strSQL;
            m_oleCon = oleCon;
        }

        public OleDbParameterCollection Parameters
        {
            get { return m_parameters; }
        }

        public int ExecuteNonQuery()
        {
            return ToSqlite().ExecuteNonQuery();
        }

        /// <summary>
        /// The SQLite command for this Access SQL: parameters bind by name, and one that the
        /// statement does not use is skipped.
        /// </summary>
        internal SqliteCommand ToSqlite()
        {
            string strSQL = m_strSQL;

            Match top = Regex.Match(strSQL, @"\btop\s+(\d+)\s", RegexOptions.IgnoreCase);
            if (top.Success)
                strSQL = strSQL.Remove(top.Index, top.Length) + " LIMIT " + top.Groups[1].Value;

            strSQL = Regex.Replace(strSQL, @"\+(?=\s*')|(?<='\s*)\+", "||");
            strSQL = Regex.Replace(strSQL, @"\b(left|right)\s*\(", "\"$1\"(", RegexOptions.IgnoreCase);

            SqliteCommand sqlCmd = new SqliteCommand(strSQL, m_oleCon.m_sqlCon);
            foreach (OleDbParameter parameter in m_parameters.m_parameters)
            {
                if (Regex.IsMatch(strSQL, Regex.Escape(parameter.m_strName) + @"\b"))
                    sqlCmd.Parameters.Add(new SqliteParameter(parameter.m_strName, parameter.Value));
            }
            return sqlCmd;
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter(string strSQL, OleDbConnection oleCon)
        {
            SelectCommand = new OleDbCommand(strSQL, oleCon);
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            return new SqliteDataAdapter(SelectCommand.ToSqlite()).Fill(dataSet);
        }
    }

    /// <summary>
    /// Access's left(s, n): the first n characters of s.
    /// </summary>
    [SqliteFunction(Name = "left", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class AccessLeft : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            string str = Convert.ToString(args[0]);
            return str.Substring(0, Math.Min(Convert.ToInt32(args[1]), str.Length));
        }
    }

    /// <summary>
    /// Access's right(s, n): the last n characters of s.
    /// </summary>
    [SqliteFunction(Name = "right", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class AccessRight : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            string str = Convert.ToString(args[0]);
            return str.Substring(str.Length - Math.Min(Convert.ToInt32(args[1]), str.Length));
        }
    }
}

// Stand-in for the System.Data.OleDb classes that ACCESSUtil's Access.cs uses. Mono does not
// implement OleDb and Linux has no Jet engine, so these classes hand every call on to SQLite through
// Mono.Data.Sqlite. They are compiled into ACCESSUtil, where they take precedence over System.Data's
// own types, and hold only the members that Access.cs calls.
// The database is the SQLite file named by "Data Source" in the Jet connection string. Jet's database
// password has no counterpart in Debian's SQLite, which is built without encryption: it is not used.
// The SQL stays Jet SQL; the Jet functions that it uses, MID and FORMAT, are registered with SQLite.
using System.Collections;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string m_ConnectionString = "";

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetMid));
            SqliteFunction.RegisterFunction(typeof(JetFormat));
        }

        public string ConnectionString
        {
            get { return m_ConnectionString; }
            set
            {
                m_ConnectionString = value ?? "";
                string file = "";
                foreach (string part in m_ConnectionString.Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq > 0 && part.Substring(0, eq).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                        file = part.Substring(eq + 1).Trim();
                }
                // Like Jet, a database file that does not exist is an error, not a new empty file.
                Inner.ConnectionString = "Data Source=" + file + ";FailIfMissing=True";
            }
        }

        public ConnectionState State { get { return Inner.State; } }

        public void Open() { Inner.Open(); }

        public void Close() { Inner.Close(); }

        public OleDbTransaction BeginTransaction() { return new OleDbTransaction(Inner.BeginTransaction()); }

        public void Dispose() { Inner.Dispose(); }
    }

    public sealed class OleDbTransaction : IDisposable
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner) { Inner = inner; }

        public void Commit() { Inner.Commit(); }

        public void Rollback() { Inner.Rollback(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public sealed class OleDbCommand : IDisposable
    {
        internal readonly SqliteCommand Inner = new SqliteCommand();
        private OleDbConnection m_Connection;
        private OleDbTransaction m_Transaction;

        public string CommandText { get { return Inner.CommandText; } set { Inner.CommandText = value; } }

        public int CommandTimeout { get { return Inner.CommandTimeout; } set { Inner.CommandTimeout = value; } }

        public OleDbConnection Connection
        {
            get { return m_Connection; }
            set { m_Connection = value; Inner.Connection = (value == null) ? null : value.Inner; }
        }

        public OleDbTransaction Transaction
        {
            get { return m_Transaction; }
            set { m_Transaction = value; Inner.Transaction = (value == null) ? null : value.Inner; }
        }

        public object ExecuteScalar() { return Inner.ExecuteScalar(); }

        public int ExecuteNonQuery() { return Inner.ExecuteNonQuery(); }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior) { return new OleDbDataReader(Inner.ExecuteReader(behavior)); }

        public void Dispose() { Inner.Dispose(); }
    }

    public sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; set; }

        // SqliteDataAdapter opens a closed connection for the fill and closes it again after.
        public int Fill(DataSet dataSet)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.Inner))
                return adapter.Fill(dataSet);
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.Inner))
                return adapter.Fill(dataTable);
        }

        public void Dispose() { }
    }

    /// <summary>
    /// A forward-only reader over the rows of a query; every member reads through SQLite's reader.
    /// </summary>
    public sealed class OleDbDataReader : System.Data.Common.DbDataReader
    {
        private readonly SqliteDataReader m_Reader;

        internal OleDbDataReader(SqliteDataReader reader) { m_Reader = reader; }

        public override int Depth { get { return m_Reader.Depth; } }
        public override int FieldCount { get { return m_Reader.FieldCount; } }
        public override bool HasRows { get { return m_Reader.HasRows; } }
        public override bool IsClosed { get { return m_Reader.IsClosed; } }
        public override int RecordsAffected { get { return m_Reader.RecordsAffected; } }
        public override object this[int ordinal] { get { return m_Reader[ordinal]; } }
        public override object this[string name] { get { return m_Reader[name]; } }
        public override bool Read() { return m_Reader.Read(); }
        public override bool NextResult() { return m_Reader.NextResult(); }
        public override void Close() { m_Reader.Close(); }
        public override DataTable GetSchemaTable() { return m_Reader.GetSchemaTable(); }
        public override bool GetBoolean(int ordinal) { return m_Reader.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return m_Reader.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return m_Reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return m_Reader.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return m_Reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return m_Reader.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return m_Reader.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return m_Reader.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return m_Reader.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return m_Reader.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return m_Reader.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return m_Reader.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return m_Reader.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return m_Reader.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return m_Reader.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return m_Reader.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return m_Reader.GetName(ordinal); }
        public override int GetOrdinal(string name) { return m_Reader.GetOrdinal(name); }
        public override string GetString(int ordinal) { return m_Reader.GetString(ordinal); }
        public override object GetValue(int ordinal) { return m_Reader.GetValue(ordinal); }
        public override int GetValues(object[] values) { return m_Reader.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return m_Reader.IsDBNull(ordinal); }
    }

    /// <summary>
    /// Jet's MID(text, start, length): length characters from the 1-based position start.
    /// </summary>
    [SqliteFunction(Name = "MID", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class JetMid : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull)
                return null;
            string text = Convert.ToString(args[0]);
            int start = Convert.ToInt32(args[1]) - 1;
            if (start >= text.Length)
                return "";
            return text.Substring(start, Math.Min(Convert.ToInt32(args[2]), text.Length - start));
        }
    }

    /// <summary>
    /// Jet's FORMAT(value, pattern) with a digit pattern: the value's digits fill the pattern's zeros
    /// from the right, the other characters stand as given, so FORMAT('20241214','0000-00-00') is
    /// '2024-12-14'. A value without digits comes back as it is.
    /// </summary>
    [SqliteFunction(Name = "FORMAT", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class JetFormat : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] == null || args[0] is DBNull)
                return null;
            string value = Convert.ToString(args[0]);
            StringBuilder digits = new StringBuilder();
            foreach (char c in value)
                if (char.IsDigit(c)) digits.Append(c);
            if (digits.Length == 0)
                return value;

            string pattern = Convert.ToString(args[1]);
            StringBuilder text = new StringBuilder();
            int next = digits.Length;
            for (int p = pattern.Length - 1; p >= 0; p--)
                text.Insert(0, pattern[p] != '0' ? pattern[p] : (next > 0 ? digits[--next] : '0'));
            return digits.ToString(0, next) + text;
        }
    }
}

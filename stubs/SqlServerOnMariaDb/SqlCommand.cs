// Stands in for System.Data.SqlClient.SqlCommand: runs the command on MySqlConnector, turning the
// T-SQL text that the program and LINQ to SQL send into MariaDB's, and ExecuteXmlReader reading
// XML that a procedure returns as text (SQL Server's FOR XML) as one fragment.
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using MySqlConnector;

namespace SqlServerOnMariaDb
{
    public sealed class SqlCommand : DbCommand
    {
        readonly MySqlCommand inner = new MySqlCommand();
        readonly SqlParameterCollection parameters = new SqlParameterCollection();
        SqlConnection connection;
        DbTransaction transaction;

        public SqlCommand() { }
        public SqlCommand(string cmdText) { CommandText = cmdText; }
        public SqlCommand(string cmdText, SqlConnection connection) { CommandText = cmdText; this.connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlConnection Connection { get { return connection; } set { connection = value; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (SqlConnection)value; } }
        public new SqlParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = value; } }
        protected override DbParameter CreateDbParameter() { return new SqlParameter(); }
        public override void Cancel() { inner.Cancel(); }

        public override void Prepare()
        {
            inner.Connection = connection == null ? null : connection.Inner;
            inner.Transaction = transaction == null ? null : ((SqlTransaction)transaction).Inner;
            inner.CommandType = CommandType;
            inner.CommandText = CommandType == CommandType.Text ? ToMariaDb(CommandText) : CommandText;
            inner.Parameters.Clear();
            foreach (SqlParameter p in parameters) inner.Parameters.Add(p.Inner);
        }

        public override int ExecuteNonQuery() { Prepare(); return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { Prepare(); return inner.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { Prepare(); return inner.ExecuteReader(behavior); }

        // SQL Server sends FOR XML output as rows of one column; the rows joined are the XML.
        public XmlReader ExecuteXmlReader()
        {
            var xml = new StringBuilder();
            using (DbDataReader reader = ExecuteReader())
                while (reader.Read())
                {
                    object v = reader.GetValue(0);
                    xml.Append(v is byte[] ? Encoding.UTF8.GetString((byte[])v) : v.ToString());
                }
            return XmlReader.Create(new StringReader(xml.ToString()), new XmlReaderSettings { ConformanceLevel = ConformanceLevel.Fragment });
        }

        // T-SQL → MariaDB: "Execute proc a, b" → "CALL proc(a, b)"; [name] → `name`, [dbo]. dropped,
        // [<path>\Name.mdf] (a database named by its file) → `Name`; SCOPE_IDENTITY() →
        // LAST_INSERT_ID() as a statement of its own; a leading "SELECT TOP (n)" → "LIMIT n".
        // Brackets are translated rather than taken by sql_mode MSSQL, which on the whole session would
        // also read "..." as identifiers (ANSI_QUOTES), || as concatenation and reserve function names.
        internal static string ToMariaDb(string t)
        {
            Match exec = Regex.Match(t, @"^\s*EXEC(?:UTE)?\s+([\w.\[\]]+)\s*(.*?)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (exec.Success) t = "CALL " + exec.Groups[1].Value + "(" + exec.Groups[2].Value + ")";
            var sql = new StringBuilder();
            for (int i = 0; i < t.Length; i++)
            {
                if (t[i] == '\'')
                {
                    int end = i + 1;
                    while (end < t.Length && (t[end] != '\'' || (end + 1 < t.Length && t[end + 1] == '\'' && ++end > 0))) end++;
                    sql.Append(t, i, System.Math.Min(end + 1, t.Length) - i);
                    i = end;
                }
                else if (t[i] == '[')
                {
                    var name = new StringBuilder();
                    for (i++; i < t.Length && (t[i] != ']' || (i + 1 < t.Length && t[i + 1] == ']' && ++i > 0)); i++) name.Append(t[i]);
                    string s = name.ToString();
                    if (s.EndsWith(".mdf", System.StringComparison.OrdinalIgnoreCase)) s = Path.GetFileNameWithoutExtension(s.Replace('\\', '/'));
                    if (s.ToLowerInvariant() == "dbo" && i + 1 < t.Length && t[i + 1] == '.') i++;
                    else sql.Append('`').Append(s.Replace("`", "``")).Append('`');
                }
                else sql.Append(t[i]);
            }
            t = Regex.Replace(sql.ToString(), @"\s*SELECT\s+CONVERT\s*\(\s*\w+\s*,\s*SCOPE_IDENTITY\(\)\)", ";\nSELECT LAST_INSERT_ID()", RegexOptions.IgnoreCase);
            t = Regex.Replace(t, @"SCOPE_IDENTITY\(\)", "LAST_INSERT_ID()", RegexOptions.IgnoreCase);
            return Regex.Replace(t, @"^(\s*SELECT\s+)TOP\s*\(\s*(\d+)\s*\)(.*)$", "$1$3 LIMIT $2", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }
}

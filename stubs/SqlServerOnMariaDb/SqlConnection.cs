// Stands in for System.Data.SqlClient.SqlConnection and SqlClientFactory (SQL Server's ADO.NET
// provider): hands on to MySqlConnector and this machine's MariaDB. SQL Server connection strings
// that the code builds itself are translated; MySqlConnector's own syntax passes unchanged.
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServerOnMariaDb
{
    public sealed class SqlClientFactory : DbProviderFactory
    {
        public static readonly SqlClientFactory Instance = new SqlClientFactory();
        public override DbConnection CreateConnection() { return new SqlConnection(); }
        public override DbCommand CreateCommand() { return new SqlCommand(); }
        public override DbParameter CreateParameter() { return new SqlParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new SqlDataAdapter(); }
    }

    public sealed class SqlDataAdapter : DbDataAdapter { }

    // LINQ to SQL checks that a transaction's Connection is the connection it was given.
    public sealed class SqlTransaction : DbTransaction
    {
        readonly SqlConnection connection;
        internal readonly MySqlTransaction Inner;
        internal SqlTransaction(SqlConnection connection, MySqlTransaction inner) { this.connection = connection; Inner = inner; }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class SqlConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();

        public SqlConnection() { Inner.StateChange += (s, e) => OnStateChange(e); }
        public SqlConnection(string connectionString) : this() { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = ToMySql(value); }
        }

        // "Data Source=.\SQLEXPRESS" (an instance of this machine) becomes localhost; Integrated
        // Security (the signed-in user, no password) becomes that user over MariaDB's local socket.
        static string ToMySql(string connectionString)
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object ds;
            if (b.TryGetValue("Data Source", out ds))
            {
                string host = ds.ToString().Split('\\')[0];
                b["Data Source"] = host == "." || host == "(local)" ? "localhost" : host;
            }
            // Remove returns true whenever the key is present, so even "Integrated Security=false"
            // switches to the socket and the signed-in user name. SqlClient instead uses SQL login
            // when the value is false. The socket path also replaces whatever host was worked out
            // above.
            if (b.Remove("Integrated Security"))
            {
                b["Data Source"] = "/run/mysqld/mysqld.sock";
                b["User ID"] = Environment.UserName;
            }
            return b.ConnectionString;
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return new SqlTransaction(this, Inner.BeginTransaction(isolationLevel)); }
        protected override DbCommand CreateDbCommand() { return new SqlCommand(null, this); }
        protected override DbProviderFactory DbProviderFactory { get { return SqlClientFactory.Instance; } }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }
}

// Stand-in for System.Data.OleDb, which Mono does not implement. Compiled into the ELVOLIN assembly, where these
// types take the place of System.Data's (warning CS0436). The work is handed to SQLite through Mono.Data.Sqlite:
// the connection's "Data Source" is an SQLite file, and `?` parameters are bound by position.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString = "";

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value;
                var b = new DbConnectionStringBuilder { ConnectionString = value };
                Inner.ConnectionString = "Data Source=" + b["Data Source"];
            }
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => Inner.CreateCommand();
    }

    public sealed class OleDbCommand
    {
        internal readonly SqliteCommand Inner;

        internal OleDbCommand(SqliteCommand inner)
        {
            Inner = inner;
            Parameters = new OleDbParameterCollection(inner.Parameters);
        }

        public OleDbCommand(string cmdText) : this(new SqliteCommand(cmdText)) { }
        public OleDbCommand(string cmdText, OleDbConnection connection) : this(new SqliteCommand(cmdText, connection.Inner)) { }

        public OleDbConnection Connection
        {
            set { Inner.Connection = value.Inner; }
        }

        public OleDbParameterCollection Parameters { get; }
        public object ExecuteScalar() => Inner.ExecuteScalar();
        public int ExecuteNonQuery() => Inner.ExecuteNonQuery();
        public OleDbDataReader ExecuteReader() => new OleDbDataReader(Inner.ExecuteReader());
    }

    /// <summary>The parameter that AddWithValue returns (the plug-in does not use it).</summary>
    public sealed class OleDbParameter
    {
    }

    public sealed class OleDbParameterCollection
    {
        private readonly SqliteParameterCollection inner;
        internal OleDbParameterCollection(SqliteParameterCollection inner) { this.inner = inner; }

        /// <summary>OleDb binds by position, so the name only labels the value.</summary>
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            inner.Add(new SqliteParameter { Value = value });
            return new OleDbParameter();
        }
    }

    public sealed class OleDbDataReader
    {
        private readonly SqliteDataReader inner;
        internal OleDbDataReader(SqliteDataReader inner) { this.inner = inner; }

        public object this[string name] => inner[name];
        public bool Read() => inner.Read();
        public void Close() { inner.Close(); }
    }

    public sealed class OleDbDataAdapter
    {
        internal readonly SqliteDataAdapter Inner;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
            Inner = new SqliteDataAdapter(SelectCommand.Inner);
        }

        public OleDbCommand SelectCommand { get; }

        public OleDbCommand UpdateCommand
        {
            set { Inner.UpdateCommand = value.Inner; }
        }

        public int Fill(DataTable dataTable) => Inner.Fill(dataTable);
        public int Update(DataTable dataTable) => Inner.Update(dataTable);
    }

    public sealed class OleDbCommandBuilder
    {
        private readonly SqliteCommandBuilder inner;
        public OleDbCommandBuilder(OleDbDataAdapter adapter) { inner = new SqliteCommandBuilder(adapter.Inner); }

        public string QuotePrefix
        {
            set { inner.QuotePrefix = value; }
        }

        public string QuoteSuffix
        {
            set { inner.QuoteSuffix = value; }
        }

        public OleDbCommand GetUpdateCommand() => new OleDbCommand(inner.GetUpdateCommand());
    }
}

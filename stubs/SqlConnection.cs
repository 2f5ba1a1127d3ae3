// Stand-in for Microsoft.Data.SqlClient.SqlConnection: no SQL Server runs on these machines, so every
// call is passed on to a Mono.Data.Sqlite connection opened with the same connection string.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Microsoft.Data.SqlClient;

public class SqlConnection : DbConnection
{
    private readonly SqliteConnection _sqlite;

    public SqlConnection(string connectionString)
    {
        _sqlite = new SqliteConnection(connectionString);
    }

    public override string ConnectionString
    {
        get => _sqlite.ConnectionString;
        set => _sqlite.ConnectionString = value;
    }

    public override string Database => _sqlite.Database;
    public override string DataSource => _sqlite.DataSource;
    public override string ServerVersion => _sqlite.ServerVersion;
    public override ConnectionState State => _sqlite.State;

    public override void ChangeDatabase(string databaseName) => _sqlite.ChangeDatabase(databaseName);
    public override void Open() => _sqlite.Open();
    public override void Close() => _sqlite.Close();
    protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => _sqlite.BeginTransaction(isolationLevel);
    /// <summary>
    /// Commands come back as SQLite commands rather than SqlCommand, as the real SqlClient class
    /// gives, so queries run in SQLite's SQL dialect instead of SQL Server's.
    /// </summary>
    protected override DbCommand CreateDbCommand() => _sqlite.CreateCommand();

    protected override void Dispose(bool disposing)
    {
        if (disposing) _sqlite.Dispose();
        base.Dispose(disposing);
    }
}

// Stand-in for System.Data.OleDb.OleDbConnection (.NET Framework) with the Jet 4.0 provider, which Mono lacks:
// the file named by the connection string's Data Source is a SQLite database, opened with Mono.Data.Sqlite.
// Like Jet, it opens only a file that exists.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public void Open()
        {
            if (sqlite != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = ConnectionString;
            SqliteConnectionStringBuilder file = new SqliteConnectionStringBuilder();
            file.DataSource = (string)jet["Data Source"];
            file.FailIfMissing = true;
            SqliteConnection connection = new SqliteConnection(file.ConnectionString);
            connection.Open();
            sqlite = connection;
        }

        public void Close()
        {
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
        }
    }
}

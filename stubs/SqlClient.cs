// Stand-in for SQL Server: runs the queries in SQLite, in the file <Initial Catalog>.db of the working directory.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    class SqlConnection
    {
        internal SqliteConnection sqlite;

        public SqlConnection(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            // Every connection-string key but Initial Catalog is ignored here, whereas
            // SqlConnection also uses the server, credentials and the other keys.
            sqlite = new SqliteConnection("Data Source=" + builder["Initial Catalog"] + ".db");
        }

        public void Open() { sqlite.Open(); }
        public void Close() { sqlite.Close(); }
    }

    class SqlCommand
    {
        SqliteCommand sqlite;

        public SqlCommand(string query, SqlConnection connection) { sqlite = new SqliteCommand(query, connection.sqlite); }
        public SqliteParameterCollection Parameters { get { return sqlite.Parameters; } }
        public SqlDataReader ExecuteReader() { return new SqlDataReader(sqlite.ExecuteReader()); }
    }

    class SqlDataReader
    {
        SqliteDataReader sqlite;

        public SqlDataReader(SqliteDataReader reader) { sqlite = reader; }
        public bool Read() { return sqlite.Read(); }
    }
}

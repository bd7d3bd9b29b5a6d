// Stands in for the Jet OLE DB provider (System.Data.OleDb) on top of SQLite (Mono.Data.Sqlite).
// The .mdb files this program opens are SQLite 3 files.
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        private readonly string dataSource;   // path with '/' separators
        private SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            // key=value pairs split on ';'; only "Data Source" is used. The file is not touched here.
            foreach (string part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq < 0)
                    continue;
                if (string.Equals(part.Substring(0, eq).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                    dataSource = NormalizePath(part.Substring(eq + 1).Trim());
            }
        }

        public ConnectionState State
        {
            get { return sqlite != null ? ConnectionState.Open : ConnectionState.Closed; }
        }

        public void Open()
        {
            if (sqlite != null)
                throw new InvalidOperationException("The connection is already open.");
            if (string.IsNullOrEmpty(dataSource))
                throw new InvalidOperationException("The connection string has no Data Source.");
            // Never create a missing file.
            if (!File.Exists(dataSource))
                throw new FileNotFoundException("Could not find file '" + dataSource + "'.", dataSource);

            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = dataSource;
            builder.FailIfMissing = true;
            SqliteConnection con = new SqliteConnection(builder.ToString());
            try
            {
                con.Open();
                // A file that is not a SQLite database fails here, inside Open().
                Execute(con, "PRAGMA schema_version");
                Execute(con, "PRAGMA busy_timeout=5000");
            }
            catch
            {
                con.Dispose();
                throw;
            }
            sqlite = con;
        }

        public void Close()
        {
            if (sqlite == null)
                return;
            SqliteConnection con = sqlite;
            sqlite = null;
            con.Dispose();
        }

        internal SqliteConnection Sqlite
        {
            get { return sqlite; }
        }

        internal string FullPath
        {
            get { return Path.GetFullPath(dataSource); }
        }

        internal static string NormalizePath(string path)
        {
            return path.Replace('\\', '/');
        }

        private static void Execute(SqliteConnection con, string sql)
        {
            using (SqliteCommand cmd = con.CreateCommand())
            {
                cmd.CommandText = sql;
                using (SqliteDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read()) { }
                }
            }
        }
    }
}

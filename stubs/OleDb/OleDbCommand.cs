// Stands in for the Jet OLE DB provider (System.Data.OleDb) on top of SQLite (Mono.Data.Sqlite).
// Rewrites the few Jet-only forms of the SQL text, then runs it on the connection's SQLite database.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        // 1. A number glued to a word: "12and" -> "12 and".
        private static readonly Regex GluedNumber = new Regex(
            @"(?<![\w.@$])((?>\d+(?:\.\d+)?(?:[eE][+-]?\d+)?))(?=[A-Za-z_])");
        // 2. Positional parameter placeholders.
        private static readonly Regex Placeholder = new Regex(@"@\w+");
        // 3. Jet's "<table> IN '<path>'" for a table in another file.
        private static readonly Regex ExternalTable = new Regex(
            @"\b(FROM|INTO)(\s+)(\[?[A-Za-z_]\w*\]?)\s+IN\s+'((?:[^']|'')*)'",
            RegexOptions.IgnoreCase);

        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            int affected = 0;
            Run(cmd => affected = cmd.ExecuteNonQuery());
            return affected;
        }

        /// <summary>
        /// Runs the command with the same checks and rewriting as ExecuteNonQuery, then hands back
        /// the rows as a reader.
        /// </summary>
        public OleDbDataReader ExecuteReader()
        {
            List<object[]> rows = new List<object[]>();
            Run(cmd =>
            {
                // The whole result is read now and the statement finalised.
                using (SqliteDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        object[] row = new object[rd.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                            row[i] = rd.IsDBNull(i) ? DBNull.Value : rd.GetValue(i);
                        rows.Add(row);
                    }
                }
            });
            // The reader is given rows already read into memory, unlike the OleDb provider, whose
            // reader fetches each row from the provider as Read is called.
            return new OleDbDataReader(rows);
        }

        private void Run(Action<SqliteCommand> action)
        {
            if (Connection == null)
                throw new InvalidOperationException("The command has no connection.");
            if (Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is closed.");
            if (string.IsNullOrEmpty(CommandText))
                throw new InvalidOperationException("The command text is empty.");
            SqliteConnection con = Connection.Sqlite;

            string sql = SpaceAfterNumbers(CommandText);
            int placeholders;
            sql = RenamePlaceholders(sql, out placeholders);
            // Here this throws InvalidOperationException, while the Jet OLE DB provider reports
            // the same message as an OleDbException.
            if (placeholders > parameters.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");

            List<string> attached = new List<string>();
            try
            {
                sql = ResolveExternalTables(sql, con, Connection.FullPath, attached);
                using (SqliteCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    for (int i = 0; i < placeholders; i++)
                        cmd.Parameters.Add(new SqliteParameter("@p" + i, parameters[i].SqliteValue()));
                    action(cmd);
                }
            }
            finally
            {
                for (int i = attached.Count - 1; i >= 0; i--)
                    Execute(con, "DETACH DATABASE " + attached[i], null);
            }
        }

        private static string SpaceAfterNumbers(string sql)
        {
            bool[] quoted = QuotedMask(sql);
            return GluedNumber.Replace(sql, m => quoted[m.Index] ? m.Value : m.Groups[1].Value + " ");
        }

        // The i-th @name outside literals becomes @p<i>.
        private static string RenamePlaceholders(string sql, out int count)
        {
            bool[] quoted = QuotedMask(sql);
            int n = 0;
            string result = Placeholder.Replace(sql, m => quoted[m.Index] ? m.Value : "@p" + n++);
            count = n;
            return result;
        }

        // "FROM|INTO <T> IN '<path>'" becomes "FROM|INTO <alias>.<T>": main for the connection's own
        // file, otherwise ext0, ext1, ... attached here (and detached by the caller).
        private static string ResolveExternalTables(string sql, SqliteConnection con, string ownPath, List<string> attached)
        {
            bool[] quoted = QuotedMask(sql);
            Dictionary<string, string> aliases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            StringBuilder sb = new StringBuilder();
            int pos = 0;
            Match m = ExternalTable.Match(sql);
            while (m.Success)
            {
                if (quoted[m.Index])
                {
                    m = ExternalTable.Match(sql, m.Index + 1);
                    continue;
                }
                string path = OleDbConnection.NormalizePath(m.Groups[4].Value.Replace("''", "'"));
                string full = Path.GetFullPath(path);
                string alias;
                if (!aliases.TryGetValue(full, out alias))
                {
                    if (string.Equals(full, ownPath, StringComparison.OrdinalIgnoreCase))
                        alias = "main";
                    else
                    {
                        // ATTACH would create a missing file.
                        if (!File.Exists(path))
                            throw new FileNotFoundException("Could not find file '" + path + "'.", path);
                        alias = "ext" + attached.Count;
                        Execute(con, "ATTACH DATABASE @file AS " + alias, path);
                        attached.Add(alias);
                    }
                    aliases.Add(full, alias);
                }
                sb.Append(sql, pos, m.Index - pos);
                sb.Append(m.Groups[1].Value).Append(m.Groups[2].Value)
                  .Append(alias).Append('.').Append(m.Groups[3].Value).Append(' ');
                pos = m.Index + m.Length;
                m = ExternalTable.Match(sql, pos);
            }
            sb.Append(sql, pos, sql.Length - pos);
            return sb.ToString();
        }

        // quoted[i] is true when character i belongs to a single-quoted literal ('' inside one is a quote).
        private static bool[] QuotedMask(string sql)
        {
            bool[] quoted = new bool[sql.Length + 1];
            bool inside = false;
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] == '\'')
                {
                    quoted[i] = true;
                    inside = !inside;
                }
                else
                    quoted[i] = inside;
            }
            return quoted;
        }

        private static void Execute(SqliteConnection con, string sql, string file)
        {
            using (SqliteCommand cmd = con.CreateCommand())
            {
                cmd.CommandText = sql;
                if (file != null)
                    cmd.Parameters.Add(new SqliteParameter("@file", file));
                cmd.ExecuteNonQuery();
            }
        }
    }
}

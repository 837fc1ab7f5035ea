// Stand-in for SQL Server's CREATE DATABASE and `sqlcmd -i`: makes a database file and loads its schema scripts.
using System.IO;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Creates the SQLite file of a connection string's database and runs schema and seed scripts in SQLite's dialect.
    /// </summary>
    public static class SqlServerDatabase
    {
        internal const string ProcedureTable = "stand_in_procedure";

        /// <summary>
        /// Makes a new, empty database (replacing any earlier file) and runs the scripts in order. A script whose
        /// first line is `-- procedure name` is kept as that stored procedure's body instead of being run; one whose
        /// first line is `-- function name(@a, @b)` is kept as that scalar function's body.
        /// </summary>
        public static void Create(string connectionString, params string[] scriptFiles)
        {
            string file = SqlServerConnection.FileOf(new SqlServerConnection(connectionString).Database);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            foreach (var suffix in new[] { "", "-wal", "-shm" })
                File.Delete(file + suffix);
            using (var cn = new SqliteConnection("Data Source=" + file + ";Version=3"))
            {
                cn.Open();
                Run(cn, "PRAGMA journal_mode=WAL", null, null);
                Run(cn, "create table " + ProcedureTable + "(name varchar(128) primary key, body text)", null, null);
                foreach (var script in scriptFiles)
                {
                    string text = File.ReadAllText(script);
                    string first = new StringReader(text).ReadLine() ?? "";
                    if (first.StartsWith("-- procedure "))
                        Run(cn, "insert into " + ProcedureTable + "(name, body) values(@name, @body)", first.Substring(13).Trim(), text);
                    else if (first.StartsWith("-- function "))
                        Run(cn, "insert into " + ProcedureTable + "(name, body) values(@name, @body)", first.Substring(12).Split('(')[0].Trim(), text);
                    else
                        Run(cn, text, null, null);
                }
            }
        }

        private static void Run(SqliteConnection cn, string sql, string name, string body)
        {
            using (var cmd = cn.CreateCommand())
            {
                cmd.CommandText = sql;
                if (name != null)
                {
                    cmd.Parameters.Add(new SqliteParameter("@name", name));
                    cmd.Parameters.Add(new SqliteParameter("@body", body));
                }
                cmd.ExecuteNonQuery();
            }
        }
    }
}

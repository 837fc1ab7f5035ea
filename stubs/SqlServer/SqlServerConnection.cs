// Stand-in for SQL Server's connection (SqlConnection): opens the SQLite file of the connection string's database.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// A connection in SQL Server's form over the SQLite file <folder>/<database>.db (see SqlServerFactory.cs).
    /// </summary>
    public sealed class SqlServerConnection : DbConnection
    {
        private string connectionString = "";
        private string database = "";
        private string dataSource = "";

        internal SqliteConnection Inner { get; private set; }

        public SqlServerConnection()
        {
        }

        public SqlServerConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                database = Value(builder, "Database", "Initial Catalog");
                dataSource = Value(builder, "Data Source", "Server");
            }
        }

        public override string Database { get { return database; } }

        public override string DataSource { get { return dataSource; } }

        /// <summary>
        /// Gives the SQLite library version, not a SQL Server version string like the one
        /// SqlConnection reports.
        /// </summary>
        public override string ServerVersion { get { return "SQLite " + SqliteConnection.SQLiteVersion; } }

        public override ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        public override void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string file = FileOf(database);
            // A missing file surfaces as InvalidOperationException, where SqlConnection reports
            // this login failure as a SqlException.
            if (!File.Exists(file))
                throw new InvalidOperationException(string.Format("Cannot open database \"{0}\" requested by the login. The login failed. (no file {1})", database, file));
            Inner = new SqliteConnection("Data Source=" + file + ";Version=3");
            Inner.Open();
            using (var cmd = Inner.CreateCommand())
            {
                cmd.CommandText = "PRAGMA busy_timeout=30000";
                cmd.ExecuteNonQuery();
            }
        }

        public override void Close()
        {
            if (Inner != null)
            {
                Inner.Dispose();
                Inner = null;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            // On a closed connection this just stores the name, where SqlConnection throws
            // InvalidOperationException unless the connection is open.
            bool open = State == ConnectionState.Open;
            Close();
            database = databaseName;
            if (open)
                Open();
        }

        /// <summary>
        /// The requested level is only handed to the wrapper, and SQLite always gets ReadCommitted,
        /// while SqlConnection applies the level asked for.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // ReadCommitted makes Mono.Data.Sqlite begin a deferred transaction (BEGIN, not BEGIN IMMEDIATE), which
            // takes no lock until it writes.
            return new SqlServerTransaction(this, Inner.BeginTransaction(IsolationLevel.ReadCommitted), isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlServerCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The SQLite file of a database: <folder>/<name>.db.
        /// </summary>
        internal static string FileOf(string databaseName)
        {
            string folder = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_DATA");
            if (string.IsNullOrEmpty(folder))
                folder = ConfigurationManager.AppSettings["SqlServerStandIn.DataDirectory"];
            folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder ?? "");
            return Path.Combine(folder, databaseName + ".db");
        }

        private static string Value(DbConnectionStringBuilder builder, params string[] keys)
        {
            foreach (var key in keys)
            {
                if (builder.TryGetValue(key, out object value))
                    return Convert.ToString(value);
            }
            return "";
        }
    }
}

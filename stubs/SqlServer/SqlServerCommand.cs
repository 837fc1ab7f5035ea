// Stand-in for SQL Server's command (SqlCommand): rewrites the T-SQL text for SQLite each time it runs.
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Keeps the caller's T-SQL text as it was set (so Dapper can re-set it for `in @list`) and runs its SQLite form
    /// (TSqlRewriter) on the stand-in connection. A stored procedure runs the body kept in the database.
    /// </summary>
    public sealed class SqlServerCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlServerConnection connection;
        private SqlServerTransaction transaction;

        public override string CommandText { get; set; } = "";

        public override int CommandTimeout
        {
            get { return inner.CommandTimeout; }
            set { inner.CommandTimeout = value; }
        }

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlServerConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set { transaction = (SqlServerTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        public override void Cancel()
        {
            inner.Cancel();
        }

        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery()
        {
            // 003: a batch of several statements with control flow or DDL runs statement by statement (TSqlBatch.cs).
            return CommandType == CommandType.Text && TSqlBatch.IsBatch(CommandText) ? TSqlBatch.Run(Ready(), CommandText) : Ready().ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return Ready().ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Ready().ExecuteReader(behavior);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                inner.Dispose();
            base.Dispose(disposing);
        }

        private SqliteCommand Ready()
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            inner.Connection = connection.Inner;
            inner.Transaction = transaction == null ? null : transaction.Inner;
            inner.CommandType = CommandType.Text;
            inner.CommandText = TSqlRewriter.Rewrite(InlineFunctions(CommandType == CommandType.StoredProcedure ? ProcedureBody(CommandText) : CommandText));
            return inner;
        }

        // 008: a scalar function call `dbo.name(x, y)` (arguments without parentheses) → (its body's SELECT with x, y in
        // place of its parameters). A name the database doesn't hold as a function is left as it is.
        private string InlineFunctions(string sql)
        {
            return Regex.Replace(sql, @"\bdbo\.(\w+)\s*\(([^()]*)\)", call =>
            {
                string text;
                try
                {
                    text = ProcedureBody(call.Groups[1].Value);
                }
                catch (InvalidOperationException)
                {
                    return call.Value;
                }
                if (!text.StartsWith("-- function "))
                    return call.Value;
                int eol = text.IndexOf('\n');
                var parameters = Regex.Matches(text.Substring(0, eol), @"@\w+");
                string[] args = call.Groups[2].Value.Split(',');
                string body = text.Substring(eol + 1).Trim().TrimEnd(';');
                for (int i = 0; i < parameters.Count; i++)
                    body = Regex.Replace(body, parameters[i].Value + @"\b", "(" + args[i].Trim() + ")", RegexOptions.IgnoreCase);
                return "(" + body + ")";
            }, RegexOptions.IgnoreCase);
        }

        private string ProcedureBody(string name)
        {
            using (var cmd = connection.Inner.CreateCommand())
            {
                cmd.CommandText = "select body from " + SqlServerDatabase.ProcedureTable + " where name=@name";
                cmd.Parameters.Add(new SqliteParameter("@name", name));
                try
                {
                    if (cmd.ExecuteScalar() is string body)
                        return body;
                }
                catch (SqliteException)
                {
                }
            }
            throw new InvalidOperationException(string.Format("Could not find stored procedure '{0}'.", name));
        }
    }
}

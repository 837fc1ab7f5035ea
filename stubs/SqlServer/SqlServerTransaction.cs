// Stand-in for SQL Server's transaction (SqlTransaction): a deferred SQLite transaction on the stand-in connection.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Keeps the stand-in connection as its Connection, so statements run through trans.Connection are rewritten too.
    /// </summary>
    public sealed class SqlServerTransaction : DbTransaction
    {
        private readonly SqlServerConnection connection;
        private readonly IsolationLevel isolationLevel;

        internal SqliteTransaction Inner { get; private set; }

        internal SqlServerTransaction(SqlServerConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel)
        {
            this.connection = connection;
            this.isolationLevel = isolationLevel;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }

        public override IsolationLevel IsolationLevel { get { return isolationLevel; } }

        public override void Commit()
        {
            Inner.Commit();
        }

        public override void Rollback()
        {
            Inner.Rollback();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}

// Stand-in for SQL Server and its ADO.NET provider (System.Data.SqlClient), which can't run here.
// It hands on to SQLite through Mono.Data.Sqlite (Debian's libmono-sqlite4.0-cil and libsqlite3).
//
// Usage
// - Register it in the program's .config and name it as the connection string's provider (instead of SQL Server's
//   "System.Data.SqlClient", which Mono always registers itself and a <remove> can't take out):
//     <system.data><DbProviderFactories>
//       <add name="SQL Server (stand-in)" invariant="SqlServerStandIn" description="SQL Server stand-in over SQLite"
//            type="SqlServerStandIn.SqlServerFactory, SqlServerStandIn" />
//     </DbProviderFactories></system.data>
//     <connectionStrings>
//       <add name="eShop" providerName="SqlServerStandIn"
//            connectionString="Data Source=127.0.0.1;Initial Catalog=eShop;User ID=sa;Password=" />
//     </connectionStrings>
//   The program then gets it with DbProviderFactories.GetFactory(providerName), as it would get SQL Server's
//   (the program references stubs/SqlServer/SqlServerStandIn.csproj so that SqlServerStandIn.dll and
//   Mono.Data.Sqlite.dll sit beside it).
// - Where the files go: the database named by `Database`/`Initial Catalog` is the SQLite file <folder>/<name>.db.
//   <folder> is the environment variable SQLSERVER_STANDIN_DATA if set, else the appSettings key
//   "SqlServerStandIn.DataDirectory", else the program's base directory (relative paths are taken from the base
//   directory). `Data Source`/`Server`, `User ID`, `Password` are accepted and not used. A database whose file
//   doesn't exist fails to open, as on SQL Server.
// - How a schema is loaded: SqlServerDatabase.Create(connectionString, "schema.sql", "seed.sql", ...) (the part of
//   CREATE DATABASE plus sqlcmd -i) makes a new, empty file and runs each script in SQLite's own dialect. A script
//   whose first line is `-- procedure <name>` is not run but kept in the database as the body of stored procedure
//   <name>: a command with CommandType.StoredProcedure runs that body (one SELECT or other statement, rewritten
//   like any other text, reading the command's parameters as @name). A script whose first line is
//   `-- function <name>(@a, @b)` is kept as the body of scalar function <name> (one SELECT of one value, reading its
//   arguments as @a, @b): a call `dbo.<name>(x, y)` in a command becomes that SELECT as a subquery, with x and y in
//   place of @a and @b.
// - The T-SQL forms that the parts' statements send are rewritten for SQLite by the ordered rules in TSqlRewriter.cs;
//   add your own forms there.
// - A batch of several statements with control flow or DDL (003's schema texts: `if [not] exists(…)` guards on
//   sysobjects / syscolumns / sysindexes, `begin … end`, CREATE TABLE / ALTER TABLE / CREATE INDEX) runs statement by
//   statement (TSqlBatch.cs). CREATE PROCEDURE / FUNCTION texts in T-SQL are accepted and kept, not run: their bodies
//   (cursors, table variables, #temp tables) need SQL Server.
// - Types: a declared column reads as its declared type (int → Int32, real → Double, varchar → String, …); a computed
//   column's type follows each row's SQLite value, and Dapper/DataTable take the first row's type for all rows. So keep
//   a computed column's values of one kind: quantities in `real` columns and defaults written 0.0, not 0.
// - Transactions are deferred (BEGIN), so an open transaction that hasn't written doesn't shut other connections out;
//   the files use WAL journaling so readers and a writer go side by side.
using System.Data.Common;

namespace SqlServerStandIn
{
    /// <summary>
    /// The provider's factory, found by DbProviderFactories through its static Instance field.
    /// </summary>
    public sealed class SqlServerFactory : DbProviderFactory
    {
        public static readonly SqlServerFactory Instance = new SqlServerFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlServerConnection();
        }
    }
}

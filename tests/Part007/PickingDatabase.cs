using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using Dapper;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.FrameWorkLib.Components;

namespace Tests.Part007
{
    /// <summary>
    /// The caller's part for 007's tests: a connection factory over the provider the test config registers
    /// ("SqlServerStandIn"), and a freshly seeded database from 007's sql/ scripts.
    /// </summary>
    public class PickingDatabase : IDbConnectionFactory
    {
        // One database a test process, so test runs side by side don't share a file.
        static readonly string ConnectionString = "Data Source=127.0.0.1;Initial Catalog=Part007Test" + System.Diagnostics.Process.GetCurrentProcess().Id + ";User ID=sa;Password=";

        public IDbConnection GetConnection(string name)
        {
            var connection = DbProviderFactories.GetFactory("SqlServerStandIn").CreateConnection();
            connection.ConnectionString = ConnectionString;
            return connection;
        }

        public static PickingDatabase Seed()
        {
            string sql = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql");
            SqlServerStandIn.SqlServerDatabase.Create(ConnectionString, new[] { "schema.sql", "pr_pbq_get_item_info_Import.sql", "seed.sql" }
                .Select(f => Path.Combine(sql, f)).ToArray());
            var db = new PickingDatabase();
            ObjectContainer.RegisterInstance<IDbConnectionFactory>(db);
            return db;
        }

        public List<T> Query<T>(string sql, object param = null)
        {
            using (var cn = GetConnection(""))
                return cn.Query<T>(sql, param).ToList();
        }
    }
}

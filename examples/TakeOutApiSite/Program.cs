using System;
using System.IO;
using SqlServerStandIn;

namespace TakeOutApiSite
{
    /// <summary>
    /// Makes 008's database as its Web.config names it (App_Data/TakeOut.db under the site) from the part's schema,
    /// function and seed scripts: the step before start.sh serves the site.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            string site = Path.GetFullPath(args[0]);
            Environment.SetEnvironmentVariable("SQLSERVER_STANDIN_DATA", Path.Combine(site, "App_Data"));
            string sql = Path.Combine(site, "sql");
            SqlServerDatabase.Create("Data Source=127.0.0.1;Initial Catalog=TakeOut",
                Path.Combine(sql, "schema.sql"), Path.Combine(sql, "fn_wmorder_activation_status.sql"), Path.Combine(sql, "seed.sql"));
            Console.WriteLine("database: " + Path.Combine(site, "App_Data", "TakeOut.db"));
        }
    }
}

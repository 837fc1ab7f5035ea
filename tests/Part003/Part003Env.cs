using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;
using PubConsole;
using SqlServerStandIn;
using Xunit;

namespace Tests.Part003
{
    /// <summary>
    /// PromManager's context is one per process: 003's tests run one after another.
    /// </summary>
    [CollectionDefinition("Part003")]
    public class Part003Collection
    {
    }

    /// <summary>
    /// What the design tool and the POS set up: Init's parameters, the stand-in databases, sale lines.
    /// </summary>
    internal static class Part003Env
    {
        /// <summary>
        /// PromManager.Init with the POS's usual parameters, changed by the given JSON members.
        /// </summary>
        public static string Init(string changes = "{}")
        {
            var json = JObject.Parse(@"{ ""AmountFormat"": ""0.00"", ""RateFormat"": ""0.00"", ""NumberFormat"": ""0.000"",
                ""BranchNo"": ""0001"", ""StockNo"": ""0001"", ""ProductId"": ""hbposv11"", ""IsSupportEP"": true,
                ""IsPos_Js_NsNz"": true, ""IsPos_Js_Overstep"": false, ""UseEqualForPP"": false, ""IsUnenDisNodis"": false,
                ""IsPsNoPu"": false, ""IsItemQLocal"": false, ""IsConnectServer"": true }");
            json.Merge(JObject.Parse(changes));
            return new PromManager().Init(json.ToString());
        }

        /// <summary>
        /// New server and local databases with the part's tables and the given rows.
        /// </summary>
        public static void CreateDb(string serverSeed = "", string localSeed = "")
        {
            string sql = Path.Combine(SourceDir(), "..", "..", "003_PubConsole", "sql");
            foreach (var db in new[] { ("ServerDB", serverSeed), ("LocalDB", localSeed) })
            {
                var files = new List<string> { Path.Combine(sql, "pos_tables.sql"), Path.Combine(sql, "plan_tables.sql") };
                if (db.Item2.Length > 0)
                {
                    files.Add(Path.GetTempFileName());
                    File.WriteAllText(files[2], db.Item2);
                }
                SqlServerDatabase.Create(ConfigurationManager.ConnectionStrings[db.Item1].ConnectionString, files.ToArray());
            }
        }

        /// <summary>
        /// Runs a statement on the server database and returns its rows.
        /// </summary>
        public static DataTable Query(string sql)
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["ServerDB"];
            using (DbConnection conn = DbProviderFactories.GetFactory(cs.ProviderName).CreateConnection())
            {
                conn.ConnectionString = cs.ConnectionString;
                conn.Open();
                using (DbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        var dt = new DataTable();
                        dt.Load(reader);
                        return dt;
                    }
                }
            }
        }

        /// <summary>
        /// A sale line at its own price.
        /// </summary>
        public static t_rm_saleflow Line(string item, string brand, string cls, string sup, decimal qty, decimal price, decimal vipPrice)
        {
            return new t_rm_saleflow
            {
                item_no = item, item_brand = brand, item_clsno = cls, sup_no = sup, sale_qnty = qty,
                source_price = price, sale_price = price, sale_money = price * qty, source_vip_price = vipPrice, vip_price = vipPrice,
                sell_way = "A", promote_flag = "Y", en_dis = "1"
            };
        }

        /// <summary>
        /// The lines as "item:price" in order.
        /// </summary>
        public static string Prices(IEnumerable<t_rm_saleflow> sale)
        {
            return string.Join(",", sale.Select(r => r.item_no + ":" + r.sale_price.ToString("0.00")));
        }

        private static string SourceDir([CallerFilePath] string file = "")
        {
            return Path.GetDirectoryName(file);
        }
    }
}

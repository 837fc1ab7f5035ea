/*
 * Builds the in-memory site once for each test class. The constructor recreates the database from
 * three scripts, points the platform setting at the local address, starts the platform server,
 * routes an HttpClient straight into Web API's HttpServer, and registers the shop. Get and Post
 * parse every reply as JSON and throw on a non-success status. Execute runs SQL directly against
 * the same connection string. Dispose closes the client and stops the platform server.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Web.Http;
using Dapper;
using Jalvino.eShop.TakeOutApi;
using Jalvino.eShop.TakeOutApi.WebApi;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SqlServerStandIn;
using WmPlatform;

namespace Tests.Part008
{
    /// <summary>
    /// 008 in memory: Web API's HttpServer with the site's own route registration, its database freshly made from
    /// 008's scripts (the "eShop" connection of the test config), the platform stand-in on 127.0.0.1, and the shop
    /// registered once through RegistSave (WMService keeps the shop id for the process).
    /// </summary>
    public class TakeOutSite : IDisposable
    {
        /// <summary>
        /// Local address of the platform server, also written into t_sys_system so that the site
        /// calls it.
        /// </summary>
        public const string Platform = "http://127.0.0.1:18580";
        public static readonly object Shop = new { shop_id = "WM10086", key = "k8Jd2LmQ4xZr7TbN", offset = "Vw3Hs9Pq1Ec6Ya5U" };

        private readonly WmPlatformServer platform;
        private readonly HttpClient client;
        /// <summary>
        /// Both are captured in the constructor, so facts can compare the state before and after
        /// the single registration.
        /// </summary>
        public readonly JToken InfoBeforeRegistration, FirstRegistration;

        public TakeOutSite()
        {
            string connection = ConfigurationManager.ConnectionStrings["eShop"].ConnectionString;
            string sql = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TakeOutSql");
            // Scripts run in array order: schema, then the function, then seed data.
            SqlServerDatabase.Create(connection, new[] { "schema.sql", "fn_wmorder_activation_status.sql", "seed.sql" }
                .Select(f => Path.Combine(sql, f)).ToArray());
            // Must follow database creation, because it updates a seeded row.
            Execute("update t_sys_system set sys_var_value=@url where sys_var_id='wmplatform'", new { url = Platform });

            platform = new WmPlatformServer(Platform + "/", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "platform.json"));
            platform.Start();

            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            config.IncludeErrorDetailPolicy = IncludeErrorDetailPolicy.Always;
            // References the controller type so its assembly is loaded before any request is
            // routed.
            typeof(TakeOutController).ToString();
            // Requests go straight into HttpServer with no socket, and relative urls resolve under
            // api/.
            client = new HttpClient(new HttpServer(config)) { BaseAddress = new Uri("http://localhost/api/") };

            // Order matters: registration info is read first, then the shop is registered.
            InfoBeforeRegistration = Get("TakeOut/GetRegistInfo");
            FirstRegistration = Post("TakeOut/RegistSave", Shop);
        }

        public JToken Get(string url)
        {
            // Blocks on Result, so every fact stays synchronous.
            return Read(client.GetAsync(url).Result);
        }

        public JToken Post(string url, object body)
        {
            return Read(client.PostAsync(url, new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json")).Result);
        }

        public int Execute(string sql, object param)
        {
            var setting = ConfigurationManager.ConnectionStrings["eShop"];
            // Opens a connection from the configured provider on each call; Dapper's Execute
            // returns the number of affected rows, and param may be null.
            using (var cn = System.Data.Common.DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection())
            {
                cn.ConnectionString = setting.ConnectionString;
                return cn.Execute(sql, param);
            }
        }

        private static JToken Read(HttpResponseMessage response)
        {
            string body = response.Content.ReadAsStringAsync().Result;
            // The status code and body go into the message, so a failing fact shows the server's
            // error details, which the Always policy includes.
            if (!response.IsSuccessStatusCode)
                throw new HttpRequestException((int)response.StatusCode + " " + body);
            return JToken.Parse(body);
        }

        public void Dispose()
        {
            client.Dispose();
            // Stops the platform listener that was started in the constructor.
            platform.Stop();
        }
    }
}

/*
 * Lets the picking service be called from the command line. "seed" builds the database from three
 * SQL scripts and exits without touching the container. Otherwise the connection factory is
 * registered first, a one-parameter method of PickingToolService is found by name, and the JSON
 * argument is converted to that parameter's type. The method is then invoked on
 * PickingToolService.Instance, and its result is printed as indented JSON. Wrong argument counts
 * exit with 2.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.Tools.Picking.Services;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PickingExample
{
    /// <summary>
    /// 拣货客户端的工作：把连接工厂注册到容器，按命令行调用 PickingToolService 的方法并打印结果
    /// 用法: PickingExample.exe seed                      (建库：007 的 schema、存储过程、种子数据)
    ///       PickingExample.exe &lt;方法名&gt; '&lt;JSON 参数&gt;'    例如 CreateFJOutSheet '"JH0001"'
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The scripts are run in order (schema, stored procedure, then seed data), so the seed
            // data can rely on the tables.
            if (args.Length == 1 && args[0] == "seed")
            {
                string sql = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql");
                SqlServerStandIn.SqlServerDatabase.Create(ConfigurationManager.ConnectionStrings["eShop"].ConnectionString,
                    Path.Combine(sql, "schema.sql"), Path.Combine(sql, "pr_pbq_get_item_info_Import.sql"), Path.Combine(sql, "seed.sql"));
                Console.WriteLine("seeded");
                return 0;
            }
            if (args.Length != 2)
            {
                Console.WriteLine("usage: PickingExample.exe seed | <method> '<json argument>'");
                return 2;
            }
            // Registered before any service method runs.
            ObjectContainer.RegisterInstance<IDbConnectionFactory>(new ConfigDbConnectionFactory());

            // Exactly one public method must match both the name and the single parameter.
            // Otherwise Single throws.
            var method = typeof(PickingToolService).GetMethods().Single(m => m.Name == args[0] && m.GetParameters().Length == 1);
            // The JSON text is converted to the parameter's type. '"JH0001"' becomes the string
            // JH0001, and an object literal becomes an instance of the parameter's class.
            var argument = JToken.Parse(args[1]).ToObject(method.GetParameters()[0].ParameterType);
            // Errors thrown by the service arrive wrapped in TargetInvocationException and are not
            // caught here.
            var result = method.Invoke(PickingToolService.Instance, new[] { argument });
            Console.WriteLine(JsonConvert.SerializeObject(result, Formatting.Indented));
            return 0;
        }
    }
}

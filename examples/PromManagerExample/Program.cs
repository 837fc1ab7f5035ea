/*
 * Exercises PromManager from the command line. Unless the first argument is "noinit", Init is
 * called once with the contents of init.json. Each remaining argument is then handled in order as
 * call or call=argument, where an argument starting with @ is replaced by that file's text. The
 * calls build or initialize databases, invoke PromManager methods, run the promotion engine on
 * JSON sale data, or open the plan editor window. Query results are printed by opening a fresh
 * connection to ServerDB for each query.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using PubConsole;
using SqlServerStandIn;

namespace PromManagerExample
{
    /// <summary>
    /// 设计工具的工作：创建 PromManager，调用 Init（参数见 init.json），再依次调用命令行列出的接口
    /// 用法: PromManagerExample.exe [noinit] 调用[=参数] ...   （参数以 @ 开头时读取该文件）
    ///   CreateDb                      建立示例数据库（stubs/SqlServer，库结构 sql/*.sql 与 seed.sql）
    ///   NewDb  InitDb                 建立空的服务器库；安装或升级促销与礼券库结构（PromManager.InitDb）
    ///   DESEncrypt=文本  ElecPoster=json  SendMpMessage=json   PromManager 的接口
    ///   DQ=json  DD=json              促销计算（json：sale 销售行，plans 方案，cur 当前行序号，vipType，byVipPrice，cardId）
    ///   Plans                         在 InitDb 装好的服务器库上建立编辑窗口读的档案表（sql/plan_editor_tables.sql）与示例方案（seed_plans.sql）
    ///   Edit=单号,操作                打开促销方案编辑窗口 FrmSheetProm（操作 C 复制为新方案，其他为修改），关闭窗口后继续
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            var pm = new PromManager();
            int start = 0;
            // "noinit" skips Init and shifts processing to start at the second argument.
            if (args.Length > 0 && args[0] == "noinit")
            {
                start = 1;
            }
            else
            {
                Console.WriteLine("Init: " + pm.Init(File.ReadAllText(Path.Combine(dir, "init.json"))));
            }
            for (int i = start; i < args.Length; i++)
            {
                string[] kv = args[i].Split(new[] { '=' }, 2);
                string call = kv[0];
                string arg = kv.Length > 1 ? kv[1] : "";
                // "@x.json" reads the file x.json, relative to the working directory.
                if (arg.StartsWith("@"))
                {
                    arg = File.ReadAllText(arg.Substring(1));
                }
                switch (call)
                {
                    case "CreateDb":
                        // Both connection strings get the same two table scripts and the same seed
                        // data.
                        foreach (string name in new[] { "ServerDB", "LocalDB" })
                        {
                            SqlServerDatabase.Create(ConfigurationManager.ConnectionStrings[name].ConnectionString,
                                Path.Combine(dir, "sql", "pos_tables.sql"), Path.Combine(dir, "sql", "plan_tables.sql"), Path.Combine(dir, "seed.sql"));
                        }
                        Console.WriteLine("CreateDb: done");
                        break;
                    case "NewDb":
                        SqlServerDatabase.Create(ConfigurationManager.ConnectionStrings["ServerDB"].ConnectionString);
                        Console.WriteLine("NewDb: done");
                        break;
                    case "InitDb":
                        Console.WriteLine("InitDb: " + pm.InitDb());
                        // Prints the counts of user tables, plan rules and stored procedures on
                        // one row.
                        Print("tables | rules | procedures: ", "select (select count(*) from sysobjects where type = 'U'), (select count(*) from t_pub_plan_rule), (select count(*) from sysobjects where type = 'P')");
                        break;
                    case "DESEncrypt":
                        Console.WriteLine("DESEncrypt: " + pm.DESEncrypt(arg));
                        break;
                    case "ElecPoster":
                        Console.WriteLine("ElecPoster: " + pm.ElecPoster(arg));
                        // DoEvents lets windows created by ElecPoster process pending messages
                        // before every open form is listed with its position.
                        Application.DoEvents();
                        foreach (Form form in Application.OpenForms)
                        {
                            Console.WriteLine("  window \"" + form.Text + "\" at " + form.Location + (form.Visible ? "" : " (hidden)"));
                        }
                        break;
                    case "SendMpMessage":
                        Console.WriteLine("SendMpMessage: " + pm.SendMpMessage(arg));
                        // 库里没有 t_msp_mess_flow 时类库只记日志，不打印
                        if (new DbHelper("ServerDB").DbObjectExists("t_msp_mess_flow", "U"))
                            Print("t_msp_mess_flow: ", "select flow_id, cust_no, mobile, openid, first, keyword1, error from t_msp_mess_flow order by flow_id");
                        break;
                    case "DQ":
                    case "DD":
                        // The argument must be a JSON object; Promote reads its fields.
                        Promote(call, JObject.Parse(arg));
                        break;
                    case "Plans":
                        // An empty label with script text runs each script through Print, which
                        // prints any rows the script returns.
                        Print("", File.ReadAllText(Path.Combine(dir, "sql", "plan_editor_tables.sql")));
                        Print("", File.ReadAllText(Path.Combine(dir, "seed_plans.sql")));
                        Console.WriteLine("Plans: done");
                        break;
                    case "Edit":
                        string[] plan = arg.Split(',');
                        // The argument is "sheet,operation", so a value without a comma throws on
                        // plan[1]. Application.Run blocks until the window closes.
                        Application.Run(new FrmSheetProm(SpContext.GetMcContext(), plan[0], plan[1]));
                        break;
                    default:
                        Console.WriteLine("unknown call: " + call);
                        // An unknown call returns 1 and the calls after it are not run.
                        return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// POS 的工作：对一张销售单执行促销计算，打印重算后的各行
        /// </summary>
        private static void Promote(string kind, JObject input)
        {
            var sale = input["sale"].ToObject<List<t_rm_saleflow>>();
            var plans = input["plans"].ToObject<List<t_rm_plan_master>>();
            // cur defaults to the last row. With three rows and no cur, row index 2 is used.
            t_rm_saleflow cur = sale[(int?)input["cur"] ?? sale.Count - 1];
            var engine = new PromoteForDD();
            // DQ uses only the sale, plans and current row. DD also takes the member type, the
            // member-price flag and the card id, which default to "", false and "".
            bool done = kind == "DQ"
                ? engine.ExecForDQ(sale, plans, cur)
                : engine.ExecForDD(sale, plans, cur, (string)input["vipType"] ?? "", (bool?)input["byVipPrice"] ?? false, (string)input["cardId"] ?? "");
            Console.WriteLine(kind + ": " + done);
            Console.WriteLine("  item_no  qty     source   price    money    plan_no  flag");
            // The same list passed to the engine is printed afterwards, so any recalculation the
            // engine applies to these rows shows up here.
            foreach (t_rm_saleflow row in sale)
            {
                Console.WriteLine("  {0,-8} {1,-7:0.###} {2,-8:0.00} {3,-8:0.00} {4,-8:0.00} {5,-8} {6}",
                    row.item_no, row.sale_qnty, row.source_price, row.sale_price, row.sale_money, row.plan_no, row.spec_flag);
            }
        }

        /// <summary>
        /// 打印服务器库上一个查询的各行
        /// </summary>
        private static void Print(string label, string sql)
        {
            ConnectionStringSettings cs = ConfigurationManager.ConnectionStrings["ServerDB"];
            // Each call opens and disposes its own connection, using the provider named in the
            // config.
            using (DbConnection conn = DbProviderFactories.GetFactory(cs.ProviderName).CreateConnection())
            {
                conn.ConnectionString = cs.ConnectionString;
                conn.Open();
                using (DbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    using (DbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // A new array per row holds every column value, which is then joined
                            // with " | ".
                            object[] values = new object[reader.FieldCount];
                            reader.GetValues(values);
                            Console.WriteLine("  " + label + string.Join(" | ", values));
                        }
                    }
                }
            }
        }
    }
}

/*
 * Checks that PromManager.InitDb installs and upgrades the promotion and gift voucher schemas by
 * comparing the database with the SQL texts that InitSQL and InitSQL_Gift expose as static fields,
 * read through reflection by type name. Each test recreates the ServerDB database, calls
 * Part003Env.Init, then runs InitDb through a helper that first marks both texts due again. Tables
 * and indexes are read from sqlite_master and procedure bodies from stand_in_procedure. Dump
 * captures tables, rule rows and index names together, so a second run can be compared with the
 * first.
 */
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using PubConsole;
using SqlServerStandIn;
using Xunit;

namespace Tests.Part003
{
    /// <summary>
    /// PromManager.InitDb sends InitSQL's and InitSQL_Gift's texts as they are to the server database.
    /// </summary>
    [Collection("Part003")]
    public class SchemaTests
    {
        private static string Text(string type, string field)
        {
            // Reads a public static string field; an unknown type or field name gives a null and a
            // NullReferenceException, failing the test.
            return (string)typeof(PromManager).Assembly.GetType(type).GetField(field).GetValue(null);
        }

        /// <summary>
        /// InitDb as the design tool calls it, the texts due again (as on a new start).
        /// </summary>
        private static string InitDb()
        {
            // Resets NeedReExec on both classes before each call, so a second InitDb within one
            // test really runs the texts again.
            foreach (string type in new[] { "PubConsole.InitSQL", "PubConsole.Gift.InitSQL_Gift" })
                typeof(PromManager).Assembly.GetType(type).GetField("NeedReExec").SetValue(null, true);
            return (string)JObject.Parse(new PromManager().InitDb())["ErrorCode"];
        }

        private static string Tables()
        {
            // Table names from sqlite_master in alphabetical order, joined by ','.
            return string.Join(",", Part003Env.Query("select name from sqlite_master where type = 'table' order by name").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        private static string Dump()
        {
            // Tables, rule rows in key order and index names, separated by '|'; equal dumps mean a
            // run added, removed or changed none of them.
            return Tables() + "|" + string.Join(";", Part003Env.Query("select * from t_pub_plan_rule order by rule_no, range_flag").Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)))
                + "|" + string.Join(",", Part003Env.Query("select name from sqlite_master where type = 'index' order by name").Rows.Cast<DataRow>().Select(r => r[0]));
        }

        [Fact]
        public void InitDb_InstallsThePromotionSchemaOnANewDatabase_AndASecondRunChangesNothing()
        {
            // Created without a script, so InitDb starts from an empty database.
            SqlServerDatabase.Create(ConfigurationManager.ConnectionStrings["ServerDB"].ConnectionString);
            Part003Env.Init();

            Assert.Equal("1", InitDb());

            string tables = Tables();
            // Every table named after 'create table' in CreateDbSql or upgradeSQL must exist;
            // Contains is a substring check on the joined list.
            foreach (var table in Regex.Matches(Text("PubConsole.InitSQL", "CreateDbSql") + Text("PubConsole.InitSQL", "upgradeSQL"), @"create\s+table\s+(\w+)", RegexOptions.IgnoreCase).Cast<Match>())
                Assert.Contains(table.Groups[1].Value, tables);
            string rules = string.Join("", new[] { "CreateDbSql", "upgradeSQL", "upgradeSpecSQL", "upgradeSpecSQL_FW" }.Select(f => Text("PubConsole.InitSQL", f)));
            int inserted = Regex.Matches(rules, @"insert\s+into\s+t_pub_plan_rule", RegexOptions.IgnoreCase).Count;
            // Values lists starting with rule MQ or MA count as deleted, so the expected row count
            // is inserts minus those, e.g. 40 inserts with 4 such rows expect 36.
            int deleted = Regex.Matches(rules, @"values\s*\(\s*'(MQ|MA)'", RegexOptions.IgnoreCase).Count;
            // count(*) comes back as a long, hence the cast.
            Assert.Equal((long)(inserted - deleted), Part003Env.Query("select count(*) from t_pub_plan_rule").Rows[0][0]);
            Assert.Equal("fn_getplanbranch,pr_get_promote_rec,pr_get_promote_rec_11,pr_pub_get_promote_new",
                string.Join(",", Part003Env.Query("select name from stand_in_procedure where name in ('fn_getplanbranch', 'pr_get_promote_rec', 'pr_get_promote_rec_11', 'pr_pub_get_promote_new') order by name").Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Contains("row_number", (string)Part003Env.Query("select body from stand_in_procedure where name = 'pr_get_promote_rec'").Rows[0][0]);
            // The added columns are there.
            Part003Env.Query("select vipnew_flag, vipnew_inqty, mutex_plan, no_paywaylist, is_vip_day, spec_valid_type from t_pub_plan_master");

            string before = Dump();
            Assert.Equal("1", InitDb());
            // A second run must leave the dump unchanged, so InitDb can be run again on an
            // installed database.
            Assert.Equal(before, Dump());
        }

        [Fact]
        public void InitDb_UpgradesAnOlderSchema()
        {
            // An older database: the plan tables without the columns added since, a rule table without the upgrade's
            // rules, an item row of a decreasing rate still at 0.
            SqlServerDatabase.Create(ConfigurationManager.ConnectionStrings["ServerDB"].ConnectionString);
            // vip_type starts at varchar(6), the width the upgrade widens.
            Part003Env.Query(@"create table t_pub_plan_master(plan_no varchar(20) not null primary key, plan_name varchar(50) not null, vip_type varchar(6) null)");
            Part003Env.Query(@"create table t_pub_plan_rule(rule_no varchar(2) not null, range_flag varchar(1) not null, rule_describe varchar(200) not null,
                rule_condition varchar(100) null, rule_result varchar(100) not null, plu_flag varchar(1) not null, time_stamp timestamp null, primary key(rule_no, range_flag))");
            Part003Env.Query("insert into t_pub_plan_rule(rule_no, range_flag, rule_describe, rule_result, plu_flag) values('DD', 'A', '直接折扣', 'x', '0')");
            // An MQ rule row the upgrade must remove: MQ is absent from the expected rule list
            // below.
            Part003Env.Query("insert into t_pub_plan_rule(rule_no, range_flag, rule_describe, rule_result, plu_flag) values('MQ', 'B', 'old', 'x', '1')");
            Part003Env.Query(@"create table t_pub_plan_detail_b(flow_id integer primary key, plan_no varchar(20) not null, row_id int not null, range_flag varchar(2) not null,
                item_no varchar(20) not null, value numeric(16,4) null, num1 numeric(16,4) null, other1 varchar(20) null)");
            // Two item rows with num1 0: this one has no other1 and ends at -1, the next, with
            // other1 '1', stays 0.
            Part003Env.Query("insert into t_pub_plan_detail_b(plan_no, row_id, range_flag, item_no, num1) values('P1', 1, 'I', '1001', 0)");
            Part003Env.Query("insert into t_pub_plan_detail_b(plan_no, row_id, range_flag, item_no, num1, other1) values('P1', 2, 'I', '1002', 0, '1')");
            Part003Env.Init();

            Assert.Equal("1", InitDb());

            // Selecting the added columns throws if any is missing, which fails the test.
            Part003Env.Query("select vipnew_flag, vipnew_inqty, mutex_plan, no_paywaylist, is_vip_day, vip_day_list, is_spec_day, spec_day_type, spec_valid_type from t_pub_plan_master");
            // The old DD:A row survives beside the inserted rules, and the old MQ:B row is gone.
            Assert.Equal("DD:A,DD:S,DM:B,DM:C,DM:I,FR:S,FV:A,FV:B,FV:C,FV:I,FW:A,FW:B,FW:C,MH:B,MH:C,MH:M,MV:B,MV:C,MV:M,PM:I",
                string.Join(",", Part003Env.Query("select rule_no || ':' || range_flag from t_pub_plan_rule order by rule_no, range_flag").Rows.Cast<DataRow>().Select(r => r[0])));
            Assert.Equal("-1,0", string.Join(",", Part003Env.Query("select num1 from t_pub_plan_detail_b order by row_id").Rows.Cast<DataRow>().Select(r => System.Convert.ToInt32(r[0]))));
            Part003Env.Query("select is_Specsav, send_Specsav, check_cls, pay_rate, start_day from t_pub_plan_sendext");
        }

        [Fact]
        public void InitDb_InstallsTheGiftVoucherSchemaAndItsProcedures()
        {
            SqlServerDatabase.Create(ConfigurationManager.ConnectionStrings["ServerDB"].ConnectionString);
            Part003Env.Init();

            Assert.Equal("1", InitDb());

            string tables = Tables();
            // Table names may carry a [dbo]. prefix, so the name is read from the second group.
            foreach (var table in Regex.Matches(Text("PubConsole.Gift.InitSQL_Gift", "CreateTbSql"), @"create\s+table\s+(\[dbo\]\.)?(\w+)", RegexOptions.IgnoreCase).Cast<Match>())
                Assert.Contains(table.Groups[2].Value, tables);
            // count(*) is a long, so the expected value is 2L.
            Assert.Equal(2L, Part003Env.Query("select count(*) from sqlite_master where type = 'index' and name in ('t_pub_gift_card_id_index', 't_pub_gift_type_index')").Rows[0][0]);
            var procs = Part003Env.Query("select name, body from stand_in_procedure").Rows.Cast<DataRow>().ToDictionary(r => (string)r[0], r => (string)r[1]);
            // procDic maps procedure names to their texts; each of its 11 entries must be
            // installed with an identical body.
            var procDic = (System.Collections.Generic.Dictionary<string, string>)typeof(PromManager).Assembly.GetType("PubConsole.Gift.InitSQL_Gift").GetField("procDic").GetValue(null);
            Assert.Equal(11, procDic.Count);
            Assert.All(procDic, p => Assert.Equal(p.Value, procs[p.Key]));
            // An identity key numbers the rows itself.
            Part003Env.Query("insert into t_pub_gift_class(gift_class_id, gift_class_name) values('01', '通用')");
        }
    }
}

/*
 * Drives the plan editor form through its named controls against a freshly built server database,
 * then checks both what the form shows and what its save writes. The constructor rebuilds the
 * database from a SQL script, initialises the environment, marks the two install-text classes as
 * due again, runs InitDb and loads the example plans, so every test starts from the same rows.
 * Open shows the form and processes its pending messages. Find, Grid and Screen read controls back
 * into strings, so a save followed by a reopen can be judged by plain string equality. Rows
 * flattens a query result the same way.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PubConsole;
using PubConsole.ExControl;
using SqlServerStandIn;
using Xunit;

namespace Tests.Part003
{
    /// <summary>
    /// The plan editor FrmSheetProm as the design tool opens it (plan number and operation), driven through its controls.
    /// </summary>
    [Collection("Part003")]
    public class PlanEditorTests
    {
        /// <summary>
        /// A new server database: the promotion tables installed by PromManager.InitDb (its texts due again, as on a new
        /// start), the files the editor reads beside them, and the example's plans.
        /// </summary>
        public PlanEditorTests()
        {
            // SourceDir is the compile-time directory of this source file, so going two levels up
            // reaches the folder that holds the product's sql scripts and the examples; the path
            // depends on where the file was compiled, not on the test run's working directory.
            string root = Path.Combine(SourceDir(), "..", "..");
            // Recreates the ServerDB database from the editor's table script, so data left by an
            // earlier test in the collection is gone.
            SqlServerDatabase.Create(ConfigurationManager.ConnectionStrings["ServerDB"].ConnectionString,
                Path.Combine(root, "003_PubConsole", "sql", "plan_editor_tables.sql"));
            // Init has to come before InitDb, since PromManager's calls answer with an init-first
            // message until it has run (see PromManagerTests.Calls_BeforeInit_AnswerInitFirst).
            Part003Env.Init("{\"zbBranchNo\":\"0000\"}");
            // The classes are reached only by name, so their static NeedReExec flags are set
            // through reflection; setting both to true marks their texts as due again, so InitDb
            // treats this run like the first of a new process.
            foreach (string type in new[] { "PubConsole.InitSQL", "PubConsole.Gift.InitSQL_Gift" })
                typeof(PromManager).Assembly.GetType(type).GetField("NeedReExec").SetValue(null, true);
            // InitDb answers ResultClass JSON where ErrorCode 1 is success; failing here stops the
            // tests from running on a half-built schema.
            Assert.Contains("\"ErrorCode\":\"1\"", new PromManager().InitDb());
            // Seeds the plans the tests open by number; it runs after InitDb so the tables it
            // fills already exist.
            Part003Env.Query(File.ReadAllText(Path.Combine(root, "examples", "PromManagerExample", "seed_plans.sql")));
        }

        /// <summary>
        /// Constructs the editor with the shared context, a plan number and an operation (E edits,
        /// C copies in these tests), shows it, and processes pending window messages so load-time
        /// handlers have filled the controls before the caller reads them.
        /// </summary>
        private static FrmSheetProm Open(string planNo, string oper)
        {
            var form = new FrmSheetProm(SpContext.GetMcContext(), planNo, oper);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested containers too and takes the first match; a missing name throws
            // IndexOutOfRangeException and a wrong type InvalidCastException, either of which
            // fails the test directly.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Renders a grid control's source table as rows joined by ';', each row as column=value
        /// pairs joined by ',' in column order, e.g.
        /// row_id=1,value=3.00,je=5.00,vip_time_limit=1.000.
        /// </summary>
        private static string Grid(Form form, string name)
        {
            var uc = Find<UCData>(form, name);
            // A hidden grid renders as empty, so grids the plan's rule does not show compare equal
            // however their tables are filled.
            if (!uc.Visible)
                return "";
            return string.Join(";", uc.DgvData.DtSource.Rows.Cast<DataRow>().Select(r =>
                string.Join(",", uc.DgvData.DtSource.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=" + r[c]))));
        }

        /// <summary>
        /// Everything the window shows of a plan (audit fields apart).
        /// </summary>
        private static string Screen(Form form)
        {
            // Screen's output is compared verbatim between two openings, so the order of the
            // fields here only has to be the same on both sides.
            var texts = new[] { "txtPlanName", "txtPlanMemo", "txtBranchList", "txtPlanList", "txtPaywaylist" }.Select(n => Find<TextBox>(form, n).Text);
            // The week-day and flag checkboxes collapse into one digit string of nine characters,
            // 1 for ticked.
            var checks = new[] { "chkW1", "chkW2", "chkW3", "chkW4", "chkW5", "chkW6", "chkW7", "chkIsTime", "chkNotAccFlag" }
                .Select(n => Find<CheckBox>(form, n).Checked ? "1" : "0");
            var mix = Find<UCMix>(form, "ucMix");
            // Dates are cut to the day and the time picker to the second, so differences finer
            // than that do not count; the mix control, like the grids, contributes only while
            // visible.
            return string.Join("|", texts) + "|" + string.Join("", checks) + "|" + Find<UCDate>(form, "ucdtStart").DateValue.ToString("yyyy-MM-dd")
                + "|" + Find<UCDate>(form, "ucdtEnd").DateValue.ToString("yyyy-MM-dd") + "|" + Find<DateTimePicker>(form, "tBegin").Value.ToString("HH:mm:ss")
                + "|" + Find<UCSelect>(form, "ucscVipType").Value + "|" + Find<UCSelect>(form, "ucBranch").OrgiValue
                + "|" + (mix.Visible ? mix.TxtValue.Text + "," + mix.TxtJe.Text + "," + mix.TxtPrice.Text : "")
                + "|" + Find<UCSendItem>(form, "ucSendItem").TxtGivQty.Text
                + "\n" + string.Join("\n", new[] { "ucData", "ucSendItem", "ucSendGift", "ucExtItem" }.Select(n => Grid(form, n)));
        }

        private static void Save(Form form)
        {
            // PerformClick raises the button's Click handler as a user click would, so the
            // editor's own save path, with any checks it makes, is what runs.
            Find<Button>(form, "btnSave").PerformClick();
        }

        private static string Rows(string sql)
        {
            // Flattens a query into rows joined by ';' and values joined by ',' in the selected
            // columns' order; a DBNull renders as an empty field, as in 1,A,,3,6,1.
            return string.Join(";", Part003Env.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        [Fact]
        public void Open_ShowsThePlanAsStored()
        {
            using (var form = Open("FG2612010001", "E"))
            {
                Assert.Equal("满三件送面包", Find<TextBox>(form, "txtPlanName").Text);
                // Reads chkW1 to chkW7 into a digit string; only chkW6 and chkW7 are ticked for
                // this plan.
                Assert.Equal("0000011", string.Concat(Enumerable.Range(1, 7).Select(i => Find<CheckBox>(form, "chkW" + i).Checked ? "1" : "0")));
                Assert.False(Find<DateTimePicker>(form, "tBegin").Enabled);
                Assert.Equal("0001|0002|", Find<TextBox>(form, "txtBranchList").Text);
                Assert.Equal("总部", Find<UCSelect>(form, "ucBranch").Value);
                Assert.Equal("金卡", Find<UCSelect>(form, "ucscVipType").TexBoxObjName.Text);
                Assert.Equal("1", Find<UCSendItem>(form, "ucSendItem").TxtGivQty.Text);
                Assert.Equal("row_id=1,value=3.00,je=5.00,vip_time_limit=1.000", Grid(form, "ucData"));
                Assert.Equal("row_id=1,item_no=10004,item_subno=4,item_name=面包,unit_no=个,item_size=100g,qty=1.000,sale_price=5.00", Grid(form, "ucSendItem"));
                // StartsWith checks only the leading columns of the gift grid; the columns after
                // valid_day are not compared.
                Assert.StartsWith("row_id=1,gift_type=Q1,qty=1,sale_price=10,valid_day_mode=0,valid_day=30,", Grid(form, "ucSendGift"));
                Assert.Equal("row_id=1,item_no=10003,item_subno=3,item_name=薯片,unit_no=袋,item_size=70g,flag=E,sale_price=6.50", Grid(form, "ucExtItem"));
                Assert.True(Find<UCExtItem>(form, "ucExtItem").RbExtItem.Checked);
                // The mix control stays hidden for this plan, so Screen leaves its field empty.
                Assert.False(Find<UCMix>(form, "ucMix").Visible);
            }
            // A PS plan fills ucData with item columns instead; only its first row is compared.
            using (var form = Open("PS2612010001", "E"))
            {
                Assert.Equal("多等级", Find<UCSelect>(form, "ucscVipType").TexBoxObjName.Text);
                Assert.Equal("row_id=1,item_no=10001,item_subno=1,item_name=可乐,item_size=330ml,unit_no=罐,sale_price=3.00,in_price=2.00,stock_qty=12.000,"
                    + "spec_price=2.50,limit_vip=2.000,profit_rate=0.2000", Grid(form, "ucData").Split(';')[0]);
            }
        }

        /// <summary>
        /// For three rule kinds, changes only the name, snapshots the whole screen, saves and
        /// reopens; any field or grid the save drops or alters makes the reopened screen differ.
        /// </summary>
        [Theory]
        [InlineData("PS2612010001")]
        [InlineData("FG2612010001")]
        [InlineData("MV2612010001")]
        public void EditAndSave_StoresTheGridsAndReloadsTheSame(string planNo)
        {
            string shown;
            using (var form = Open(planNo, "E"))
            {
                Find<TextBox>(form, "txtPlanName").Text = "改过的名称";
                // The snapshot is taken after the edit and before the save, so it is exactly what
                // the user saw when clicking.
                shown = Screen(form);
                Save(form);
            }
            // The edited plan is stored with approve_flag 0.
            Assert.Equal("改过的名称,0", Rows("select plan_name, approve_flag from t_pub_plan_master where plan_no = '" + planNo + "'"));
            using (var form = Open(planNo, "E"))
                Assert.Equal(shown, Screen(form));
        }

        [Fact]
        public void EditAndSave_WritesTheRuleRecords()
        {
            using (var form = Open("FG2612010001", "E"))
            {
                // Writes the first rule row's je cell in the grid's source table directly,
                // bypassing cell editing, so the save has to read the value from the table.
                Find<UCData>(form, "ucData").DgvData.DtSource.Rows[0]["je"] = "6.00";
                Save(form);
            }
            // WHERE clause shared by the queries below; the plan number is written in as a
            // literal.
            string plan = " where plan_no = 'FG2612010001'";
            // rule_para sorts as text, so T1 precedes T2 and VLIM1 comes last; T2 carries the
            // edited 6.00 while T1 keeps the grid's value 3.00.
            Assert.Equal("1,BARCODE1,10004;1,EXT1,10003;1,GAM1,10;1,GDATE1,30;1,GID1,Q1;1,GQT1,1;1,GSTARDAY1,1;1,R1,1.000;1,T1,3.00;1,T2,6.00;1,VLIM1,1.000",
                Rows("select row_id, rule_para, rule_val from t_pub_plan_detail" + plan + " order by rule_para"));
            // The same rule row again in numeric form: value 3 and extvalue 6, with an empty
            // item_no.
            Assert.Equal("1,A,,3,6,1", Rows("select row_id, range_flag, item_no, value, extvalue, limit_qty from t_pub_plan_detail_b" + plan));
            // In flow_id order: the sent item (I), then the gift (G), then the extra item (E).
            Assert.Equal("I,10004,1;G,Q1,1;E,10003,0", Rows("select item_flag, item_no, qty from t_pub_plan_sendext" + plan + " order by flow_id"));
            // Matches the two branches listed in txtBranchList, 0001|0002|.
            Assert.Equal("0001;0002", Rows("select branch_no from t_pub_plan_branch" + plan + " order by branch_no"));
        }

        [Fact]
        public void Copy_ClearsTheAuditFieldsAndSavesANewPlan()
        {
            string shown;
            // Operation C opens the stored plan as a copy.
            using (var form = Open("DA2612010001", "C"))
            {
                // All six audit boxes must start empty for a copy.
                foreach (string name in new[] { "txtOperMan", "txtOperDate", "txtConfirmMan", "txtWorkDate", "txtStopMan", "txtStopDate" })
                    Assert.Equal("", Find<TextBox>(form, name).Text);
                Assert.False(Find<UCPromStats>(form, "ucPromStats").Visible);
                shown = Screen(form);
                Save(form);
            }
            // The copy is found as the only other DA plan; Rows[0] throws if the save wrote none.
            DataRow copy = Part003Env.Query("select * from t_pub_plan_master where plan_no <> 'DA2612010001' and rule_no = 'DA'").Rows[0];
            // The new number keeps the DA prefix, then six digits, then the sequence 0001.
            Assert.Matches(@"^DA\d{6}0001$", copy["plan_no"].ToString());
            Assert.Equal("0", copy["approve_flag"].ToString());
            Assert.Equal("", copy["confirm_man"].ToString());
            // The source plan still has approve_flag 1 and its confirm_man, so the copy was
            // written as a new row instead of an update of the original.
            Assert.Equal("1,1002", Rows("select approve_flag, confirm_man from t_pub_plan_master where plan_no = 'DA2612010001'"));
            // Reopened in edit mode, the copy must show what the copy window showed; Screen leaves
            // out the audit fields, which differ.
            using (var form = Open(copy["plan_no"].ToString(), "E"))
                Assert.Equal(shown, Screen(form));
        }

        [Fact]
        public void SaveOfAnMvPlan_StoresItsRuleRows()
        {
            using (var form = Open("MV2612010001", "E"))
                Save(form);
            // Ordered by row_id then rule_para: row 1 holds the plan's own rules, row 2 the brand
            // condition B01, and SDATE1 keeps a comma-joined pair of dates in a single field.
            Assert.Equal("1,CLS1,01;1,R,200.00;1,SAM1,20;1,SDATE1,2026-12-01,2027-01-31;1,SFA1,1;1,T,20.00;2,BRAND2,B01",
                Rows("select row_id, rule_para, rule_val from t_pub_plan_detail where plan_no = 'MV2612010001' order by row_id, rule_para"));
        }

        [Fact]
        public void SaveAfterTheStoresAreReset_KeepsThePlansOwnStore()
        {
            // 0009 is no branch: the editor resets the plan's stores to all the branches, the store selector to their list.
            Part003Env.Query("insert into t_pub_plan_branch(plan_no, branch_no) values('PS2612010001', '0009')");
            string stores;
            using (var form = Open("PS2612010001", "E"))
            {
                // Taken after the editor's reset described above, so the reopen is compared with
                // the reset list, not with the stored rows.
                stores = Find<TextBox>(form, "txtBranchList").Text;
                Save(form);
            }
            // oper_branch stays 0001 after saving, so the reset of the store selector does not
            // replace the plan's own store.
            Assert.Equal("0001", Rows("select oper_branch from t_pub_plan_master where plan_no = 'PS2612010001'"));
            using (var form = Open("PS2612010001", "E"))
                Assert.Equal(stores, Find<TextBox>(form, "txtBranchList").Text);
        }

        [Fact]
        public void APlanForSeveralMemberTypes_OpensSavesAndReopens()
        {
            // InitDb widens vip_type from varchar(6).
            Assert.Equal("255", Rows("select length from syscolumns where id = object_id('t_pub_plan_master') and name = 'vip_type'"));
            Part003Env.Query("update t_pub_plan_master set vip_type = '01,02,03' where plan_no = 'PS2612010001'");
            using (var form = Open("PS2612010001", "E"))
            {
                Find<TextBox>(form, "txtPlanName").Text = "三个等级";
                Save(form);
            }
            // Name and member type value are compared together, so both the edit and the
            // three-type list must survive the save and reopen.
            using (var form = Open("PS2612010001", "E"))
                Assert.Equal("三个等级|01,02,03", Find<TextBox>(form, "txtPlanName").Text + "|" + Find<UCSelect>(form, "ucscVipType").Value);
        }

        [Fact]
        public void OpenOfAnUnknownPlan_SaysSoAndLeavesNothingToSave()
        {
            // Set by the timer's handler when the message box appears; it stays null if no box
            // appears.
            string message = null;
            var flags = BindingFlags.Instance | BindingFlags.NonPublic;
            // Opening an unknown plan shows a message box that would hold Open until dismissed; a
            // WinForms Timer still ticks inside that message loop, so its handler can read the box
            // and close it, letting Open return.
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Identifies the box by its private msgbox_text field rather than by type or
                    // title; each 50 ms tick scans the open forms until one has it.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().GetField("msgbox_text", flags) != null);
                    if (box == null)
                        return;
                    // Captures the shown text first, then closes the box so its message loop ends.
                    message = (string)box.GetType().GetField("msgbox_text", flags).GetValue(box);
                    box.Close();
                };
                timer.Start();
                using (var form = Open("XX2612990001", "E"))
                {
                    Assert.Equal("无此促销方案[XX2612990001]信息！", message);
                    // With no plan loaded, Save is disabled, so nothing can be written for the
                    // unknown number.
                    Assert.False(Find<Button>(form, "btnSave").Enabled);
                }
            }
        }

        /// <summary>
        /// CallerFilePath fills file with this source file's compile-time path; callers pass
        /// nothing.
        /// </summary>
        private static string SourceDir([CallerFilePath] string file = "")
        {
            return Path.GetDirectoryName(file);
        }
    }
}

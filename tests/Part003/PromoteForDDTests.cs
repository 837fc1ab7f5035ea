/*
 * Exercises PromoteForDD's two pricing paths on a sale list kept in memory: ExecForDQ splits units
 * of a line off into new lines and reprices from the Nth unit, and ExecForDD reprices every line
 * in a plan's range by a rate. Plans are built in memory by Plan, and a few settings come through
 * Part003Env.Init's JSON; the database matters only where special prices or a card's purchase
 * history are looked up. Both methods change the passed list in place, appending any split lines,
 * and the tests read it back through Prices as item:price pairs.
 */
using System.Collections.Generic;
using System.Data;
using PubConsole;
using Xunit;
using static Tests.Part003.Part003Env;

namespace Tests.Part003
{
    /// <summary>
    /// The POS's promotion pricing: a sale's lines repriced by the plans that apply.
    /// </summary>
    [Collection("Part003")]
    public class PromoteForDDTests
    {
        // 1001: 3 units of brand BR01, class 0101, supplier SUP01 at 10.00; 2001: 1 unit of BR02, 0201, SUP02 at 20.00.
        private static List<t_rm_saleflow> Sale(decimal firstQty = 3)
        {
            // The last two amounts are the price and the member price; ExecForDD uses the member
            // price for units beyond a new-member limit.
            return new List<t_rm_saleflow>
            {
                Line("1001", "BR01", "0101", "SUP01", firstQty, 10.00M, 9.00M),
                Line("2001", "BR02", "0201", "SUP02", 1, 20.00M, 18.00M)
            };
        }

        private static t_rm_plan_master Plan(string range, string buyItem, decimal qty, decimal rate)
        {
            // plan_no is P plus the range letter, so a repriced line shows which plan priced it;
            // Buy_Qty_Money is the threshold N and Result_Price the rate, e.g. 0.5 takes a 10.00
            // unit to 5.00.
            return new t_rm_plan_master
            {
                plan_no = "P" + range, range_flag = range, Buy_Item = buyItem, Buy_Qty_Money = qty, Result_Price = rate,
                sect_dis = "", over_nodis = "", Multiple_Flag = "0", VipNew_Flag = "0"
            };
        }

        /// <summary>
        /// buyItem depends on the range: any line for A, a brand for B, a class prefix for C ('01'
        /// matches 0101), an item number for I.
        /// </summary>
        [Theory]
        [InlineData("A", "", "1001:10.00,2001:10.00,1001:5.00,1001:5.00")]
        [InlineData("B", "BR01", "1001:10.00,2001:20.00,1001:5.00,1001:5.00")]
        [InlineData("C", "01", "1001:10.00,2001:20.00,1001:5.00,1001:5.00")]
        [InlineData("I", "1001", "1001:10.00,2001:20.00,1001:5.00,1001:5.00")]
        public void ExecForDQ_SplitsTheRangesUnits_AndRepricesFromTheNthUnit(string range, string buyItem, string expected)
        {
            Init();
            var sale = Sale();

            // The third argument is the line just added; N=2 and rate 0.5. Of 1001's three units
            // one stays at 10.00 and two are split into new lines at 5.00; with range A the 2001
            // line is in range too and halves from 20.00 to 10.00.
            Assert.True(new PromoteForDD().ExecForDQ(sale, new List<t_rm_plan_master> { Plan(range, buyItem, 2, 0.5M) }, sale[0]));

            Assert.Equal(expected, Prices(sale));
            // sale[2] is the first split-off line: it carries the plan number, spec_flag dq and
            // money 1 × 5.00.
            Assert.Equal("P" + range, sale[2].plan_no);
            Assert.Equal("dq", sale[2].spec_flag);
            Assert.Equal(5.00M, sale[2].sale_money);
        }

        [Fact]
        public void ExecForDQ_OverstepCountingAndThreshold()
        {
            // Overstep: only the Nth unit. Not counting per unit: every unit of the range once the threshold is met.
            Init("{\"IsPos_Js_Overstep\": true}");
            var sale = Sale();
            new PromoteForDD().ExecForDQ(sale, new List<t_rm_plan_master> { Plan("C", "01", 2, 0.5M) }, sale[0]);
            // With overstep only the second unit overall gets 5.00; the other split unit stays at
            // 10.00.
            Assert.Equal("1001:10.00,2001:20.00,1001:5.00,1001:10.00", Prices(sale));

            Init("{\"IsPos_Js_NsNz\": false}");
            sale = Sale();
            new PromoteForDD().ExecForDQ(sale, new List<t_rm_plan_master> { Plan("C", "01", 2, 0.5M) }, sale[0]);
            // Without per-unit counting all three units of 1001 drop to 5.00, the original line
            // included.
            Assert.Equal("1001:5.00,2001:20.00,1001:5.00,1001:5.00", Prices(sale));

            // Below the threshold nothing changes.
            sale = Sale();
            // N=4 with only three units in range: prices stay and no lines are added.
            new PromoteForDD().ExecForDQ(sale, new List<t_rm_plan_master> { Plan("C", "01", 4, 0.5M) }, sale[0]);
            Assert.Equal("1001:10.00,2001:20.00", Prices(sale));
        }

        [Theory]
        [InlineData("A", "", "1001:8.00,2001:16.00")]
        [InlineData("B", "BR01", "1001:8.00,2001:20.00")]
        [InlineData("C", "02", "1001:10.00,2001:16.00")]
        [InlineData("S", "SUP0", "1001:8.00,2001:16.00")]
        [InlineData("I", "1001", "1001:8.00,2001:20.00")]
        public void ExecForDD_RepricesTheRangesLines(string range, string buyItem, string expected)
        {
            Init();
            // Two units of 1001 make the money easy to check: 2 × 8.00 = 16.00.
            var sale = Sale(2);

            // Rate 0.8 and no threshold; the line passed is 2001, yet the whole range is repriced,
            // 1001 included. C '02' matches class 0201, and S 'SUP0' matches both suppliers.
            Assert.True(new PromoteForDD().ExecForDD(sale, new List<t_rm_plan_master> { Plan(range, buyItem, 0, 0.8M) }, sale[1], ""));

            Assert.Equal(expected, Prices(sale));
            // sale_money follows the new price: 2 × 8.00, or 2 × 10.00 when 1001 is outside the
            // range.
            Assert.Equal(expected.StartsWith("1001:8") ? 16.00M : 20.00M, sale[0].sale_money);
        }

        [Fact]
        public void ExecForDD_TakesTheVipPriceOnlyWhenAskedAndTheRuleAllows()
        {
            Init();
            var plan = Plan("B", "BR01", 0, 0.8M);
            // Multiple_Flag 1 lets the rate apply on top of the member price.
            plan.Multiple_Flag = "1";
            var sale = Sale(2);
            // Asked for, the member price is the base: 9.00 × 0.8 = 7.20.
            new PromoteForDD().ExecForDD(sale, new List<t_rm_plan_master> { plan }, sale[1], "01", true);
            Assert.Equal("1001:7.20,2001:20.00", Prices(sale));

            sale = Sale(2);
            // Not asked for, the ordinary price is the base: 10.00 × 0.8 = 8.00.
            new PromoteForDD().ExecForDD(sale, new List<t_rm_plan_master> { plan }, sale[1], "01", false);
            Assert.Equal("1001:8.00,2001:20.00", Prices(sale));
        }

        /// <summary>
        /// An approved PS plan for branch 0001, every week day and member type, pricing item 1001
        /// at 6.00; the test's second copy names 2001 instead.
        /// </summary>
        private const string SpecialPrice1001 = @"
insert into t_pub_plan_master(plan_no, plan_name, plan_memo, begin_date, end_date, week, vip_type, oper_date, approve_flag, rule_no, range_flag, is_time)
  values('PS001', 'special', '', '2020-01-01', '2099-12-31', '1111111', 'ALL', '2020-01-01', '1', 'PS', 'I', '0');
insert into t_pub_plan_branch(plan_no, branch_no) values('PS001', '0001');
insert into t_pub_plan_detail(plan_no, row_id, rule_para, rule_val) values('PS001', 1, 'ITEM1', '1001');
insert into t_pub_plan_detail(plan_no, row_id, rule_para, rule_val) values('PS001', 1, 'R1', '6.00');";

        [Fact]
        public void ExecForDD_LeavesItemsWithASpecialPrice_FromTheServerOrLocalDatabase()
        {
            // The first script seeds the server database and the second the local one, which is
            // why 1001 has the special price online and 2001 offline.
            CreateDb(SpecialPrice1001, SpecialPrice1001.Replace("'1001'", "'2001'"));
            var plans = new List<t_rm_plan_master> { Plan("A", "", 0, 0.8M) };

            // With IsPsNoPu the rate skips items with a special price: 1001 stays 10.00, while
            // 2001 goes from 20.00 to 16.00.
            Init("{\"IsPsNoPu\": true}");
            var sale = Sale(2);
            new PromoteForDD().ExecForDD(sale, plans, sale[1], "");
            Assert.Equal("1001:10.00,2001:16.00", Prices(sale));

            // Offline the local database answers: there 2001 has the special price.
            Init("{\"IsPsNoPu\": true, \"IsConnectServer\": false}");
            sale = Sale(2);
            new PromoteForDD().ExecForDD(sale, plans, sale[1], "");
            Assert.Equal("1001:8.00,2001:20.00", Prices(sale));

            // The caller's own special price table is used instead of the database.
            var specPrices = new DataTable();
            specPrices.Columns.Add("item_no");
            specPrices.Rows.Add("2001");
            Init("{\"IsPsNoPu\": true}");
            sale = Sale(2);
            new PromoteForDD().ExecForDD(sale, plans, sale[1], "", false, "", specPrices);
            Assert.Equal("1001:8.00,2001:20.00", Prices(sale));
        }

        [Fact]
        public void ExecForDD_NewMemberPlan_LimitsTheQuantityForNewCardsOnly()
        {
            // V-OLD already has a recorded purchase of 1001, so it counts as a returning card.
            CreateDb("insert into t_rm_vip_buy_his(card_id, item_no, last_time) values('V-OLD', '1001', '2024-05-01');");
            Init();
            var plan = Plan("A", "", 0, 0.8M);
            plan.VipNew_Flag = "1";
            // VipNew_Flag 1 with VipnewInqty 2 limits the plan to two units for a new card.
            plan.VipnewInqty = 2;
            var plans = new List<t_rm_plan_master> { plan };

            // A new card: 2 of the 3 units at the plan's price, the third split off at the member price.
            var sale = new List<t_rm_saleflow> { Line("1001", "BR01", "0101", "SUP01", 3, 10.00M, 9.00M) };
            new PromoteForDD().ExecForDD(sale, plans, sale[0], "01", false, "V-NEW");
            Assert.Equal("1001:8.00,1001:9.00", Prices(sale));
            // The original line shrinks to 2 units and a new line takes the third: 2 × 8.00 =
            // 16.00 and 1 × 9.00 = 9.00.
            Assert.Equal(new[] { 2M, 1M }, new[] { sale[0].sale_qnty, sale[1].sale_qnty });
            Assert.Equal(new[] { 16.00M, 9.00M }, new[] { sale[0].sale_money, sale[1].sale_money });

            // Within the limit every unit gets it.
            sale = new List<t_rm_saleflow> { Line("1001", "BR01", "0101", "SUP01", 2, 10.00M, 9.00M) };
            new PromoteForDD().ExecForDD(sale, plans, sale[0], "01", false, "V-NEW");
            Assert.Equal("1001:8.00", Prices(sale));

            // A card that has bought before, or no card, gets nothing.
            foreach (string card in new[] { "V-OLD", "" })
            {
                sale = new List<t_rm_saleflow> { Line("1001", "BR01", "0101", "SUP01", 3, 10.00M, 9.00M) };
                // A returning card and an empty card both leave the line unchanged and unsplit.
                new PromoteForDD().ExecForDD(sale, plans, sale[0], "01", false, card);
                Assert.Equal("1001:10.00", Prices(sale));
            }
        }
    }
}

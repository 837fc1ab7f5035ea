/*
 * Checks the picking service against a database built from scripts. The field initialisers seed
 * the database and register its connection factory, and PickingToolService.Instance is used as it
 * is. Tests call methods that create outbound vouchers, assign, generate and print box numbers,
 * filter and tally picking lines, and save picked quantities, then read the tables back through
 * db.Query. Seed runs again for each test instance, so every test works on a freshly seeded
 * database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalviNo.eShop.Tools.Picking.Services;
using JalviNo.eShop.Tools.Picking.Services.Dto;
using Xunit;

namespace Tests.Part007
{
    // One database and one container registration for all of 007's tests: they run one after another.
    [Collection("Part007")]
    public class PickingToolServiceTests
    {
        readonly PickingDatabase db = PickingDatabase.Seed();
        readonly PickingToolService service = PickingToolService.Instance;

        /// <summary>
        /// Reads one line's box number by flow id; Single throws if the id has no line.
        /// </summary>
        string PackageOf(long flowId) => db.Query<string>("select package_no from t_jh_sheet_detail where flow_id=@flowId", new { flowId }).Single();

        /// <summary>
        /// Convert.ToString turns DBNull into "", so empty cells compare as empty strings.
        /// </summary>
        static List<string> Column(DataTable dt, string name) => dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[name])).ToList();

        [Fact]
        public void CreateFJOutSheet_lists_the_vouchers_of_an_approved_sheet_only()
        {
            // Only out_type '0' rows are read. The approved sheet yields one row per voucher, and
            // each row's trans_no equals the voucher's first two letters.
            Assert.True(service.CreateFJOutSheet("JH0001").success);
            Assert.Equal(new[] { "SS0001/SS", "SO0001/SO", "DO0001/DO", "DY0001/DY" },
                db.Query<string>("select out_sheetno||'/'||trans_no from t_jh_outsheet where jh_sheetno='JH0001' and out_type='0'"));

            var unapproved = service.CreateFJOutSheet("JH0002");
            Assert.False(unapproved.success);
            Assert.Equal("单据不存在或没有审核.", unapproved.message);
            Assert.False(service.CreateFJOutSheet("JH9999").success);
            // Neither the unapproved sheet nor the unknown sheet leaves any rows behind.
            Assert.Empty(db.Query<string>("select out_sheetno from t_jh_outsheet where jh_sheetno<>'JH0001'"));

            // A voucher too short for its type fails the sheet, and the vouchers before it are not kept.
            db.Query<int>("update t_jh_sheet_master set voucher_list='DO0002|X', approve_flag='1' where sheet_no='JH0002'");
            // The update approves JH0002, so this failure comes from the "X" voucher and not from
            // the approval check.
            Assert.False(service.CreateFJOutSheet("JH0002").success);
            Assert.Empty(db.Query<string>("select out_sheetno from t_jh_outsheet where jh_sheetno='JH0002'"));
        }

        [Fact]
        public void UploadPackage_sets_the_boxes_of_matching_lines()
        {
            // The third entry names a voucher that matches no line, yet the upload still succeeds.
            Assert.True(service.UploadPackage(new List<UploadPackageDto>
            {
                new UploadPackageDto { sheet_no = "JH0001", voucher_no = "SO0001", item_no = "10001", package_no = "B1" },
                new UploadPackageDto { sheet_no = "JH0001", voucher_no = "DY0001", item_no = "10003", package_no = "B2" },
                new UploadPackageDto { sheet_no = "JH0001", voucher_no = "XX", item_no = "10003", package_no = "B3" },
            }).success);
            // Flows 1 and 4 keep their seeded boxes P0001 and P0002, while flows 3 and 5 take B1
            // and B2.
            Assert.Equal(new[] { "P0001", "B1", "P0002", "B2" }, new long[] { 1, 3, 4, 5 }.Select(PackageOf));
        }

        [Fact]
        public void SavePackageNo_applies_a_given_box_to_every_item()
        {
            var result = service.SavePackageNo(new CreateOnePackageNoDto
            {
                sheet_no = "JH0001", package_no = "P0100", oper_id = "1001", is_create = true,
                items = new List<JHDetailItemDto>
                {
                    new JHDetailItemDto { flow_id = 2, item_no = "10002", voucher_no = "SS0001", branch_no = "0002" },
                    new JHDetailItemDto { flow_id = 3, item_no = "10001", voucher_no = "SO0001" },
                }
            });
            Assert.True(result.success);
            Assert.Equal(new[] { "2:P0100", "3:P0100" }, result.Result.Select(x => x.flow_id + ":" + x.package_no));
            Assert.Equal(new[] { "P0100", "P0100" }, new long[] { 2, 3 }.Select(PackageOf));
            // One package_info row records operator 1001, print flag 0 and the sheet for the given
            // box.
            Assert.Equal(new[] { "1001/0/JH0001" }, db.Query<string>("select oper_id||'/'||print_flag||'/'||sheet_no from t_jh_package_info where package_no='P0100'"));

            // An item that matches no line fails the whole save: no line gets the new box.
            var unmatched = service.SavePackageNo(new CreateOnePackageNoDto
            {
                sheet_no = "JH0001", package_no = "P0101", oper_id = "1001",
                items = new List<JHDetailItemDto>
                {
                    new JHDetailItemDto { flow_id = 2, item_no = "10002", voucher_no = "SS0001" },
                    new JHDetailItemDto { flow_id = 9, item_no = "99999", voucher_no = "SS0001" },
                }
            });
            Assert.False(unmatched.success);
            // Flow 2 still holds P0100 from the first save, so the matched item was rolled back as
            // well.
            Assert.Equal("P0100", PackageOf(2));
        }

        [Fact]
        public void SavePackageNo_generates_one_box_a_branch_numbered_by_day()
        {
            // Generated numbers are the branch, the date as yyMMdd and a five-digit counter, so
            // the first box for branch 0002 on a day is "0002", six date digits, then "00001".
            string prefix = "0002" + DateTime.Now.ToString("yyMMdd");
            CreateOnePackageNoDto Dto(params JHDetailItemDto[] items) => new CreateOnePackageNoDto { sheet_no = "JH0001", oper_id = "1001", is_create = true, items = items.ToList() };

            var first = service.SavePackageNo(Dto(
                new JHDetailItemDto { flow_id = 2, item_no = "10002", voucher_no = "SS0001", branch_no = "0002" },
                new JHDetailItemDto { flow_id = 3, item_no = "10001", voucher_no = "SO0001", branch_no = "0002" },
                new JHDetailItemDto { flow_id = 5, item_no = "10003", voucher_no = "DY0001", branch_no = "" }));
            Assert.True(first.success);
            // Both items for branch 0002 share one new box, while the item with an empty branch
            // gets "0".
            Assert.Equal(new[] { prefix + "00001", prefix + "00001", "0" }, first.Result.Select(x => x.package_no));
            Assert.Equal(new[] { prefix + "00001", prefix + "00001", "0" }, new long[] { 2, 3, 5 }.Select(PackageOf));

            var second = service.SavePackageNo(Dto(new JHDetailItemDto { flow_id = 1, item_no = "10001", voucher_no = "SS0001", branch_no = "0002" }));
            // A later save for the same branch on the same day takes the next counter, 00002, and
            // both numbers are stored in package_info.
            Assert.Equal(prefix + "00002", second.Result.Single().package_no);
            Assert.Equal(new[] { prefix + "00001", prefix + "00002" },
                db.Query<string>("select package_no from t_jh_package_info where package_no like @p order by package_no", new { p = prefix + "%" }));
        }

        [Fact]
        public void GetDetailsPackageInfo_returns_the_lines_boxes()
        {
            var list = service.GetDetailsPackageInfoReturnList(new List<string> { "1", "4", "6" });
            Assert.True(list.success);
            // Flow 6 has no box, and it comes back without a package_no instead of being dropped.
            Assert.Equal(new[] { "1:P0001", "4:P0002", "6:" }, list.Result.Select(x => x.flow_id + ":" + x.package_no));

            var table = service.GetDetailsPackageInfo(new List<string> { "2", "5" });
            // The DataTable variant gives the same data as rows of a table, here the boxes of
            // flows 2 and 5.
            Assert.Equal(new[] { "P0001", "P0003" }, Column(table, "package_no"));
        }

        [Fact]
        public void GetPrintInfoBySheetNo_names_each_box_by_its_voucher_and_PrintMuti_marks_it_printed()
        {
            var info = service.GetPrintInfoBySheetNo("JH0001");
            Assert.True(info.success);
            // Results are sorted before comparing. Each box shows its voucher, its branch as a
            // code with a name in parentheses, and print flag 0.
            Assert.Equal(new[] { "P0001 SS0001 S001(Green Farm) 0", "P0002 DO0001 0003(South store) 0", "P0003 DY0001 0004(East store) 0" },
                info.Result.OrderBy(x => x.package_no).Select(x => $"{x.package_no} {x.voucher_no} {x.branch_no} {x.print_flag}"));

            Assert.True(service.PrintMuti(new List<long> { 1, 3 }).success);
            // Flags are read over every package_info row ordered by flow_id: rows 1 and 3 become
            // 2, and the others stay 0.
            Assert.Equal(new[] { 2, 0, 2, 0 }, db.Query<int>("select print_flag from t_jh_package_info order by flow_id"));
        }

        [Theory]
        [InlineData("0003", "1", "4")]
        [InlineData("S002", "2", "3")]
        [InlineData("C002", "2", "5,6")]
        [InlineData("10001", "0", "1,3,4")]
        [InlineData("", "1", "1,2,3,4,5,6")]
        public void GetRealTimeJHDetails_filters_by_branch_customer_or_item(string value, string mode, string flowIds)
        {
            // The request is a three-item list of sheet, value and mode. Mode 1 filters by branch
            // (0003 keeps only flow 4), mode 2 by S or C codes, and mode 0 by item. An empty value
            // with mode 1 returns every line.
            var table = service.GetRealTimeJHDetails(new List<string> { "JH0001", value, mode });
            Assert.Equal(flowIds, string.Join(",", Column(table, "flow_id")));
        }

        [Fact]
        public void GetRealTimeJHDetailsRealQty_reads_the_lines_state_with_defaults()
        {
            var row = service.GetRealTimeJHDetailsRealQty(new List<decimal> { 3 }).Rows.Cast<DataRow>().Single();
            Assert.Equal("3 0 0 0 0", $"{row["flow_id"]} {row["real_qty"]} {row["large_qty"]} {row["item_state"]} {row["send_flag"]}");
        }

        [Theory]
        [InlineData(0, "10001,10003", false, "10001:2/3 10003:0/1")]
        [InlineData(1, "0002,ALL", false, "0002:1/3 ALL:2/5")]
        [InlineData(2, "S001,C001,ALL", false, "C001:1/1 S001:1/2 ALL:2/5")]
        [InlineData(0, "10001", true, "10001:1/1")]
        public void GetTagInfo_counts_picked_lines_per_key(int itemType, string nos, bool realQtyGtOrg, string expected)
        {
            // Each row is a key with real_qty over org_real_qty, e.g. item 10001 reads 2/3.
            // itemType sets what nos are: 0 item, 1 branch, 2 S or C codes. ALL adds a total row,
            // and with realQtyGtOrg set 10001 drops to 1/1.
            var table = service.GetTagInfo(new GetTagInfoRequest { sheetNo = "JH0001", itemType = itemType, nos = nos.Split(',').ToList(), realQtyGtOrg = realQtyGtOrg, rate = 1 });
            Assert.Equal(expected, string.Join(" ", table.Rows.Cast<DataRow>().Select(r => $"{r["no"]}:{r["real_qty"]}/{r["org_real_qty"]}")));
        }

        [Fact]
        public void SaveMinJHDetailQty_saves_each_lines_picked_quantity()
        {
            Assert.True(service.SaveMinJHDetailQty(new List<RealTimeSaveItemDto>
            {
                new RealTimeSaveItemDto { flow_id = 2, real_qty = 4.5m, large_qty = 1, item_state = "1" },
                new RealTimeSaveItemDto { flow_id = 3, real_qty = 0, large_qty = null, item_state = "2" },
            }).success);
            // A null large_qty stays null and ifnull turns it into an empty segment, giving
            // "0.0///2". Decimals come back with one decimal place, as 4.5 and 1.0.
            Assert.Equal(new[] { "4.5//1.0/1", "0.0///2" }, db.Query<string>("select real_qty||'//'||ifnull(large_qty,'')||'/'||item_state from t_jh_sheet_detail where flow_id in (2,3) order by flow_id"));
        }

        [Fact]
        public void GetItemInfo_returns_the_items_with_the_branch_stock()
        {
            var result = service.GetItemInfo(new ItemInfoRequestDto { branch_no = "0001", oper_id = "1001", item_nos = "10003,10001" });
            Assert.True(result.success);
            // Items come back in item-number order although they were requested as 10003,10001.
            // Item 10003 has stock 0 and existenceflag 0.
            Assert.Equal(2, result.Count);
            Assert.Equal(new[] { "10001 Apple 6900000000011 8.8 120 1", "10003 Bread 6900000000035 6.5 0 0" },
                result.Result.Select(x => $"{x.item_no} {x.item_name} {x.barcode} {x.price} {x.qty} {x.existenceflag}"));
        }
    }
}

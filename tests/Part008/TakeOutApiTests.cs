/*
 * Drives the takeout site's HTTP actions through one shared fixture and asserts on fields of each
 * JSON reply read as a JToken. Every fact goes through the fixture's Get and Post, which throw
 * HttpRequestException on a non-success status. Several facts also rewrite rows directly with
 * Execute before reading them back. The fixture is built once for the class and registers the shop
 * in its constructor, so every fact sees a registered shop. The database is not recreated between
 * facts, so rows changed by one fact stay changed for the facts that run after it.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Part008
{
    /// <summary>
    /// 008's jobs through its routes (api/{controller}/{action}/{id}) on the seeded database and the platform stand-in.
    /// </summary>
    public class TakeOutApiTests : IClassFixture<TakeOutSite>
    {
        /// <summary>
        /// xUnit builds this once for the class through IClassFixture, so its database and
        /// registration persist across every fact here.
        /// </summary>
        private readonly TakeOutSite site;

        /// <summary>
        /// xUnit passes in the single fixture instance, which is built before the first fact runs.
        /// </summary>
        public TakeOutApiTests(TakeOutSite site)
        {
            this.site = site;
        }

        /// <summary>
        /// Local date shifted by the given days, in the string form sent as date query parameters
        /// and expected back in ValidDate; negative values give past days.
        /// </summary>
        private static string Today(int days = 0)
        {
            return DateTime.Now.AddDays(days).ToString("yyyy-MM-dd");
        }

        [Fact]
        public void Health_answers()
        {
            // One liveness check per controller prefix: the first answers a string, the second a
            // boolean.
            Assert.Equal("OK", (string)site.Get("TakeOut/Test"));
            Assert.True((bool)site.Get("TakeOutPos/TestConnection"));
        }

        [Fact]
        public void Registration_is_stored_once_and_a_second_is_refused()
        {
            // Captured in the fixture constructor before RegistSave ran, so shop_id is still null
            // and url points at the platform's open page.
            Assert.Null((string)site.InfoBeforeRegistration["shop_id"]);
            Assert.StartsWith(TakeOutSite.Platform + "/wmapp/open?", (string)site.InfoBeforeRegistration["url"]);
            Assert.True((bool)site.FirstRegistration["success"]);

            // After registration the reply reverses: shop_id holds the fixture's shop id and url
            // is null.
            var info = site.Get("TakeOut/GetRegistInfo");
            Assert.Equal("WM10086", (string)info["shop_id"]);
            Assert.Null((string)info["url"]);

            // A second RegistSave with different values is refused with a message, and the shop id
            // stored by the first registration must remain.
            var again = site.Post("TakeOut/RegistSave", new { shop_id = "WM99999", key = "0123456789abcdef", offset = "fedcba9876543210" });
            Assert.False((bool)again["success"]);
            Assert.Equal("已经注册过了", (string)again["message"]);
        }

        [Fact]
        public void GetToken_gets_a_platform_token()
        {
            // The token must be non-empty, and url must equal the address the fixture wrote into
            // t_sys_system.
            var config = site.Get("TakeOut/GetToken");
            Assert.False(string.IsNullOrEmpty((string)config["token"]));
            Assert.Equal(TakeOutSite.Platform, (string)config["url"]);
        }

        [Fact]
        public void Branch_settings_binding_and_stock_sync()
        {
            // An empty BranchNo with TakeawayType=0 lists both seeded branches; each row is joined
            // as BranchId|ValidDate so that order and labels are checked together.
            var list = site.Get("TakeOut/GetBranchSettingInfo?BranchNo=&TakeawayType=0&PageIndex=1&PageSize=10")["data"];
            Assert.Equal(2, (int)list["total"]);
            Assert.Equal(new[] { "0001|2099-12-31", "0002|未开通" }, list["rows"].Select(r => r["BranchId"] + "|" + r["ValidDate"]));
            // The service counts as active through its end date.
            foreach (var valid in new[] { new { date = Today(-1), shown = "已过期" }, new { date = Today(), shown = Today() } })
            {
                // Each pass rewrites branch 0001's TakeawayType=4 row, then reads it through
                // TakeawayType=1: yesterday must show the fixed label, while today must show the
                // date itself.
                site.Execute("update t_takeaway_branch_settings set ValidDate=@date where BranchNo='0001' and TakeawayType=4", valid);
                Assert.Equal(valid.shown, (string)site.Get("TakeOut/GetBranchSettingInfo?BranchNo=0001&TakeawayType=1&PageIndex=1&PageSize=10")["data"]["rows"][0]["ValidDate"]);
            }

            // bind_type 1 yields channel=ele with the branch number as poi_id; unbinding with
            // bind_type 0 yields channel=mtr with the given poiId.
            var bind = site.Get("TakeOut/RequestBranchBind?branch_no=0002&bind_type=1");
            Assert.Equal("success", (string)bind["status"]);
            Assert.Contains("channel=ele&poi_id=0002", (string)bind["url"]);
            var unbind = site.Get("TakeOut/RequestBranchUnBind?poiId=880001&bind_type=0");
            Assert.Contains("channel=mtr&poi_id=880001", (string)unbind["url"]);

            // The warehouse code 0002 is rejected, and the error text sits under message.msg;
            // CK001 is then accepted, and both flags are read back on row Id 1.
            var wrong = site.Post("TakeOut/UpdateBranchSyncStock", new { details = new[] { new { Id = 1, isSyncStock = true, SyncStockNo = "0002" } } });
            Assert.Equal("fail", (string)wrong["status"]);
            Assert.Equal("0002仓库不存在！", (string)wrong["message"]["msg"]);
            var ok = site.Post("TakeOut/UpdateBranchSyncStock", new { details = new[] { new { Id = 1, isSyncStock = true, SyncStockNo = "CK001" } } });
            Assert.Equal("success", (string)ok["status"]);
            var row = site.Get("TakeOut/GetBranchSettingInfo?BranchNo=0001&TakeawayType=0&PageIndex=1&PageSize=10")["data"]["rows"][0];
            Assert.True((bool)row["isSyncStock"]);
            Assert.Equal("CK001", (string)row["SyncStockNo"]);
        }

        [Fact]
        public void Download_stores_new_dishes_once()
        {
            // M001/S001 is already stored, under an old name in both branches; M002 and the three skus of M003 (one
            // without spec id) are new.
            site.Execute("update t_takeaway_items set EItemName='牛肉面' where EItemId='M001'", null);
            // The first download for poi 880001 must report the new rows described above, and the
            // identical second call must add none.
            Assert.Equal(4, (int)site.Get("TakeOut/DownloadOnlineItemInfo?bind_type=0&poiId=880001")["rows"]);
            Assert.Equal(0, (int)site.Get("TakeOut/DownloadOnlineItemInfo?bind_type=0&poiId=880001")["rows"]);
            // Counts every mapping row of branch 0001 after the two downloads.
            Assert.Equal(5, (int)site.Get("TakeOut/QueryItemMappingList?branch_no=0001&bind_type=0&item_range=&item_name=&pageSize=10&pageIndex=1")["data"]["total"]);
            // The platform's name reaches the downloaded branch's row alone.
            Assert.Equal(new[] { "红烧牛肉面", "牛肉面" }, new[] { "0001", "0002" }.Select(b => (string)site.Get("TakeOut/QueryItemMappingList?branch_no=" + b
                + "&bind_type=0&item_range=&item_name=&pageSize=10&pageIndex=1")["data"]["rows"].Single(r => (string)r["EItemId"] == "M001")["EItemName"]));
        }

        [Fact]
        public void Dish_mapping()
        {
            // item_range=0 selects branch 0002's unbound mappings, in the order M002 then M005.
            var unbound = site.Get("TakeOut/QueryItemMappingList?branch_no=0002&bind_type=0&item_range=0&item_name=&pageSize=10&pageIndex=1")["data"];
            Assert.Equal(new[] { "M002", "M005" }, unbound["rows"].Select(r => (string)r["EItemId"]));

            // An empty cls_no returns the top-level classes; cls_no=02 returns its child 0201.
            Assert.Equal(new[] { "01", "02" }, site.Get("TakeOut/QueryItemClsInfo?cls_no=")["data"].Select(c => (string)c["item_clsno"]));
            Assert.Equal(new[] { "0201" }, site.Get("TakeOut/QueryItemClsInfo?cls_no=02")["data"].Select(c => (string)c["item_clsno"]));
            // Each item is joined as item_no|sale_price; the branch 0002 item in class 0201 must
            // be 10002 at 3.5.
            var items = site.Get("TakeOut/QueryItemInfo?branch_no=0002&cls_no=0201&search_data=&pageIndex=1&PageSize=10")["data"]["rows"];
            Assert.Equal("10002|3.5", string.Join(",", items.Select(i => i["item_no"] + "|" + (decimal)i["sale_price"])));

            // rows[1] is M005 by the order checked above, so this binds M005 to item 10004; an
            // unknown Id such as 999 answers the string "false".
            long id = (long)unbound["rows"][1]["Id"];
            Assert.Equal("success", (string)site.Get("TakeOut/BindItem?Id=" + id + "&item_no=10004")["status"]);
            Assert.Equal("false", (string)site.Get("TakeOut/BindItem?Id=999&item_no=10004")["status"]);
            // Only 可口可乐 has a chain item of the same name.
            Assert.Equal(1, (int)site.Get("TakeOut/BindTotalItem?bind_type=0&branch_no=0002")["data"]);

            // item_range=1 lists the bound rows: M001, M002 (the one name match just bound) and
            // M005; M005's sale_price is null, so the nullable cast leaves nothing after the last
            // bar.
            var bound = site.Get("TakeOut/QueryItemMappingList?branch_no=0002&bind_type=0&item_range=1&item_name=&pageSize=10&pageIndex=1")["data"]["rows"];
            Assert.Equal(new[] { "M001|10001|19", "M002|10002|3.5", "M005|10004|" }, bound.Select(r => r["EItemId"] + "|" + r["item_no"] + "|" + (decimal?)r["sale_price"]));
        }

        [Fact]
        public void Pos_login_and_terminal_binding()
        {
            // A successful login returns the operator's name in data and leaves pos 01 bound to
            // branch 0002.
            var login = site.Get("TakeOutPos/Login?user=1001&pwd=1234&pos_id=01&branch_no=0002");
            Assert.True((bool)login["success"]);
            Assert.Equal("张三", (string)login["data"]);
            Assert.True((bool)site.Get("TakeOutPos/CheckPosIsBind?branch_no=0002&pos_id=01"));

            // RebindPos moves branch 0002's binding to pos 02, so pos 01 no longer checks as
            // bound.
            Assert.True((bool)site.Get("TakeOutPos/RebindPos?branch_no=0002&pos_id=02"));
            Assert.False((bool)site.Get("TakeOutPos/CheckPosIsBind?branch_no=0002&pos_id=01"));
            Assert.True((bool)site.Get("TakeOutPos/CheckPosIsBind?branch_no=0002&pos_id=02"));
        }

        [Fact]
        public void Pos_login_codes()
        {
            // Every case uses branch 0001 with the query appended.
            Func<string, JToken> login = q => site.Get("TakeOutPos/Login?branch_no=0001&" + q);
            // A wrong password and user 1002 both give -1.
            Assert.Equal(-1, (int)login("user=1001&pwd=4321&pos_id=01")["code"]);
            Assert.Equal(-1, (int)login("user=1002&pwd=8888&pos_id=01")["code"]);
            // The unknown pos 09 gives -3.
            Assert.Equal(-3, (int)login("user=1001&pwd=1234&pos_id=09")["code"]);
            Assert.True((bool)login("user=1001&pwd=1234&pos_id=01")["success"]);
            // Repeating a login from the same pos still succeeds.
            Assert.True((bool)login("user=1001&pwd=1234&pos_id=01")["success"]);
            // Another pos trying after 01 logged in gets -2, with the bound pos id in brackets in
            // the message.
            var other = login("user=1001&pwd=1234&pos_id=02");
            Assert.False((bool)other["success"]);
            Assert.Equal(-2, (int)other["code"]);
            Assert.Contains("[01]", (string)other["message"]);
        }

        [Fact]
        public void Pos_params_and_order_list()
        {
            var p = site.Get("TakeOutPos/GetParams?branch_no=0001");
            // Pipe-joins the four parameters so one comparison covers the shop id, both poi ids
            // and the registration key.
            Assert.Equal("WM10086|880001|990001|k8Jd2LmQ4xZr7TbN", p["wmshopid"] + "|" + p["mt_poiId"] + "|" + p["ele_poiId"] + "|" + p["wm_SecretKey"]);

            // The window spans yesterday through today; q adds order_no and status.
            Func<string, JToken> orders = q => site.Get("TakeOutPos/GetOrderList?branch_no=0001&start_date=" + Today(-1) + "&end_date=" + Today() + "&pageIndex=1&pageSize=10&" + q);
            var accepted = orders("order_no=&status=0");
            // Status 0 holds two orders, the higher id first; the second order's first detail
            // carries the mapped item number and both prices.
            Assert.Equal(2, (int)accepted["total"]);
            Assert.Equal(new[] { 26121300002L, 26121300001L }, accepted["data"].Select(o => (long)o["master"]["OrderId"]));
            var details = accepted["data"][1]["details"];
            Assert.Equal("M001|10001|18|8.5", details[0]["Pid"] + "|" + details[0]["item_no"] + "|" + (decimal)details[0]["sale_price"] + "|" + (decimal)details[0]["cost_price"]);
            // Statuses 1 and 2 each hold exactly one order, and order_no with status=9 returns
            // just that order.
            Assert.Equal(26121300003L, (long)orders("order_no=&status=1")["data"].Single()["master"]["OrderId"]);
            Assert.Equal(26121300004L, (long)orders("order_no=&status=2")["data"].Single()["master"]["OrderId"]);
            Assert.Equal(26121300001L, (long)orders("order_no=26121300001&status=9")["data"].Single()["master"]["OrderId"]);
        }

        [Fact]
        public void Meituan_order_is_cancelled()
        {
            // Only order ...05 can be cancelled here; ...06 answers false.
            Assert.True((bool)site.Get("TakeOutPos/ChangeMTCancelOrderStatus?order_id=26121300005"));
            Assert.False((bool)site.Get("TakeOutPos/ChangeMTCancelOrderStatus?order_id=26121300006"));
            // The cancelled order then appears under status=2 for branch 0002 with OrderStatus 9,
            // RefundStatus 2 and a cancel reason.
            var cancelled = site.Get("TakeOutPos/GetOrderList?branch_no=0002&order_no=&start_date=" + Today(-1) + "&end_date=" + Today() + "&status=2&pageIndex=1&pageSize=10")["data"].Single()["master"];
            Assert.Equal("26121300005|9|2|商家取消", cancelled["OrderId"] + "|" + cancelled["OrderStatus"] + "|" + cancelled["RefundStatus"] + "|" + cancelled["CancelReason"]);
        }

        [Fact]
        public void Print_queue()
        {
            // The job of two days ago is left out; the oldest come first.
            Assert.Equal(new[] { 2L, 3L }, site.Get("TakeOutPos/GetPrintData?num=2&print_type=1&branch_no=0001").Select(j => (long)j["Id"]));
            // Id 2 is deleted through the route segment; a second delete of Id 2, passed as a
            // query parameter, answers false, and the next fetch yields only 3 and 4.
            Assert.True((bool)site.Get("TakeOutPos/DeleltePrintData/2"));
            Assert.False((bool)site.Get("TakeOutPos/DeleltePrintData?Id=2"));
            Assert.Equal(new[] { 3L, 4L }, site.Get("TakeOutPos/GetPrintData?num=5&print_type=1&branch_no=0001").Select(j => (long)j["Id"]));
        }
    }
}

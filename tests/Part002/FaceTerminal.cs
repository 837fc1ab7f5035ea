/*
 * Tests the POS-side face managers for three device kinds. The Frog and Ejeton managers talk to a
 * FrogTerminalServer started with each one's key, and the Dragonfly manager talks to
 * DragonflyDevice.Current. Pos builds the inputs a POS would pass: key/value strings, sale lines
 * and coupons made with the helpers. It also offers a polling loop for answers that arrive later.
 * Every class sits in the Part002 collection, which turns off parallel runs, because the tests
 * share static state such as DragonflyDevice.Current and FaceManagerEjetonForPB.QueryIng and each
 * one starts its own terminal.
 */
using FaceRecognition;
using FaceRecognition.Model.WXFrog;
using FrogTerminal;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Xunit;

namespace Tests.Part002
{
    [CollectionDefinition("Part002", DisableParallelization = true)]
    public class Part002Collection
    {
    }

    /// <summary>
    /// What the POS does: builds the (char)2/(char)3 strings and the PB lists, starts the terminal stand-in.
    /// </summary>
    internal static class Pos
    {
        static Pos()
        {
            // The managers' usage report goes to an outside host: send it to a closed local port instead.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9", true);
        }

        /// <summary>
        /// Each terminal is started with the key of the manager that talks to it.
        /// </summary>
        internal const string FrogKey = "YOUR_AES_KEY";
        internal const string EjetonKey = "YOUR_DEVICE_AES_KEY";

        internal static string Join(params string[] keyValues)
        {
            var parts = new List<string>();
            for (int i = 0; i < keyValues.Length; i += 2)
                parts.Add(keyValues[i] + (char)3 + keyValues[i + 1]);
            return string.Join(((char)2).ToString(), parts);
        }

        /// <summary>
        /// The terminal echoes these values back in its Settings, where the tests check posId and
        /// branchNo.
        /// </summary>
        internal static string Init(string posId = "01") =>
            Join("branchNo", "0001", "posId", posId, "app_version", "5.0", "ipAddress", "127.0.0.1");

        internal static FrogTerminalServer Start(string key)
        {
            var terminal = new FrogTerminalServer(key);
            terminal.Start();
            return terminal;
        }

        internal static FrogItemListPB Items()
        {
            var helper = new ItemAddHelper();
            var list = helper.GetNewInstance();
            // The last three numbers multiply out: 2 × 3 = 6 and 5.5 × 1 = 5.5.
            helper.AddItemList(list, helper.CreateSellListData(1, "6901234567892", "water", 2m, 3m, 6m));
            helper.AddItemList(list, helper.CreateSellListData(2, "6909876543210", "bread", 5.5m, 1m, 5.5m));
            return list;
        }

        /// <summary>
        /// real_amt 11.5 equals the two lines' totals, 6 + 5.5.
        /// </summary>
        internal static FrogModelMainForPB Sale() => new FrogModelMainForPB { Data = new FrogItemData { flow_no = "0101260001", real_amt = 11.5m } };

        internal static CouponListPB Coupons()
        {
            var helper = new CouponAddHelper();
            var list = helper.GetNewInstance();
            // The single coupon's 10 is what the terminal later shows as face_amt.
            helper.AddItemList(list, helper.CreateCouponListData(10m, "50-10", "over 50", "2026-01-01", "2026-12-31", "all"));
            return list;
        }

        /// <summary>
        /// Calls until done holds or the time runs out, sleeping 200 ms between calls, about 50
        /// calls for 10 seconds. The last result is returned even when unmet, so the caller's
        /// assertion shows its message.
        /// </summary>
        internal static MainRefMsgForPB Poll(Func<MainRefMsgForPB> call, Func<MainRefMsgForPB, bool> done, int seconds = 10)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            MainRefMsgForPB r;
            while (!done(r = call()) && DateTime.Now < end) Thread.Sleep(200);
            return r;
        }

        internal static string Apk()
        {
            // Walks up from the test assembly's folder until the example APK is found; with no
            // such ancestor, dir becomes null and the loop throws.
            var dir = new FileInfo(new Uri(typeof(Pos).Assembly.CodeBase).LocalPath).Directory;
            while (!File.Exists(Path.Combine(dir.FullName, "examples/FacePayExample/timelypay.apk")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "examples/FacePayExample/timelypay.apk");
        }
    }

    [Collection("Part002")]
    public class FrogTerminalTests
    {
        [Fact]
        public void Init_and_clear_reach_the_terminal()
        {
            var terminal = Pos.Start(Pos.FrogKey);
            try
            {
                var manager = new FaceManagerForgForPB();
                var init = manager.InitPB(Pos.Init());
                Assert.True(init.status, init.Msg);
                Assert.Equal("0", init.MsgData.code);
                Assert.Equal("01", terminal.Settings["posId"]);
                Assert.Equal("0001", terminal.Settings["branchNo"]);

                Assert.True(manager.ItemCommitPB(Pos.Sale(), Pos.Items()).status);
                Assert.True(manager.ClearListDataPB().status);
                // Clearing the sale list leaves the terminal with no items, and clearing the
                // member leaves no Vip.
                Assert.Null(terminal.Items);
                Assert.True(manager.VipCommitPB(new VipCommitModel { vip_no = "V1" }, Pos.Coupons()).status);
                Assert.True(manager.ClearVipDataPB().status);
                Assert.Null(terminal.Vip);
                Assert.True(manager.ClearDataPB().status);
                Assert.Contains("/sys/clear", terminal.Paths);
            }
            finally { terminal.Stop(); }
        }

        [Fact]
        public void Item_commit_shows_the_sale_lines()
        {
            var terminal = Pos.Start(Pos.FrogKey);
            try
            {
                var manager = new FaceManagerForgForPB();
                manager.InitPB(Pos.Init());
                var r = manager.ItemCommitPB(Pos.Sale(), Pos.Items());
                Assert.True(r.status, r.Msg);
                Assert.Equal(new[] { "6901234567892", "6909876543210" }, terminal.Items.Select(i => (string)i["item_no"]));
            }
            finally { terminal.Stop(); }
        }

        [Fact]
        public void Member_is_identified_by_face_and_pushed_with_coupons()
        {
            var terminal = Pos.Start(Pos.FrogKey);
            try
            {
                var manager = new FaceManagerForgForPB();
                manager.InitPB(Pos.Init());
                // Queues a face carrying an openid and a second id. Identify only starts
                // recognition, so the query is polled until it reports success, with the openid in
                // Msg.
                terminal.Present("oOpen1", "oSub1");
                Assert.True(manager.VipIdentifyPB("wxpay").status);
                var query = Pos.Poll(manager.VipQueryPB, r => r.status);
                Assert.True(query.status, query.Msg);
                Assert.Equal("oOpen1", query.Msg);

                var commit = manager.VipCommitPB(new VipCommitModel { vip_no = "V0001", vip_name = "Zhang" }, Pos.Coupons());
                Assert.True(commit.status, commit.Msg);
                Assert.Equal("V0001", (string)terminal.Vip["vip_no"]);
                Assert.Equal(10m, (decimal)terminal.Vip["coupons"][0]["face_amt"]);
            }
            finally { terminal.Stop(); }
        }

        [Fact]
        public void Face_payment_answers_the_payers_id()
        {
            var terminal = Pos.Start(Pos.FrogKey);
            try
            {
                var manager = new FaceManagerForgForPB();
                manager.InitPB(Pos.Init());
                terminal.Present("oOpen2", null);
                Assert.True(manager.PayIdentityPB(1, "wxpay").status);
                var pay = Pos.Poll(manager.PayQueryPB, r => r.status);
                Assert.True(pay.status, pay.Msg);
                Assert.Equal("oOpen2", pay.UidOrFaceCode);
                Assert.True(manager.FaceCodeCleanPB().status);
                // After FaceCodeCleanPB, the pay query behaves as if no recognition had been
                // started.
                Assert.Equal("人脸支付查询出错，未发起识别", manager.PayQueryPB().Msg);
            }
            finally { terminal.Stop(); }
        }

        [Fact]
        public void Recharge_and_face_disable_reach_the_terminal()
        {
            var terminal = Pos.Start(Pos.FrogKey);
            try
            {
                var manager = new FaceManagerForgForPB();
                manager.InitPB(Pos.Init());
                Assert.True(manager.VipChargePB(new FrogChargeInfo { card_no = "V1", recharge_amt = 100m }).status);
                Assert.Equal(100m, (decimal)terminal.Recharge["real_amt"]);
                Assert.True(manager.FaceDisablePB().status);
                Assert.True(terminal.FaceDisabled);
                // Once face use is disabled on the terminal, member identify fails with its own
                // message.
                Assert.Equal("获取openId出错，刷脸已禁用", manager.VipIdentifyPB().Msg);
            }
            finally { terminal.Stop(); }
        }

        [Fact]
        public void Apk_upgrade_is_sent_only_when_the_file_is_newer()
        {
            var terminal = Pos.Start(Pos.FrogKey);
            try
            {
                // The terminal ends up reporting 1.2.0, the APK's version. When the given current
                // version is already 1.2.0, no /sys/update is sent; with 1.0.0 it is.
                FaceManagerForgForPB.UpdateAPK(Pos.Apk(), "1.2.0", "127.0.0.1");
                Assert.DoesNotContain("/sys/update", terminal.Paths);
                FaceManagerForgForPB.UpdateAPK(Pos.Apk(), "1.0.0", "127.0.0.1");
                Assert.Equal("1.2.0", terminal.AppVersion);
            }
            finally { terminal.Stop(); }
        }

        [Fact]
        public void Terminal_error_codes_and_silence_are_reported()
        {
            var manager = new FaceManagerForgForPB();
            // Empty input is refused before any terminal is contacted.
            Assert.Equal("入参为空", manager.InitPB("").Msg);
            var terminal = Pos.Start(Pos.FrogKey);
            try
            {
                // Init without branchNo and posId gets terminal code 1002 and leaves the device
                // uninitialised, so the sale commit that follows is refused.
                var init = manager.InitPB(Pos.Join("ipAddress", "127.0.0.1"));
                Assert.False(init.status);
                Assert.Equal("1002", init.MsgData.code);
                Assert.Equal("发送销售数据出错，设备未初始化", manager.ItemCommitPB(Pos.Sale(), Pos.Items()).Msg);
                manager.InitPB(Pos.Init());
                Assert.Equal("会员查询出错，未发起识别", manager.VipQueryPB().Msg);
            }
            finally { terminal.Stop(); }
            // The terminal has stopped, so the call fails and the message carries the exception
            // text after the prefix.
            var silent = manager.ClearDataPB();
            Assert.False(silent.status);
            Assert.StartsWith("清理数据异常，", silent.Msg);
        }
    }

    [Collection("Part002")]
    public class EjetonTerminalTests
    {
        [Fact]
        public void Identify_and_pay_poll_the_terminal_themselves()
        {
            var terminal = Pos.Start(Pos.EjetonKey);
            try
            {
                var manager = new FaceManagerEjetonForPB();
                Assert.True(manager.InitPB(Pos.Init()).status);
                terminal.Present("oOpen3", "oSub3");
                // Unlike the Frog manager, identify polls by itself and returns the second id
                // given to Present.
                var vip = manager.VipIdentifyPB();
                Assert.True(vip.status, vip.Msg);
                Assert.Equal("oSub3", vip.UidOrFaceCode);

                Assert.True(manager.PayIdentityPB().status);
                var code = Pos.Poll(manager.FaceCodeQueryPB, r => !string.IsNullOrEmpty(r.UidOrFaceCode), 15);
                // The face code is 18 digits starting with 13; after FaceCodeCleanPB, the query
                // returns an empty code.
                Assert.Matches("^13[0-9]{16}$", code.UidOrFaceCode);
                Assert.Equal("oSub3", manager.PayQueryPB().UidOrFaceCode);
                Assert.True(manager.FaceCodeCleanPB().status);
                Assert.Equal("", manager.FaceCodeQueryPB().UidOrFaceCode);
            }
            finally { terminal.Stop(); }
        }

        [Fact]
        public void Identify_fails_when_the_terminal_gives_up()
        {
            var terminal = Pos.Start(Pos.EjetonKey);
            // With a one-second recognition timeout and no face presented, the terminal gives up
            // and identify returns false.
            terminal.RecognitionTimeoutSeconds = 1;
            try
            {
                var manager = new FaceManagerEjetonForPB();
                manager.InitPB(Pos.Init());
                Assert.False(manager.VipIdentifyPB().status);
            }
            finally { terminal.Stop(); }
        }

        [Fact]
        public void Identify_fails_when_its_polling_is_stopped()
        {
            var terminal = Pos.Start(Pos.EjetonKey);
            try
            {
                var manager = new FaceManagerEjetonForPB();
                manager.InitPB(Pos.Init());
                // QueryIng is static: clearing it from another thread after 500 ms ends the
                // manager's own polling loop.
                new Thread(() => { Thread.Sleep(500); FaceManagerEjetonForPB.QueryIng = false; }).Start();
                Assert.False(manager.VipIdentifyPB().status);
            }
            finally { terminal.Stop(); }
        }
    }

    [Collection("Part002")]
    public class DragonflyTests
    {
        private static FaceManagerDragonflyForPB Start(string buyerId, string phoneNo)
        {
            // Each test replaces the static device, so no state carries over from an earlier test.
            var device = DragonflyDevice.Current = new DragonflyDevice();
            device.Present(buyerId, phoneNo);
            var manager = new FaceManagerDragonflyForPB();
            Assert.True(manager.InitPB(Pos.Join("posId", "01", "lockNum", "1")).status);
            return manager;
        }

        [Fact]
        public void Member_and_payment_come_from_the_device()
        {
            var manager = Start("2088000000000001", "13800000000");
            Assert.True(manager.ItemCommitPB(Pos.Sale(), Pos.Items()).status);
            var vip = manager.VipIdentifyPB();
            Assert.Equal("2088000000000001", vip.UidOrFaceCode);
            Assert.Equal("13800000000", vip.phoneNo);
            Assert.True(manager.PayIdentityPB().status);
            var code = Pos.Poll(manager.FaceCodeQueryPB, r => !string.IsNullOrEmpty(r.UidOrFaceCode));
            // Dragonfly face codes are 18 digits starting with 28; after FaceCodeCleanPB, the pay
            // query fails.
            Assert.Matches("^28[0-9]{16}$", code.UidOrFaceCode);
            Assert.Equal("2088000000000001", manager.PayQueryPB().UidOrFaceCode);
            Assert.True(manager.FaceCodeCleanPB().status);
            Assert.False(manager.PayQueryPB().status);
        }

        [Fact]
        public void Phone_query_cancel_and_face_disable()
        {
            var manager = Start(null, "13900000000");
            Assert.Equal("13900000000", manager.PhoneQueryOpenPB().phoneNo);
            Assert.True(DragonflyDevice.Current.PhoneQueryOpened);
            Assert.True(manager.PhoneQueryClosePB().status);
            Assert.True(manager.DragonflyCancelPB().status);
            Assert.True(manager.FaceDisablePB().status);
            // The test waits half a second before checking, so the disable is expected to reach
            // the device after FaceDisablePB returns. By then the device has seen two cancel
            // calls.
            Thread.Sleep(500);
            Assert.True(DragonflyDevice.Current.FaceDisabled);
            Assert.Equal(2, DragonflyDevice.Current.Methods.Count(m => m == "cancel"));
        }

        [Fact]
        public void No_face_and_no_device_are_reported()
        {
            var manager = Start(null, null);
            Assert.Equal("用户手动取消或data为空", manager.VipIdentifyPB().Msg);
            Assert.Equal("data为null", manager.PhoneQueryOpenPB().Msg);
            // A disconnected device makes identify report -1.
            DragonflyDevice.Current.Connected = false;
            Assert.Equal("会员识别出错，-1，", manager.VipIdentifyPB().Msg);
            Assert.Equal("取消查询手机号出错", manager.PhoneQueryClosePB().Msg);
        }

        [Fact]
        public void Apk_version_is_read_without_a_dialog()
        {
            var terminal = Pos.Start(Pos.FrogKey);
            try
            {
                // No timer answers dialogs here, so UpdateAPK must return on its own; with 1.1.9
                // below the APK's 1.2.0, the upgrade is sent.
                FaceManagerDragonflyForPB.UpdateAPK(Pos.Apk(), "1.1.9", "127.0.0.1");
                Assert.Equal("1.2.0", terminal.AppVersion);
            }
            finally { terminal.Stop(); }
        }
    }
}

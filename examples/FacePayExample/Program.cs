/*
 * Drives the face-payment manager classes the way a point-of-sale client would and prints each
 * call's result. Jobs named on the command line run in order, and with no arguments four default
 * jobs run. The terminal jobs start a local HTTP server object, run a fixed sequence, and stop it
 * in a finally block. That sequence is init, clear, commit items, present a customer, identify,
 * query member and pay, clean up, and disable. Identification and payment results are polled until
 * a condition holds or a time limit passes. The settings job automates a WinForms dialog through a
 * message-loop timer.
 */
using FaceRecognition;
using FaceRecognition.Model.WXFrog;
using FrogTerminal;
using HZH_Controls.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace FacePayExample
{
    /// <summary>
    /// 收银端（POS）的工作：按名字创建刷脸支付管理类，逐个调用其方法并打印结果。
    /// 设备由 stubs/ 中的替身扮演：青蛙/易捷通终端的 HTTP 服务（127.0.0.1:8090，升级包 127.0.0.1:80），蜻蜓串口设备。
    /// 用法: FacePayExample.exe [settings] [frog] [ejeton] [dragonfly]   （不带参数时全部执行）
    /// 人脸识别平台（Recognition.cs）: FacePayExample.exe recognition，或其中的单个作业（keys setting face-usb ...）
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Setting strings are key Eq value pairs joined by Sep, as Join builds them and Show
        /// reverses them for display.
        /// </summary>
        const char Sep = (char)2, Eq = (char)3;

        [STAThread]
        public static int Main(string[] args)
        {
            // The recognition jobs are not among the defaults and run only when named.
            var jobs = args.Length > 0 ? args : new[] { "settings", "frog", "ejeton", "dragonfly" };
            foreach (var job in jobs)
            {
                Console.WriteLine("==== " + job);
                switch (job)
                {
                    case "settings": Settings(); break;
                    case "frog": Terminal(new FaceManagerForgForPB(), "YOUR_AES_KEY"); break;
                    case "ejeton": Terminal(new FaceManagerEjetonForPB(), "YOUR_DEVICE_AES_KEY"); break;
                    case "dragonfly": Dragonfly(); break;
                    case "recognition": foreach (var j in Recognition.Jobs) { Console.WriteLine("== " + j); Recognition.Run(j); } break;
                    default:
                        // Any single job name from Recognition.Jobs is accepted. An unknown name
                        // returns 1 at once, so the jobs after it do not run.
                        if (Array.IndexOf(Recognition.Jobs, job) >= 0) { Recognition.Run(job); break; }
                        Console.WriteLine("unknown job " + job); return 1;
                }
            }
            return 0;
        }

        /// <summary>把 (char)2/(char)3 串写成可读的 a=1; b=2</summary>
        static string Show(string s) => (s ?? "").Replace(Eq, '=').Replace(Sep.ToString(), "; ");

        /// <summary>
        /// Turns { a: 1, b: 2 } into "a", Eq, "1", Sep, "b", Eq, "2".
        /// </summary>
        static string Join(Dictionary<string, string> values) => string.Join(Sep.ToString(), values.Select(kv => kv.Key + Eq + kv.Value));

        static void Print(string call, MainRefMsgForPB r) =>
            Console.WriteLine("{0} -> status={1} Msg={2} UidOrFaceCode={3} phoneNo={4}{5}", call, r.status, r.Msg, r.UidOrFaceCode, r.phoneNo,
                r.MsgData == null ? "" : string.Format(" code={0} message={1} app_version={2}", r.MsgData.code, r.MsgData.message, r.MsgData.app_version));

        /// <summary>轮询，直到条件成立或超时</summary>
        static MainRefMsgForPB Poll(Func<MainRefMsgForPB> call, Func<MainRefMsgForPB, bool> done, int seconds = 10)
        {
            // call always runs at least once, and the last result is returned even when done never
            // became true. With 300 ms pauses, the 10-second default allows roughly 30 to 35
            // calls.
            var end = DateTime.Now.AddSeconds(seconds);
            MainRefMsgForPB r;
            while (!done(r = call()) && DateTime.Now < end) Thread.Sleep(300);
            return r;
        }

        /// <summary>
        /// 设备设置窗口：选择设备和地址并保存，返回的设置串再载入窗口
        /// </summary>
        static void Settings()
        {
            var manager = new FaceManagerEjetonForPB();
            // The initial setting names a device type of NONE. The callback picks the fourth
            // device type, fills the address and saves, and the returned string is printed.
            string saved = OpenSetting(manager, "DeviceType" + Eq + "NONE", form =>
            {
                Find<ComboBox>(form, "cmb_DeviceType").SelectedIndex = 3;
                Find<UCTextBoxEx>(form, "txt_ipAddress").InputText = "127.0.0.1";
                Find<Button>(form, "btnSave").PerformClick();
            });
            Console.WriteLine("OpenSetting(NONE) -> " + Show(saved));
            // Feeds the saved string back in to check that the window reloads it, then cancels.
            // The quoted output shows what a cancelled dialog returns.
            string again = OpenSetting(manager, saved, form =>
            {
                Console.WriteLine("  reloaded: device={0} ipAddress={1}", Find<ComboBox>(form, "cmb_DeviceType").Text,
                    Find<UCTextBoxEx>(form, "txt_ipAddress").InputText);
                Find<Button>(form, "btnCancel").PerformClick();
            });
            Console.WriteLine("OpenSetting(saved) cancelled -> \"" + again + "\"");
        }

        /// <summary>像收银员一样操作打开的设置窗口</summary>
        static string OpenSetting(FaceManagerBase manager, string setting, Action<Form> user)
        {
            // The Windows Forms timer ticks on this thread only while window messages are pumped,
            // so its handler acts once the window opened by manager.OpenSetting is visible. The
            // timer is stopped before user runs, so the callback runs at most once.
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<FrmSettingFrog>().FirstOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Stop();
                user(form);
            };
            timer.Start();
            string result = manager.OpenSetting(setting);
            timer.Dispose();
            return result;
        }

        /// <summary>
        /// Searches nested controls as well. A name that is not found throws on the [0] index.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        static string InitString(FaceManagerBase manager, string ipAddress)
        {
            var values = new Dictionary<string, string>
            {
                ["branchNo"] = "0001", ["branchName"] = "总店", ["posId"] = "01", ["computer_name"] = Environment.MachineName,
                ["app_version"] = "5.0", ["lockNum"] = "1", ["GrantUser"] = "demo", ["ipAddress"] = ipAddress,
            };
            // Only keys the manager asks for, and that have a value in the local dictionary, go
            // into the init string. With "branchNo,posId,foo", branchNo and posId are kept and foo
            // is dropped. Keys are not trimmed, and a key listed twice makes ToDictionary throw.
            string keys = manager.GetInitKeys();
            Console.WriteLine("GetInitKeys -> " + keys);
            return Join(keys.Split(',').Where(values.ContainsKey).ToDictionary(k => k, k => values[k]));
        }

        static FrogItemListPB Items()
        {
            var helper = new ItemAddHelper();
            var list = helper.GetNewInstance();
            helper.AddItemList(list, helper.CreateSellListData(1, "6901234567892", "矿泉水", 2.00m, 3, 6.00m));
            helper.AddItemList(list, helper.CreateSellListData(2, "6909876543210", "面包", 5.50m, 1, 5.50m));
            return list;
        }

        static CouponListPB Coupons()
        {
            var helper = new CouponAddHelper();
            var list = helper.GetNewInstance();
            helper.AddItemList(list, helper.CreateCouponListData(10m, "满50减10", "满50元可用", "2026-01-01", "2026-12-31", "全场通用"));
            return list;
        }

        static FrogModelMainForPB Sale() => new FrogModelMainForPB { Data = new FrogItemData { flow_no = "0101260001", real_amt = 11.50m, promotion_amt = 0m } };

        static VipCommitModel Member() => new VipCommitModel { vip_no = "V0001", vip_name = "张三", vip_accnum = 120m, residual_amt = 88.5m, mobile = "13800000000", coupon_num = 1 };

        static FrogChargeInfo Charge() => new FrogChargeInfo { card_no = "V0001", recharge_amt = 100m };

        /// <summary>
        /// 青蛙 / 易捷通终端（HTTP）
        /// </summary>
        static void Terminal(FaceManagerBase manager, string key)
        {
            // The HTTP server object is started before any manager call and is stopped in finally,
            // even when a call throws.
            var terminal = new FrogTerminalServer(key);
            terminal.Start();
            try
            {
                string name = manager.FaceDeviceName;
                Console.WriteLine("FaceDeviceName -> {0}, FaceDeviceType -> {1}", name, manager.FaceDeviceType);
                string init = InitString(manager, "127.0.0.1");
                Print(name + ".InitPB", manager.InitPB(init));
                // InitPB 异步检查升级包 timelypay.apk，版本高于终端时上传
                for (int i = 0; i < 50 && terminal.AppVersion == "1.0.0"; i++) Thread.Sleep(100);
                Print(name + ".InitPB (after APK upgrade)", manager.InitPB(init));
                Print(name + ".ClearDataPB", manager.ClearDataPB());
                Print(name + ".ClearVipDataPB", manager.ClearVipDataPB());
                Print(name + ".ClearListDataPB", manager.ClearListDataPB());
                Print(name + ".ItemCommitPB", manager.ItemCommitPB(Sale(), Items()));

                Console.WriteLine("  (customer steps up to the terminal)");
                // The identifiers handed to Present embed the device name, so the two terminal
                // jobs use different values.
                terminal.Present("oMember_" + name, "oSubMember_" + name);
                var identify = manager.VipIdentifyPB("wxpay");
                Print(name + ".VipIdentifyPB", identify);
                // The frog manager's member query is polled until status is true, for up to 10
                // seconds. The other manager is queried once.
                if (manager is FaceManagerForgForPB)
                    Print(name + ".VipQueryPB", Poll(manager.VipQueryPB, r => r.status));
                else
                    Print(name + ".VipQueryPB", manager.VipQueryPB());
                Print(name + ".VipCommitPB", manager.VipCommitPB(Member(), Coupons()));

                Print(name + ".PayIdentityPB", manager.PayIdentityPB(1, "wxpay"));
                // Only the Ejeton manager polls for a face code, for up to 15 seconds, until
                // UidOrFaceCode is non-empty.
                if (manager is FaceManagerEjetonForPB)
                    Print(name + ".FaceCodeQueryPB", Poll(manager.FaceCodeQueryPB, r => !string.IsNullOrEmpty(r.UidOrFaceCode), 15));
                // The payment query is polled until status is true for both managers.
                Print(name + ".PayQueryPB", Poll(manager.PayQueryPB, r => r.status));
                Print(name + ".FaceCodeCleanPB", manager.FaceCodeCleanPB());
                Print(name + ".VipChargePB", manager.VipChargePB(Charge()));
                Print(name + ".FaceDisablePB", manager.FaceDisablePB());
                // The ?. operators leave the item count and member number blank when the server
                // received none.
                Console.WriteLine("  terminal: installed APK {0}, settings {1}, items {2}, member {3}, face button disabled {4}",
                    terminal.AppVersion, terminal.Settings.Count, terminal.Items?.Count(), terminal.Vip?["vip_no"], terminal.FaceDisabled);
            }
            finally
            {
                terminal.Stop();
            }
        }

        /// <summary>
        /// 蜻蜓设备（串口）
        /// </summary>
        static void Dragonfly()
        {
            var manager = new FaceManagerDragonflyForPB();
            // The device object is taken once and used both to present a customer and to read back
            // what it recorded.
            var device = DragonflyDevice.Current;
            string name = manager.FaceDeviceName;
            // An empty address is passed because the address value is not used to reach this
            // device.
            Print(name + ".InitPB", manager.InitPB(InitString(manager, "")));
            Print(name + ".ClearDataPB", manager.ClearDataPB());
            Print(name + ".ClearVipDataPB", manager.ClearVipDataPB());
            Print(name + ".ClearListDataPB", manager.ClearListDataPB());
            Print(name + ".ItemCommitPB", manager.ItemCommitPB(Sale(), Items()));

            Console.WriteLine("  (customer steps up to the device)");
            device.Present("2088000000000001", "13800000000");
            Print(name + ".VipIdentifyPB", manager.VipIdentifyPB());
            Print(name + ".VipCommitPB", manager.VipCommitPB(Member(), Coupons()));
            Print(name + ".PayIdentityPB", manager.PayIdentityPB());
            // Polled until a face code arrives, for up to the 10-second default.
            Print(name + ".FaceCodeQueryPB", Poll(manager.FaceCodeQueryPB, r => !string.IsNullOrEmpty(r.UidOrFaceCode)));
            Print(name + ".PayQueryPB", manager.PayQueryPB());
            Print(name + ".FaceCodeCleanPB", manager.FaceCodeCleanPB());
            Print(name + ".VipChargePB", manager.VipChargePB(Charge()));
            Print(name + ".PhoneQueryOpenPB", manager.PhoneQueryOpenPB());
            Print(name + ".PhoneQueryClosePB", manager.PhoneQueryClosePB());
            Print(name + ".DragonflyCancelPB", manager.DragonflyCancelPB());
            Print(name + ".FaceDisablePB", manager.FaceDisablePB());
            // Pauses half a second before reading the device's recorded items, member, flags and
            // received commands.
            Thread.Sleep(500);
            Console.WriteLine("  device: items {0}, member {1}, phone query open {2}, face button disabled {3}, commands {4}",
                device.Items?.Count(), device.Vip?["vip_no"], device.PhoneQueryOpened, device.FaceDisabled, string.Join(",", device.Methods));

            // 升级包上传到设备的 HTTP 升级服务
            var terminal = new FrogTerminalServer("YOUR_AES_KEY");
            // An HTTP server is started because UpdateAPK uploads over HTTP. The installed version
            // read from terminal.AppVersion shows whether the upload took effect.
            terminal.Start();
            try
            {
                // The package path is taken from the program's base directory, and 1.0.0 is the
                // version passed alongside it.
                FaceManagerDragonflyForPB.UpdateAPK(AppDomain.CurrentDomain.BaseDirectory + "timelypay.apk", "1.0.0", "127.0.0.1");
                Console.WriteLine("{0}.UpdateAPK(timelypay.apk, 1.0.0) -> device APK {1}", name, terminal.AppVersion);
            }
            finally
            {
                terminal.Stop();
            }
        }
    }
}

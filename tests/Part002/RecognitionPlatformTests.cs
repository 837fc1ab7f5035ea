/*
 * Drives FaceMaragerForPB end to end against local HTTP services. A class fixture starts one
 * FacePlatformServer on a free loopback port, and Setting builds the two settings strings that
 * Init parses, so every platform URL points under that server's Root. Tests that open a window run
 * the POS call through WithWindow, which keeps a message loop on an STA thread and polls the open
 * form so a callback can fill in controls, click buttons or read private fields. The other tests
 * call GetTotalData, RegisterVIP and RegisterDevice directly, and the last one invokes an internal
 * statistics function by reflection against its own HttpListener.
 */
using FacePlatforms;
using FaceRecognition;
using FaceRecognition.Model;
using MicroCameraV2;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests.Part002
{
    /// <summary>
    /// FaceMaragerForPB against the stand-ins: the platforms on a free port of 127.0.0.1, the USB capture SDK and
    /// FacePortal, the network camera on 127.0.0.1 (MicroCameraV2Host in tests/App.config).
    /// </summary>
    [Collection("Part002")]
    public class RecognitionPlatformTests : IClassFixture<RecognitionPlatformTests.PlatformsOnFreePort>
    {
        /// <summary>The platforms' stand-in for this class's tests, stopped after them.</summary>
        public sealed class PlatformsOnFreePort : IDisposable
        {
            /// <summary>
            /// Shared by every test of the class through the constructor below; its Root and
            /// Members are what the tests compare against.
            /// </summary>
            internal readonly FacePlatformServer Server;

            public PlatformsOnFreePort()
            {
                // Binding to port 0 makes the OS pick an unused port, and stopping the listener at
                // once frees that number for the server to bind.
                var free = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                Server = new FacePlatformServer(port);
                Server.Start();
            }

            /// <summary>
            /// xUnit calls this once, after all tests of the class have run, so one server serves
            /// every test.
            /// </summary>
            public void Dispose() => Server.Dispose();
        }

        /// <summary>
        /// (char)2 separates entries and (char)3 separates a key from its value, both in the
        /// strings Init reads and in the string the settings window returns.
        /// </summary>
        private const char Sep = (char)2, Eq = (char)3;
        private readonly FacePlatformServer platforms;

        public RecognitionPlatformTests(PlatformsOnFreePort fixture)
        {
            platforms = fixture.Server;
        }

        /// <summary>
        /// Pairs consecutive arguments as key and value; for example, Join("a","1","b","2") gives
        /// a, char 3, 1, char 2, b, char 3, 2. An odd last argument is dropped because kv.Length /
        /// 2 rounds down.
        /// </summary>
        private static string Join(params string[] kv) =>
            string.Join(Sep.ToString(), Enumerable.Range(0, kv.Length / 2).Select(i => kv[2 * i] + Eq + kv[2 * i + 1]));

        /// <summary>
        /// Lets Init parse a server and a branch string for one platform, so the URL is Root plus
        /// the lower-cased model name and a slash: "ReadSense" gives Root + "readsense/". face_url2
        /// gets the same URL only for ReadSense and is empty otherwise.
        /// </summary>
        private FaceSettingDataPB Setting(string model, string deviceType, string acc, string pwd, string deviceId, string timeSpace = "30")
        {
            string url = platforms.Root + model.ToLower() + "/";
            return new FaceMaragerForPB().Init(
                Join("face_model_type", model, "face_url", url, "face_url2", model == "ReadSense" ? url : "", "face_acc", acc, "face_pwd", pwd),
                Join("face_device_id", deviceId, "face_time_space", timeSpace, "face_device_type", deviceType, "face_shop_id", "1001", "face_Key", "ENT-001"));
        }

        /// <summary>
        /// Tests pass pwd "wrong" to get a refused sign-in, deviceType "3" or "4" to open the USB
        /// or the network micro camera window, and a timeSpace where the face list needs one.
        /// </summary>
        private FaceSettingDataPB ReadSense(string deviceType = "1", string pwd = "rs123456", string timeSpace = "30") =>
            Setting("ReadSense", deviceType, "13800000001", pwd, "RS-DEV-01", timeSpace);

        /// <summary>
        /// Searches nested controls too and takes the first match; a missing name throws
        /// IndexOutOfRangeException, which inside WithWindow's callback ends up rethrown on the
        /// test thread.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Reads a private instance field that no control shows, such as FaceImage or totalJson; a
        /// null value is what the callbacks treat as not ready yet.
        /// </summary>
        private static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>Runs the POS call on a UI thread; act is called on the open form until it returns true.</summary>
        private static T WithWindow<T>(string formName, Func<T> call, Func<Form, bool> act = null, int seconds = 60)
        {
            // Both are written on the UI thread and read only after Join has returned.
            T result = default(T);
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    // A WinForms timer ticks on this thread's message loop, which the form opened
                    // by call() keeps pumping, so the tick can touch controls while call() is
                    // blocked.
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        // Looks the form up by Name among visible open forms every 200 ms. With no
                        // act the timer only waits, so call() has to finish by itself, as the
                        // recognition tests expect.
                        var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Name == formName);
                        if (form == null || act == null) return;
                        // A false return means not ready, and act runs again on the next tick. An
                        // exception stops polling and closes the form, so call() returns and the
                        // error reaches the test.
                        try { if (act(form)) timer.Stop(); }
                        catch (Exception ex) { error = ex; timer.Stop(); form.Close(); }
                    };
                    timer.Start();
                    result = call();
                    timer.Dispose();
                }
                catch (Exception ex) { error = ex; }
            });
            // WinForms forms and controls need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;                                      // a window left open can't hold the test host
            thread.Start();
            // Waits at most the given seconds, so a form that never closes fails the test with its
            // name instead of hanging it.
            Assert.True(thread.Join(seconds * 1000), formName + " did not close");
            // Puts an assertion failure from act, or an exception from call, on the test thread,
            // where xUnit reports it.
            if (error != null) throw error;
            return result;
        }

        [Fact]
        public void Setting_keys_and_the_two_settings_strings()
        {
            var m = new FaceMaragerForPB();
            // Five server keys and seven branch keys come back as comma-separated lists in a fixed
            // order.
            Assert.Equal("face_model_type,face_url,face_url2,face_acc,face_pwd", m.GetServerSettingKeys());
            Assert.Equal("face_device_id,face_time_space,face_device_type,face_shop_id,face_vip_group_id,face_Secret,face_Key", m.GetBranchSettingKeys());

            // The model is given in lower case and the URL without a trailing slash. The
            // assertions show that case is ignored, a slash is added, and a branch device type of
            // 4 becomes microcameraV2.
            var s = m.Init(Join("face_model_type", "readsense", "face_url", "http://127.0.0.1:1/rs", "face_acc", "a"),
                Join("face_device_type", "4", "face_time_space", "0", "face_model_type", "2", "face_shop_id", "S1"));
            Assert.Equal("", s.ErrMsg);
            Assert.Equal((int)ModelType.ReadSense, s.ModelType);            // server settings win over branch ones
            Assert.Equal((int)DeviceType.microcameraV2, s.DeviceType);
            Assert.Equal("http://127.0.0.1:1/rs/", s.Url);
            Assert.Equal(30, s.TimeSpace);                                   // out of range
            Assert.Equal("S1", s.ShopId);
            // Reconova forces the bullet camera whatever the branch says
            Assert.Equal((int)DeviceType.qiangji, m.Init(Join("face_model_type", "2"), Join("face_device_type", "3")).DeviceType);
        }

        [Fact]
        public void Settings_window_edits_the_device_settings_and_returns_them()
        {
            string registered = null;
            // The callback checks the URL shown, changes the device ID and type, registers the
            // device, then saves, and OpenSetting returns the saved string.
            string saved = WithWindow("FrmSetting", () => new FaceMaragerForPB().OpenSetting(new PLInfoForPB(), ReadSense()), f =>
            {
                Assert.Equal(platforms.Root + "readsense/", Find<TextBox>(f, "txt_url").Text);
                Find<TextBox>(f, "txt_deviceId").Text = "RS-DEV-02";
                // Index 3 is saved as face_device_type "4", one above the index.
                Find<ComboBox>(f, "cmb_deviceType").SelectedIndex = 3;
                Find<Button>(f, "btn_register").PerformClick();
                // Read straight after the click and before Save closes the form.
                registered = Find<Label>(f, "lbl_msg").Text;
                Find<Button>(f, "btnSave").PerformClick();
                return true;
            });
            Assert.Equal("硬件注册成功", registered);
            // Splits the returned string with the same separators; face_shop_id 1001 passes
            // through unchanged from ReadSense().
            var values = saved.Split(Sep).Select(e => e.Split(Eq)).ToDictionary(e => e[0], e => e[1]);
            Assert.Equal("RS-DEV-02", values["face_device_id"]);
            Assert.Equal("4", values["face_device_type"]);
            Assert.Equal("1001", values["face_shop_id"]);

            // Cancelling returns an empty string, even when no PLInfoForPB is passed.
            string cancelled = WithWindow("FrmSetting", () => new FaceMaragerForPB().OpenSetting(null, ReadSense()), f =>
            {
                Find<Button>(f, "btnCancel").PerformClick();
                return true;
            });
            Assert.Equal("", cancelled);
        }

        [Fact]
        public void Usb_micro_camera_recognises_the_face_through_the_portal_and_saves_the_crop()
        {
            // No callback: the USB window recognises the face and closes by itself, so only the
            // result and the saved crop are checked.
            var r = WithWindow<FaceDataPB>("FrmMicroFace", () => new FaceMaragerForPB().SelectFaceData(null, ReadSense("3")));
            Assert.Equal("", r.ErrMsg);
            Assert.StartsWith("rs-", r.FaceID);
            Assert.Equal(32, r.PicUrl.Length);
            // The crop is looked for under MicroFaceLog beside the test binaries, in a folder
            // named with today's date as yyyy-MM-dd.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MicroFaceLog", DateTime.Now.ToString("yyyy-MM-dd"));
            Assert.NotEmpty(Directory.GetFiles(log, "*.jpg"));
        }

        [Fact]
        public void Usb_micro_camera_refuses_a_wrong_portal_account()
        {
            var r = WithWindow<FaceDataPB>("FrmMicroFace", () => new FaceMaragerForPB().SelectFaceData(null, ReadSense("3", "wrong")), f =>
            {
                // With a refused account the recognise button ends up disabled; the callback waits
                // for that, then cancels, and no FaceID is returned.
                if (Find<Button>(f, "btn_recog").Enabled) return false;
                Find<Button>(f, "btnCancel").PerformClick();
                return true;
            });
            Assert.Null(r.FaceID);
        }

        [Fact]
        public void Network_micro_camera_recognises_and_registers()
        {
            using (var camera = new MicroCameraServer("127.0.0.1"))
            {
                camera.Start();
                var r = WithWindow<FaceDataPB>("FrmMicroFaceV2", () => new FaceMaragerForPB().SelectFaceData(null, ReadSense("4")));
                Assert.Equal(MicroCameraServer.Enrolled[0][0], r.FaceID);

                // Passing true opens the same window to register. The callback clicks only once
                // the form holds a FaceImage, and registration yields a 32-character ID and a
                // picture file at the path kept in MicroDicPath.
                var reg = WithWindow("FrmMicroFaceV2", () => new FaceMaragerForPB().SelectFaceData(null, ReadSense("4"), true), f =>
                {
                    if (Field(f, "FaceImage") == null) return false;
                    Find<Button>(f, "btn_recog").PerformClick();
                    return true;
                });
                Assert.Equal(32, reg.FaceID.Length);
                Assert.True(File.Exists(MicroDictionaryV2.MicroDicPath["PicPath"]));
            }
        }

        [Fact]
        public void Face_list_shows_the_latest_faces_to_pick_from()
        {
            string[] shown = null;
            var r = WithWindow("FrmFace", () => new FaceMaragerForPB().SelectFaceData(new PLInfoForPB(), ReadSense()), f =>
            {
                // Up to six picture buttons, pic1 to pic6, and only the visible ones hold faces;
                // none visible means the list has not loaded yet.
                var buttons = Enumerable.Range(1, 6).Select(i => Find<PicButton>(f, "pic" + i)).Where(b => b.Visible).ToList();
                if (buttons.Count == 0) return false;
                shown = buttons.Select(b => b.CurrentData.FaceID).ToArray();
                // The second shown button is p1001, so OK returns that face, with age 34.
                buttons[1].PerformClick();
                Find<Button>(f, "btnOK").PerformClick();
                return true;
            });
            // live captures newest first, one per person, low face scores dropped (p1004)
            Assert.Equal(new[] { "p1002", "p1001" }, shown);
            Assert.Equal("p1001", r.FaceID);
            Assert.Equal(34, r.Age);
            Assert.Equal("", r.ErrMsg);
        }

        [Fact]
        public void Face_list_empty_leaves_no_face()
        {
            string msg = null;
            // With timeSpace "1" the list stays empty. The callback waits for the window's
            // empty-list message, which differs from the ErrMsg returned, then cancels.
            var r = WithWindow("FrmFace", () => new FaceMaragerForPB().SelectFaceData(null, ReadSense(timeSpace: "1")), f =>
            {
                msg = Find<Label>(f, "lbl_msg").Text;
                if (msg != "暂无人脸数据") return false;
                Find<Button>(f, "btnCancel").PerformClick();
                return true;
            });
            Assert.Equal("无人脸数据", r.ErrMsg);
            Assert.Equal("", r.FaceID);
        }

        [Fact]
        public void Customer_flow_statistics_of_today()
        {
            var setting = ReadSense();
            var r = new FaceMaragerForPB().GetTotalData(setting);
            Assert.Equal("", r.ErrMsg);
            // Six people, three of each sex, and age-range counts that also sum to six.
            Assert.Equal(6, r.PeopleTotal);
            Assert.Equal(3, r.FaceSexDataPB.male);
            Assert.Equal(3, r.FaceSexDataPB.female);
            Assert.Equal(2, r.FaceAgeDataArr.Single(a => a.age_range == "30-39").count);
            Assert.Equal(6, r.FaceAgeDataArr.Sum(a => a.count));
            Assert.Equal(2, r.FaceHoursData.eight);                          // 08:12 and 09:40 fall in the slot 08-10
            Assert.NotNull(setting.RsSignData);                              // the token goes back to the POS
        }

        [Fact]
        public void Statistics_refuse_a_wrong_account_and_an_unknown_platform()
        {
            // A wrong password fails at sign-in, so no count is filled in; DeepGlint has no
            // statistics and gets its own message.
            var r = new FaceMaragerForPB().GetTotalData(ReadSense(pwd: "wrong"));
            Assert.Equal("获取授权信息失败", r.ErrMsg);
            Assert.Equal(0, r.PeopleTotal);
            Assert.Equal("接口未实现", new FaceMaragerForPB().GetTotalData(Setting("DeepGlint", "1", "", "", "DG-REPO-01")).ErrMsg);
        }

        [Fact]
        public void Statistics_dashboard_gets_the_page_and_its_data()
        {
            // the code appends the file names to BaseDirectory, which the test host gives without a closing "/"
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Copies each page file to the path that plain concatenation builds, only when the
            // directory lacks the slash; true overwrites copies left by earlier runs.
            if (!dir.EndsWith("/"))
                foreach (var name in new[] { "index.html", "style.css", "echart4.min.js", "FaceTotMethod.js", "firstChart.js", "secondChart.js", "thirdChart.js", "fourthChart.js", "fifthChart.js" })
                    File.Copy(Path.Combine(dir, name), dir + name, true);
            string json = null;
            // The dashboard form fills its private totalJson. The callback waits for it, closes
            // the form itself, and the JSON is checked for the total and the VIP and normal split.
            WithWindow("FrmFaceTotal", () => { new FaceMaragerForPB().GetTotalData_20(ReadSense()); return 0; }, f =>
            {
                json = (string)Field(f, "totalJson");
                if (json == null) return false;
                f.Close();
                return true;
            });
            Assert.Contains("\"PeopleTotal\":6", json);
            Assert.Contains("\"CustomerFlow\":{\"vip_count\":3,\"normal_count\":3}", json);
        }

        [Fact]
        public void Register_member_on_DeepGlint()
        {
            var m = new FaceMaragerForPB();
            string pic = platforms.Root + "pics/p1003.jpg";
            // The device ID names the DeepGlint repository. Members must then hold the returned
            // PersonID with the picture URL, while the unknown repository NO-REPO gives an error
            // starting with the failure message.
            var r = m.RegisterVIP(new VipData { VipName = "赵六", PicUrl = pic }, Setting("DeepGlint", "1", "", "", "DG-REPO-01"));
            Assert.Equal("", r.ErrMsg);
            Assert.Contains(platforms.Members, x => (string)x["PersonID"] == r.FaceID && (string)x["URL"] == pic);
            Assert.StartsWith("注册会员失败", m.RegisterVIP(new VipData { VipName = "赵六", PicUrl = pic }, Setting("DeepGlint", "1", "", "", "NO-REPO")).ErrMsg);
        }

        [Fact]
        public void Register_member_on_Reconova_reports_the_customer_number()
        {
            var m = new FaceMaragerForPB();
            // The picture URL is on another host, and the assertion shows that only its path,
            // /pics/p1002.jpg, is sent as imagePath.
            var vip = new VipData { VipName = "李娜", PicUrl = "http://dj.reconova.cn/pics/p1002.jpg", phone = "13700000000", areacode = "86", personTypeId = "1" };
            var r = m.RegisterVIP(vip, Setting("Reconova", "1", "13900000002", "rn123456", "RN-DEV-01"));
            Assert.Equal("", r.ErrMsg);
            Assert.Contains(platforms.Members, x => (string)x["customerNo"] == r.FaceID && (string)x["imagePath"] == "/pics/p1002.jpg");
            Assert.Equal("注册会员失败", m.RegisterVIP(vip, Setting("Reconova", "1", "13900000002", "wrong", "RN-DEV-01")).ErrMsg);
        }

        [Fact]
        public void Register_camera_device()
        {
            // An empty FaceSettingData has no serial number, so registration fails with status
            // Fail, a message and Data -1.
            var empty = FaceMaragerForPB.RegisterDevice(new FaceSettingData());
            Assert.Equal(FuncResultStatus.Fail, empty.Status);
            Assert.Equal("设备序列号错误", empty.Msg);
            Assert.Equal(-1, empty.Data);
        }

        /// <summary>The v1 statistics stop at a failed gender query with the gender message.</summary>
        [Fact]
        public void V1_statistics_report_a_failed_gender_query_as_such()
        {
            // Answers by query on fixed port 18092: grouping by gender gets status 500 and an
            // empty body, grouping by age gets a one-row JSON array, and anything else gets the
            // text 1.
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:18092/");
            listener.Start();
            var serve = new Thread(() =>
            {
                try
                {
                    // Runs until listener.Stop in the finally block makes GetContext throw, which
                    // the empty catch absorbs.
                    while (true)
                    {
                        var ctx = listener.GetContext();
                        string q = ctx.Request.Url.Query;
                        string body = q.Contains("group_by=gender") ? null : q.Contains("group_by=age") ? "[{\"age_range\":\"18-29\",\"count\":1}]" : "1";
                        ctx.Response.StatusCode = body == null ? 500 : 200;
                        byte[] b = Encoding.UTF8.GetBytes(body ?? "");
                        ctx.Response.OutputStream.Write(b, 0, b.Length);
                        ctx.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true };
            serve.Start();
            try
            {
                // Builds internal types by reflection: a FaceSettingData with the listener's URL
                // and a token, wrapped in VipAndSetData and passed to Rs_Sta_TotalDataFunc's Func.
                var asm = typeof(FaceMaragerForPB).Assembly;
                var setting = new FaceSettingData();
                var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                typeof(FaceSettingData).GetProperty("Url", flags).SetValue(setting, "http://127.0.0.1:18092/");
                typeof(FaceSettingData).GetProperty("RsSignData", flags).SetValue(setting, new FaceRecognition.Model.ReadSense.SignInData { auth_token = "t" });
                var param = Activator.CreateInstance(asm.GetType("FaceRecognition.Model.VipAndSetData"), true);
                param.GetType().GetProperty("FaceSettingData", flags).SetValue(param, setting);
                var func = Activator.CreateInstance(asm.GetType("FaceRecognition.Func.ReadSense.Rs_Sta_TotalDataFunc"), true);
                var result = (FuncResult<FaceTotalData>)func.GetType().GetMethod("Func", flags).Invoke(func, new[] { param });
                // The failed gender query ends the call as Fail with the gender-specific message.
                Assert.Equal(FuncResultStatus.Fail, result.Status);
                Assert.Equal("获取性别分部数据失败", result.Msg);
            }
            finally
            {
                listener.Stop();
            }
        }
    }
}

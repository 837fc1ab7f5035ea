/*
 * Runs named jobs against the face-recognition manager, FaceMaragerForPB. These cover setting
 * keys, setting parsing, the setting window, face capture and selection, visitor totals and their
 * dashboard, member registration, and device registration. The local platform server is created on
 * the first Run and the camera server on the first network-camera job, and both stay up for later
 * jobs. Setting builds the system and branch setting strings from key/value pairs and passes them
 * to Init. Window-driven jobs register a WhenOpen handler before the blocking manager call, and
 * the handler then operates the form.
 */
using FacePlatforms;
using FaceRecognition;
using FaceRecognition.Model;
using MicroCameraV2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FacePayExample
{
    /// <summary>
    /// 收银端调用人脸识别平台（FaceMaragerForPB）：设置键、解析设置、设置窗口、识别顾客人脸、客流统计、统计看板、注册会员、注册硬件。
    /// 平台由 stubs/ 的替身扮演：FacePlatforms（127.0.0.1:18090 上的 ReadSense / Reconova / DeepGlint 服务）、
    /// RSFaceSDK + FacePortal（USB 微锁摄像头和人脸门户）、MicroCameraV2（网络摄像头，App.config 的 MicroCameraV2Host 指向 127.0.0.1）。
    /// 作业名: keys setting face-usb face-net face-net-reg face-list total dashboard register device
    /// </summary>
    public static class Recognition
    {
        const char Sep = (char)2, Eq = (char)3;
        /// <summary>
        /// Program also uses this array to recognize single job names and to run every job for
        /// "recognition".
        /// </summary>
        public static readonly string[] Jobs = { "keys", "setting", "face-usb", "face-net", "face-net-reg", "face-list", "total", "dashboard", "register", "device" };

        /// <summary>
        /// Static fields, so servers started by one Run are reused by the next. Nothing here stops
        /// them.
        /// </summary>
        static FacePlatformServer platforms;
        static MicroCameraServer camera;

        static string Join(params string[] kv)
        {
            var parts = new List<string>();
            // Arguments are read two at a time as key and value, so an odd count throws on kv[i +
            // 1]. For example, Join("a","1","b","2") gives a, Eq, 1, Sep, b, Eq, 2.
            for (int i = 0; i < kv.Length; i += 2) parts.Add(kv[i] + Eq + kv[i + 1]);
            return string.Join(Sep.ToString(), parts);
        }

        /// <summary>POS 的系统设置和门店设置串</summary>
        static FaceSettingDataPB Setting(string model, string deviceType, string acc, string pwd, string deviceId, string shopId = "1001", string key = "ENT-001")
        {
            // Each model gets its own path under the platform server's root, for example Root +
            // "deepglint/" for DeepGlint.
            string url = platforms.Root + model.ToLower() + "/";
            return new FaceMaragerForPB().Init(
                Join("face_model_type", model, "face_url", url, "face_url2", model == "ReadSense" ? url : "", "face_acc", acc, "face_pwd", pwd),
                Join("face_device_id", deviceId, "face_time_space", "30", "face_device_type", deviceType, "face_shop_id", shopId, "face_vip_group_id", "1", "face_Key", key, "face_Secret", ""));
        }

        static FaceSettingDataPB ReadSense(string deviceType = "1") => Setting("ReadSense", deviceType, "13800000001", "rs123456", "RS-DEV-01");

        static void Print(string call, FaceDataPB r) => Console.WriteLine("{0} -> FaceID={1} PicUrl={2} Age={3} ErrMsg={4}", call, r.FaceID, r.PicUrl, r.Age, r.ErrMsg);

        static void Print(string call, FaceTotalDataPB r)
        {
            Console.WriteLine("{0} -> ErrMsg={1} PeopleTotal={2}", call, r.ErrMsg, r.PeopleTotal);
            if (r.FaceSexDataPB != null) Console.WriteLine("  sex: male={0} female={1} unknown={2}", r.FaceSexDataPB.male, r.FaceSexDataPB.female, r.FaceSexDataPB.unknown);
            if (r.FaceAgeDataArr != null) Console.WriteLine("  age: " + string.Join(", ", r.FaceAgeDataArr.Select(a => a.age_range + "=" + a.count)));
            // Lists every public property of FaceHoursData through reflection, so each hour bucket
            // prints as Name=value without being named in code.
            if (r.FaceHoursData != null) Console.WriteLine("  hours: " + string.Join(", ", typeof(FaceHoursData).GetProperties().Select(p => p.Name + "=" + p.GetValue(r.FaceHoursData))));
        }

        /// <summary>窗口出现后像收银员一样操作它（也可以等窗口里的条件成立）</summary>
        static void WhenOpen<T>(Func<T, bool> act) where T : Form
        {
            // Returns at once and keeps ticking every 300 ms until act returns true, so act may
            // run many times. Returning false means the wrong window is up or it is not ready yet.
            // The handler must be registered before the blocking manager call that opens the
            // window.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                // Only the first visible form is checked, so act filters windows by Name.
                if (form != null && act(form)) timer.Dispose();
            };
            timer.Start();
        }

        static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// Reads a private instance field by reflection. A window that has not filled the field yet
        /// yields null, which the callers treat as not ready.
        /// </summary>
        static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        public static void Run(string job)
        {
            // Created on the first Run only, on port 18090.
            if (platforms == null)
            {
                platforms = new FacePlatformServer(18090);
                platforms.Start();
            }
            var m = new FaceMaragerForPB();
            switch (job)
            {
                case "keys":
                    Console.WriteLine("GetServerSettingKeys -> " + m.GetServerSettingKeys());
                    Console.WriteLine("GetBranchSettingKeys -> " + m.GetBranchSettingKeys());
                    // Device type "3" is passed to show how the parsed fields come back from Init.
                    var s = ReadSense("3");
                    Console.WriteLine("Init -> ModelType={0} DeviceType={1} Url={2} Url2={3} Acc={4} DeviceId={5} ShopId={6} TimeSpace={7} FaceKey={8} ErrMsg={9}",
                        s.ModelType, s.DeviceType, s.Url, s.Url2, s.Acc, s.DeviceId, s.ShopId, s.TimeSpace, s.FaceKey, s.ErrMsg);
                    break;
                case "setting":
                    // Fills the device id, picks the third device type, registers the hardware,
                    // prints the message label, then saves.
                    WhenOpen<Form>(f =>
                    {
                        if (f.Name != "FrmSetting") return false;
                        Find<TextBox>(f, "txt_deviceId").Text = "RS-DEV-02";
                        Find<ComboBox>(f, "cmb_deviceType").SelectedIndex = 2;
                        Find<Button>(f, "btn_register").PerformClick();
                        Console.WriteLine("  注册硬件 -> " + Find<Label>(f, "lbl_msg").Text);
                        Find<Button>(f, "btnSave").PerformClick();
                        return true;
                    });
                    // The returned setting string is printed with Eq shown as '=' and Sep shown as
                    // "; ".
                    string saved = m.OpenSetting(new PLInfoForPB(), ReadSense());
                    Console.WriteLine("OpenSetting -> " + saved.Replace(Eq, '=').Replace(Sep.ToString(), "; "));
                    break;
                case "face-usb":
                    // A null position is passed, and device type "3" selects the USB capture path.
                    Print("SelectFaceData(USB micro-camera)", m.SelectFaceData(null, ReadSense("3")));
                    string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MicroFaceLog");
                    // Lists every .jpg under MicroFaceLog and its subfolders. When the folder does
                    // not exist, nothing is printed.
                    foreach (var f in Directory.Exists(log) ? Directory.GetFiles(log, "*.jpg", SearchOption.AllDirectories) : new string[0])
                        Console.WriteLine("  face crop saved: " + f);
                    break;
                case "face-net":
                case "face-net-reg":
                    // The camera server is started once, on the first network-camera job.
                    if (camera == null)
                    {
                        camera = new MicroCameraServer("127.0.0.1");
                        camera.Start();
                    }
                    bool reg = job == "face-net-reg";
                    // In registration mode, the handler waits until the capture window holds a
                    // FaceImage before pressing recognise. Without registration, no handler is
                    // set.
                    if (reg)
                        WhenOpen<Form>(f =>
                        {
                            if (f.Name != "FrmMicroFaceV2" || Field(f, "FaceImage") == null) return false;
                            Find<Button>(f, "btn_recog").PerformClick();
                            return true;
                        });
                    Print("SelectFaceData(network micro-camera, isreg=" + reg + ")", m.SelectFaceData(null, ReadSense("4"), reg));
                    break;
                case "face-list":
                    WhenOpen<Form>(f =>
                    {
                        if (f.Name != "FrmFace") return false;
                        var first = Find<Button>(f, "pic1");
                        // The first picture button becomes visible once faces are loaded. The
                        // handler then prints the FaceIDs of up to six visible buttons, picks the
                        // first, and confirms.
                        if (!first.Visible) return false;
                        Console.WriteLine("  faces shown: " + string.Join(", ", Enumerable.Range(1, 6).Select(i => Find<PicButton>(f, "pic" + i)).Where(b => b.Visible).Select(b => b.CurrentData.FaceID)));
                        first.PerformClick();
                        Find<Button>(f, "btnOK").PerformClick();
                        return true;
                    });
                    // Passes a 1024 × 768 screen area at the origin as the placement for the face
                    // list.
                    Print("SelectFaceData(ReadSense face list)", m.SelectFaceData(new PLInfoForPB { X = 0, Y = 0, Width = 1024, Height = 768 }, ReadSense()));
                    break;
                case "total":
                    Print("GetTotalData(ReadSense)", m.GetTotalData(ReadSense()));
                    break;
                case "dashboard":
                    WhenOpen<Form>(f =>
                    {
                        // Waits until the dashboard has stored totalJson, prints the message and
                        // that data, then closes the window so the call below can return.
                        if (f.Name != "FrmFaceTotal" || Field(f, "totalJson") == null) return false;
                        Console.WriteLine("  " + Find<Label>(f, "lbl_msg").Text + ", page data: " + Field(f, "totalJson"));
                        f.Close();
                        return true;
                    });
                    m.GetTotalData_20(ReadSense());
                    Console.WriteLine("GetTotalData_20 -> window closed");
                    break;
                case "register":
                    var dg = Setting("DeepGlint", "1", "", "", "DG-REPO-01");
                    // The first registration uses a picture served from the local platform root,
                    // while the second supplies credentials, phone and area code.
                    Print("RegisterVIP(DeepGlint)", m.RegisterVIP(new VipData { VipName = "张伟", PicUrl = platforms.Root + "pics/p1001.jpg" }, dg));
                    var rn = Setting("Reconova", "1", "13900000002", "rn123456", "RN-DEV-01");
                    Print("RegisterVIP(Reconova)", m.RegisterVIP(new VipData { VipName = "李娜", PicUrl = "http://dj.reconova.cn/pics/p1002.jpg", phone = "13700000000", areacode = "86", personTypeId = "1" }, rn));
                    break;
                case "device":
                    // An empty FaceSettingData shows the status and message returned when no
                    // settings are filled in.
                    var r = FaceMaragerForPB.RegisterDevice(new FaceSettingData());
                    Console.WriteLine("RegisterDevice(no settings) -> Status={0} Msg={1}", r.Status, r.Msg);
                    break;
                default:
                    Console.WriteLine("unknown job " + job);
                    break;
            }
        }
    }
}

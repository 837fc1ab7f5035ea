// Stand-in for the Frog / Ejeton face-payment terminal's HTTP service (port 8090, and /sys/update for the APK on port
// 80): requests and answers are AES-256-CBC base64 of JSON under the same placeholder key as the managers. It keeps the
// terminal's state (settings, screen items, member, coupons, recharge, face button, installed APK version) and a
// customer who may step up; identification sessions answer "1" (recognising) until the customer's face is seen.
using Ionic.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace FrogTerminal
{
    /// <summary>
    /// Runs two HttpListener loops that hand each request to the thread pool, and changes all state
    /// under one lock. Apart from the /sys/update APK upload, whose manifest android:versionName
    /// becomes the AppVersion echoed in every result, request bodies are base64 AES-256-CBC of JSON
    /// whose "Data" drives Answer. The key is the SHA-256 of the space-padded key string and the IV
    /// is zero; replies are encrypted the same way, undecryptable bodies get 400 and unknown paths
    /// 404. Until /sys/init supplies a posId setting, other paths answer 1001. An identify call
    /// opens a vip or pay session whose query answers 1 until the second poll that finds a
    /// presented customer, 3 once past the deadline, then 0 with the open ids.
    /// </summary>
    public class FrogTerminalServer
    {
        private readonly string _key;
        private readonly HttpListener _listener = new HttpListener();
        private readonly HttpListener _updateListener = new HttpListener();
        private readonly object _lock = new object();
        private readonly Random _random = new Random();

        /// <summary>终端状态</summary>
        public readonly Dictionary<string, string> Settings = new Dictionary<string, string>();
        public bool Initialized;
        public string AppVersion = "1.0.0";
        public JToken Items;
        public JToken Vip;
        public JToken Recharge;
        public bool FaceDisabled;
        public readonly List<string> Paths = new List<string>();

        /// <summary>设备前的顾客（null 表示没人）</summary>
        public string CustomerOpenId;
        public string CustomerSubOpenId;

        /// <summary>识别会话：null 无，vip 或 pay；识别超时（秒）</summary>
        private string _session;
        private int _sessionPolls;
        private DateTime _sessionDeadline;
        public int RecognitionTimeoutSeconds = 30;
        private string _faceCode;

        public FrogTerminalServer(string key)
        {
            _key = key;
            _listener.Prefixes.Add("http://127.0.0.1:8090/");
            _updateListener.Prefixes.Add("http://127.0.0.1:80/sys/update/");
        }

        public static void Main(string[] args)
        {
            FrogTerminalServer server = new FrogTerminalServer(args.Length > 0 ? args[0] : "YOUR_AES_KEY");
            server.Start();
            Console.WriteLine("Frog terminal stand-in on http://127.0.0.1:8090/ (Enter stops)");
            Console.ReadLine();
            server.Stop();
        }

        public void Start()
        {
            _listener.Start();
            Listen(_listener);
            try
            {
                _updateListener.Start();
                Listen(_updateListener);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("APK update port unavailable: " + ex.Message);
            }
        }

        public void Stop()
        {
            _listener.Close();
            if (_updateListener.IsListening)
                _updateListener.Close();
        }

        /// <summary>顾客走到设备前</summary>
        public void Present(string openId, string subOpenId)
        {
            lock (_lock)
            {
                CustomerOpenId = openId;
                CustomerSubOpenId = subOpenId;
            }
        }

        private void Listen(HttpListener listener)
        {
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); }
                    catch { break; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
                }
            }) { IsBackground = true }.Start();
        }

        private void Handle(HttpListenerContext ctx)
        {
            try
            {
                string path = ctx.Request.Url.AbsolutePath.TrimEnd('/');
                byte[] body;
                using (MemoryStream ms = new MemoryStream())
                {
                    ctx.Request.InputStream.CopyTo(ms);
                    body = ms.ToArray();
                }
                if (path == "/sys/update")
                {
                    Write(ctx, 200, JsonConvert.SerializeObject(Update(body)));
                    return;
                }
                JObject request;
                try
                {
                    request = JObject.Parse(Decrypt(Encoding.UTF8.GetString(body)));
                }
                catch
                {
                    Write(ctx, 400, "bad request");
                    return;
                }
                JObject answer = Answer(path, request["Data"]);
                Write(ctx, answer == null ? 404 : 200, answer == null ? "not found" : Encrypt(answer.ToString(Formatting.None)));
            }
            catch (Exception ex)
            {
                Write(ctx, 500, ex.Message);
            }
        }

        private JObject Answer(string path, JToken data)
        {
            lock (_lock)
            {
                Paths.Add(path);
                if (path == "/sys/init")
                {
                    if (data is JArray)
                        foreach (JToken item in data)
                            Settings[(string)item["id"]] = (string)item["setValue"];
                    if (!Settings.ContainsKey("posId"))
                        return Result("1002", "缺少收银机号");
                    Initialized = true;
                    return Result("0", "success");
                }
                if (!Initialized)
                    return Result("1001", "设备未初始化");
                switch (path)
                {
                    case "/sys/clear":
                        Items = null; Vip = null; Recharge = null; _session = null; _faceCode = null;
                        return Result("0", "success");
                    case "/sys/clear/vip":
                        Vip = null;
                        if (_session == "vip") _session = null;
                        return Result("0", "success");
                    case "/sys/clear/list":
                        Items = null;
                        return Result("0", "success");
                    case "/item/commit":
                        if (data == null || data["items"] == null || !data["items"].HasValues)
                            return Result("1003", "商品明细为空");
                        Items = data["items"];
                        return Result("0", "success");
                    case "/vip/identify":
                    case "/pay/identify":
                        if (FaceDisabled && path == "/vip/identify")
                            return Result("1004", "刷脸已禁用");
                        FaceDisabled = false;
                        _session = path == "/vip/identify" ? "vip" : "pay";
                        _sessionPolls = 0;
                        _faceCode = null;
                        _sessionDeadline = DateTime.Now.AddSeconds(RecognitionTimeoutSeconds);
                        return Result("0", "success");
                    case "/vip/query":
                    case "/pay/query":
                        return Query(path == "/vip/query" ? "vip" : "pay");
                    case "/vip/commit":
                        Vip = data;
                        return Result("0", "success");
                    case "/vip/recharge":
                        Recharge = data;
                        return Result("0", "success");
                    case "/sys/face/disable":
                        FaceDisabled = true;
                        _session = null;
                        return Result("0", "success");
                    case "/sys/face/clean":
                        _faceCode = null;
                        if (_session == "pay") _session = null;
                        return Result("0", "success");
                }
                return null;
            }
        }

        private JObject Query(string kind)
        {
            if (_session != kind)
                return Result("2", "未发起识别");
            if (CustomerOpenId == null || _sessionPolls++ == 0)
            {
                if (DateTime.Now > _sessionDeadline)
                {
                    _session = null;
                    return Result("3", "识别超时");
                }
                return Result("1", "正在识别");
            }
            JObject result = Result("0", "success");
            result["openId"] = CustomerOpenId;
            result["subOpenId"] = CustomerSubOpenId;
            if (kind == "pay")
            {
                if (_faceCode == null)
                    _faceCode = "13" + Digits(16);
                result["face_code"] = _faceCode;
            }
            return result;
        }

        private JObject Update(byte[] apk)
        {
            try
            {
                using (ZipFile zip = ZipFile.Read(new MemoryStream(apk)))
                using (Stream s = zip["AndroidManifest.xml"].OpenReader())
                {
                    MemoryStream manifest = new MemoryStream();
                    s.CopyTo(manifest);
                    manifest.Position = 0;
                    AndroidXml.AndroidXmlReader reader = new AndroidXml.AndroidXmlReader(manifest);
                    while (reader.Read())
                    {
                        for (int i = 0; i < reader.AttributeCount; i++)
                        {
                            reader.MoveToAttribute(i);
                            if (reader.Name == "android:versionName")
                            {
                                lock (_lock)
                                {
                                    Paths.Add("/sys/update");
                                    AppVersion = reader.Value;
                                }
                                return Result("0", "success");
                            }
                        }
                        reader.MoveToElement();
                    }
                }
            }
            catch
            {
            }
            return Result("1005", "升级包无效");
        }

        private JObject Result(string code, string message)
        {
            return new JObject { ["code"] = code, ["message"] = message, ["app_version"] = AppVersion };
        }

        private static void Write(HttpListenerContext ctx, int status, string text)
        {
            try
            {
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
            catch
            {
            }
        }

        private string Digits(int count)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < count; i++)
                sb.Append(_random.Next(10));
            return sb.ToString();
        }

        private ICryptoTransform Transform(bool encrypt)
        {
            byte[] key = new byte[32];
            Array.Copy(Encoding.UTF8.GetBytes(_key.PadRight(32, ' ')), key, 32);
            using (SHA256 sha = SHA256.Create())
                key = sha.ComputeHash(key);
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            return encrypt ? aes.CreateEncryptor(key, new byte[16]) : aes.CreateDecryptor(key, new byte[16]);
        }

        private string Encrypt(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(Transform(true).TransformFinalBlock(bytes, 0, bytes.Length));
        }

        private string Decrypt(string base64)
        {
            byte[] bytes = Convert.FromBase64String(base64);
            return Encoding.UTF8.GetString(Transform(false).TransformFinalBlock(bytes, 0, bytes.Length));
        }
    }
}

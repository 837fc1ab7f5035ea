// Stand-in for the face-recognition platforms' HTTP services that the Func classes of 002 call: the ReadSense cloud
// (sign-in and token, events, group_by_event reports; v1 API under "v1/"), Reconova (token, snapshot list, member
// registration, MD5-signed forms) and DeepGlint (face list, register into a repository). One HttpListener on
// 127.0.0.1 serves them under /readsense/, /reconova/ and /deepglint/ (point face_url / face_url2 there), and face
// pictures under /pics/. Accounts, devices and the people seen today come from FacePlatforms.json; "visits" are
// today's captures at a time of day (the reports count the whole day's list, the event and face lists only those
// already past), "live" ones are seen the given seconds before each request. A wrong account or token is refused
// with 401, an unknown device or shop with 404.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FacePlatforms
{
    public class FacePlatformServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly JObject _data;
        private readonly string _root;
        private readonly HashSet<string> _tokens = new HashSet<string>();
        private readonly List<JObject> _members = new List<JObject>();
        private Thread _thread;

        /// <summary>Members registered through Reconova or DeepGlint, as stored.</summary>
        public IList<JObject> Members { get { lock (_members) return _members.ToList(); } }

        /// <param name="port">port on 127.0.0.1</param>
        public FacePlatformServer(int port)
        {
            _data = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FacePlatforms.json")));
            _root = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(_root);
        }

        /// <summary>Base address, e.g. http://127.0.0.1:18090/ ; platforms are below it.</summary>
        public string Root { get { return _root; } }

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(Loop) { IsBackground = true };
            _thread.Start();
        }

        private void Loop()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = _listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            byte[] body;
            string type = "application/json; charset=utf-8";
            try
            {
                string path = ctx.Request.Url.AbsolutePath.TrimStart('/');
                string text;
                using (StreamReader r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8)) text = r.ReadToEnd();
                if (path.StartsWith("pics/"))
                {
                    body = Picture(Path.GetFileNameWithoutExtension(path));
                    type = "image/jpeg";
                }
                else
                {
                    object result;
                    if (path.StartsWith("readsense/")) result = ReadSense(path.Substring(10), ctx.Request, text);
                    else if (path.StartsWith("reconova/")) result = Reconova(path.Substring(9), ctx.Request, text);
                    else if (path.StartsWith("deepglint/")) result = DeepGlint(path.Substring(10), ctx.Request, text);
                    else throw new HttpError(404, "not found");
                    body = Encoding.UTF8.GetBytes(result is string ? (string)result : JsonConvert.SerializeObject(result));
                }
            }
            catch (HttpError e)
            {
                status = e.Status;
                body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { error = e.Message }));
            }
            catch (Exception e)
            {
                status = 500;
                body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { error = e.Message }));
            }
            try
            {
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = type;
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
            catch (Exception)
            {
            }
        }

        private class HttpError : Exception
        {
            public readonly int Status;
            public HttpError(int status, string msg) : base(msg) { Status = status; }
        }

        #region data

        private JObject Person(string id)
        {
            return _data["persons"].Cast<JObject>().First(p => (string)p["id"] == id);
        }

        /// <summary>Today's captures (visits) and the live ones, newest first.</summary>
        private List<Capture> Captures()
        {
            DateTime now = DateTime.Now;
            List<Capture> list = new List<Capture>();
            int n = 1;
            foreach (JObject v in _data["visits"])
                list.Add(new Capture { Id = n++, Person = Person((string)v["person"]), At = now.Date + TimeSpan.Parse((string)v["at"]), Score = (double)v["score"] });
            foreach (JObject v in _data["live"])
                list.Add(new Capture { Id = n++, Person = Person((string)v["person"]), At = now.AddSeconds(-(double)v["secondsAgo"]), Score = (double)v["score"] });
            return list.OrderByDescending(c => c.At).ToList();
        }

        private class Capture
        {
            public int Id;
            public JObject Person;
            public DateTime At;
            public double Score;
            public string PersonId { get { return (string)Person["id"]; } }
        }

        private static DateTime FromUnix(string value, bool millis)
        {
            long v = long.Parse(value);
            DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return (millis ? start.AddMilliseconds(v) : start.AddSeconds(v)).ToLocalTime();
        }

        private static long ToUnix(DateTime t, bool millis)
        {
            TimeSpan d = t.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return (long)(millis ? d.TotalMilliseconds : d.TotalSeconds);
        }

        private List<Capture> InRange(NameValueCollection q, bool millis = false)
        {
            DateTime from = q["from_date"] != null ? FromUnix(q["from_date"], millis) : DateTime.MinValue;
            DateTime to = q["to_date"] != null ? FromUnix(q["to_date"], millis) : DateTime.Now;
            return Captures().Where(c => c.At >= from && c.At <= to).ToList();
        }

        private string PicUrl(string personId)
        {
            return _root + "pics/" + personId + ".jpg";
        }

        /// <summary>Draws the person's face, coloured by the id.</summary>
        private byte[] Picture(string personId)
        {
            Person(personId);
            int h = personId.GetHashCode() & 0xffffff;
            using (Bitmap bmp = new Bitmap(160, 180))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.FromArgb(200, 210, 225));
                    g.FillEllipse(new SolidBrush(Color.FromArgb(70 + (h & 0x7f), 60 + ((h >> 8) & 0x3f), 50)), 20, 5, 120, 90);
                    g.FillEllipse(new SolidBrush(Color.FromArgb(235, 195 - ((h >> 16) & 0x1f), 165)), 35, 30, 90, 115);
                    g.FillEllipse(Brushes.Black, 58, 70, 12, 8);
                    g.FillEllipse(Brushes.Black, 90, 70, 12, 8);
                    g.DrawArc(new Pen(Color.DarkRed, 3), 60, 100, 40, 20, 20, 140);
                    g.DrawString(personId, SystemFonts.DefaultFont, Brushes.Black, 4, 160);
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Jpeg);
                    return ms.ToArray();
                }
            }
        }

        #endregion

        #region ReadSense

        private object ReadSense(string path, HttpListenerRequest req, string body)
        {
            JObject rs = (JObject)_data["readsense"];
            bool v1 = path.StartsWith("v1/");
            if (v1) path = path.Substring(3);
            if (path == "admins/sign_in")
            {
                JObject admin = (JObject)JObject.Parse(body)["admin"];
                JObject acc = rs["accounts"].Cast<JObject>().FirstOrDefault(a => (string)a["phone"] == (string)admin["phone"] && (string)a["password"] == (string)admin["password"]);
                if (acc == null) throw new HttpError(401, "Unauthorized");
                string token = Guid.NewGuid().ToString("N");
                lock (_tokens) _tokens.Add(token);
                return new { id = "1", phone = (string)acc["phone"], role = "admin", auth_token = token, stuff_status = "active" };
            }
            string auth = req.Headers["authorization"] ?? "";
            lock (_tokens)
                if (!auth.StartsWith("Bearer ") || !_tokens.Contains(auth.Substring(7))) throw new HttpError(401, "Unauthorized");
            NameValueCollection q = req.QueryString;
            if (q["shop_id"] != null && q["shop_id"] != "" && !rs["shops"].Any(s => (string)s == q["shop_id"])) throw new HttpError(404, "shop not found");
            if (q["device_id"] != null && !rs["devices"].Any(s => (string)s == q["device_id"])) throw new HttpError(404, "device not found");
            List<Capture> caps = InRange(q);
            var persons = caps.GroupBy(c => c.PersonId).Select(g => g.First().Person).ToList();
            if (path == "company/events")
            {
                if (v1)
                    return caps.Select(c => new
                    {
                        person_id = c.PersonId,
                        original_face = new { url = PicUrl(c.PersonId) },
                        first_face = new { id = c.Id, age = (int)c.Person["age"], gender = (int)c.Person["gender"], face_score = c.Score, capture_at = c.At }
                    });
                return caps.Select(c => new
                {
                    id = c.Id,
                    person_id = c.PersonId,
                    event_type = "in",
                    original_face = new { url = PicUrl(c.PersonId) },
                    age = (int)c.Person["age"],
                    gender = (int)c.Person["gender"],
                    capture_at = c.At,
                    shop_id = rs["shops"][0].ToString()
                });
            }
            if (path == "company/reports/group_by_event")
            {
                if (q["return"] == "all_count")
                    return new
                    {
                        Data = new[] { new {
                            customer_count = persons.Count,
                            male_count = persons.Count(p => (int)p["gender"] == 1),
                            female_count = persons.Count(p => (int)p["gender"] == 2),
                            vip_count = persons.Count(p => (bool)p["vip"]),
                            age_count = persons.GroupBy(p => (string)p["age_range"]).Select(g => new { age = g.Key, count = g.Count() })
                        } }
                    };
                if (q["period"] == "hour" && q["return"] == "all_list")
                {
                    var hours = caps.GroupBy(c => c.At.Hour).OrderBy(g => g.Key)
                        .Select(g => new { time = DateTime.Now.Date.AddHours(g.Key).ToString("yyyy-MM-dd HH:mm:ss"), customer_count = g.Select(c => c.PersonId).Distinct().Count() });
                    if (q["sort_by"] == "desc") hours = hours.Reverse();
                    return new { Data = hours };
                }
            }
            throw new HttpError(404, "not found");
        }

        #endregion

        #region Reconova

        private static string Md5(string s)
        {
            using (MD5 md5 = MD5.Create())
                return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("x2")));
        }

        /// <summary>Checks the account and the key: MD5 of the other parameters in name order.</summary>
        private string CheckSigned(JObject rn, NameValueCollection f)
        {
            if (!rn["accounts"].Any(a => (string)a["phone"] == f["phoneNo"] && (string)a["password"] == f["password"]))
                return "账号或密码错误";
            string signed = string.Join("&", f.AllKeys.Where(k => k != "key").OrderBy(k => k, StringComparer.Ordinal).Select(k => k + "=" + f[k]));
            return Md5(signed) == f["key"] ? null : "签名错误";
        }

        private object Reconova(string path, HttpListenerRequest req, string body)
        {
            JObject rn = (JObject)_data["reconova"];
            NameValueCollection f = HttpUtility.ParseQueryString(body);
            if (path == "oauthAction!token.action")
            {
                if (!rn["clients"].Any(c => (string)c["clientId"] == f["clientId"] && (string)c["clientSecret"] == f["clientSecret"]) || f["grantType"] != "client_credentials")
                    return new { success = "0", message = "客户端认证失败", data = (object)null };
                string token = Guid.NewGuid().ToString("N");
                lock (_tokens) _tokens.Add(token);
                return new { success = "1", message = "", data = new { clientId = f["clientId"], token = token, refreshToken = Guid.NewGuid().ToString("N") } };
            }
            lock (_tokens)
                if (!_tokens.Contains(req.Headers["Authorization"] ?? "")) throw new HttpError(401, "Unauthorized");
            string err = CheckSigned(rn, f);
            if (err != null) return new { success = "0", message = err, data = (object)null };
            if (path == "api/v4/snapAppAction!getSnapList.action")
            {
                if (!rn["devices"].Any(d => (string)d == f["equipmentno"])) return new { success = "0", message = "设备不存在", data = new object[0] };
                DateTime day = DateTime.Parse(f["date"]);
                return new
                {
                    success = "1",
                    message = "成功",
                    data = Captures().Where(c => c.At.Date == day && c.At <= DateTime.Now).OrderBy(c => c.At).Select(c => new
                    {
                        id = c.Id,
                        msgid = c.PersonId,
                        faceFrame = "/pics/" + c.PersonId + ".jpg",
                        imageTime = c.At.ToString("yyyy-MM-dd HH:mm:ss"),
                        equno = f["equipmentno"],
                        age = (int)c.Person["age"],
                        sex = (int)c.Person["gender"] == 1 ? "男" : "女",
                        type = (bool)c.Person["vip"] ? 1 : 0
                    })
                };
            }
            if (path == "api/v4/vipAppAction!addVipByCaptureList.action")
            {
                string pic = f["imagePath"] ?? "";
                if (!pic.StartsWith("/pics/") || !_data["persons"].Any(p => "/pics/" + (string)p["id"] + ".jpg" == pic))
                    return new { success = "0", message = "抓拍图片不存在", data = (object)null };
                JObject m = new JObject { ["platform"] = "reconova", ["customerNo"] = "RN" + (Members.Count(x => (string)x["platform"] == "reconova") + 1).ToString("D6"), ["personName"] = f["personName"], ["phone"] = f["phone"], ["imagePath"] = pic };
                lock (_members) _members.Add(m);
                return new { success = "1", message = "成功", data = new { customerNo = (string)m["customerNo"], personCode = pic, personName = f["personName"] } };
            }
            throw new HttpError(404, "not found");
        }

        #endregion

        #region DeepGlint

        private object DeepGlint(string path, HttpListenerRequest req, string body)
        {
            JObject dg = (JObject)_data["deepglint"];
            if (!dg["keys"].Any(k => (string)k["access_key"] == req.Headers["access_key"] && (string)k["secret_key"] == req.Headers["secret_key"] && (string)k["authkey"] == req.Headers["authkey"]))
                throw new HttpError(401, "Unauthorized");
            JObject p = JObject.Parse(body);
            if (path == "data/face/list")
            {
                NameValueCollection q = new NameValueCollection { { "from_date", (string)p["StartTime"] }, { "to_date", (string)p["EndTime"] } };
                return new { Data = new { CaptureFaces = InRange(q, true).Select(c => new { PersonID = c.PersonId, ImageUrl = PicUrl(c.PersonId), Age = (int)c.Person["age"] }) } };
            }
            if (path == "register/add")
            {
                if (!dg["repos"].Any(r => (string)r == (string)p["RepoID"])) throw new HttpError(400, "repo not found");
                JArray images = (JArray)p["Images"];
                if (images == null || images.Count == 0 || string.IsNullOrEmpty((string)images[0]["URL"])) throw new HttpError(400, "no image");
                JObject m = new JObject { ["platform"] = "deepglint", ["PersonID"] = "DG" + (Members.Count(x => (string)x["platform"] == "deepglint") + 1).ToString("D6"), ["RepoID"] = p["RepoID"], ["Name"] = p["Name"], ["URL"] = images[0]["URL"] };
                lock (_members) _members.Add(m);
                return new { Data = new { PersonID = (string)m["PersonID"] } };
            }
            throw new HttpError(404, "not found");
        }

        #endregion

        public void Dispose()
        {
            try { _listener.Stop(); _listener.Close(); } catch (Exception) { }
        }
    }
}

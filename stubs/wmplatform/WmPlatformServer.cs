// Stand-in for the take-away cloud platform (relay of Meituan / Ele.me) that 008's WMService posts JSON to.
// A small HTTP service on 127.0.0.1 working on its own data (platform.json beside the exe: registered shops with
// their AES key and offset, and the dishes of each POI per channel):
//   POST /wmplatform/api/Authorization/GetToken {ShopId, Data}      token only when Data = AES(ShopId, key, offset)
//   POST /wmplatform/api/Poi/bind   {ShopId, PoiId, PoiName, BindType} bind page URL for the POI and channel
//   POST /wmplatform/api/Poi/Unbind {poiId, BindType}                  unbind page URL for the POI and channel
//   POST /wmplatform/api/Item/get   {channel, poiId, pageIndex, pageSize}  one page of the POI's dishes
// Every answer is {"data": ...}; data is null when the request is refused (unknown shop, wrong proof, no token).
// Run: mono WmPlatform.exe [http://127.0.0.1:18080/]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WmPlatform
{
    public class WmPlatformServer
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly JObject store;
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private readonly string baseUrl;

        public WmPlatformServer(string prefix, string dataFile)
        {
            baseUrl = prefix.TrimEnd('/');
            store = JObject.Parse(File.ReadAllText(dataFile, Encoding.UTF8));
            listener.Prefixes.Add(prefix);
        }

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:18080/";
            var server = new WmPlatformServer(prefix, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "platform.json"));
            server.Start();
            Console.WriteLine("wmplatform stand-in listening on " + prefix);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void OnContext(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try
            {
                ctx = listener.EndGetContext(ar);
                listener.BeginGetContext(OnContext, null);
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                JObject req = string.IsNullOrEmpty(body) ? new JObject() : JObject.Parse(body);
                object data;
                lock (tokens)
                {
                    data = Handle(ctx.Request.Url.AbsolutePath.ToLowerInvariant(), ctx.Request.Headers["Authorization"], req);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { data }));
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception)
            {
                ctx.Response.StatusCode = 400;
            }
            ctx.Response.Close();
        }

        private object Handle(string path, string token, JObject req)
        {
            if (path == "/wmplatform/api/authorization/gettoken")
            {
                string shopId = (string)req["ShopId"];
                var shop = store["shops"].FirstOrDefault(s => (string)s["shop_id"] == shopId);
                if (shop == null || (string)req["Data"] != EncodeAES(shopId, (string)shop["key"], (string)shop["offset"]))
                {
                    return null;
                }
                string t = Guid.NewGuid().ToString("N");
                tokens[t] = shopId;
                return new { token = t };
            }
            // Everything else needs a token issued above.
            if (string.IsNullOrEmpty(token) || !tokens.ContainsKey(token))
            {
                return null;
            }
            string channel;
            switch (path)
            {
                case "/wmplatform/api/poi/bind":
                    channel = (string)req["BindType"];
                    return new
                    {
                        url = string.Format("{0}/wmplatform/poi/bindpage?shop_id={1}&channel={2}&poi_id={3}&poi_name={4}", baseUrl,
                            Uri.EscapeDataString(tokens[token]), Uri.EscapeDataString(channel), Uri.EscapeDataString((string)req["PoiId"]),
                            Uri.EscapeDataString((string)req["PoiName"] ?? ""))
                    };
                case "/wmplatform/api/poi/unbind":
                    channel = (string)req["BindType"];
                    return new
                    {
                        url = string.Format("{0}/wmplatform/poi/unbindpage?shop_id={1}&channel={2}&poi_id={3}", baseUrl,
                            Uri.EscapeDataString(tokens[token]), Uri.EscapeDataString(channel), (long)req["poiId"])
                    };
                case "/wmplatform/api/item/get":
                    var items = store["items"][(string)req["channel"] + ":" + (long)req["poiId"]] as JArray;
                    if (items == null)
                    {
                        return null;
                    }
                    int pageIndex = (int)req["pageIndex"], pageSize = (int)req["pageSize"];
                    return items.Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
                default:
                    return null;
            }
        }

        // The shop's proof: AES-CBC/PKCS7 of the shop id with the shop's key and offset (IV), Base64.
        private static string EncodeAES(string text, string key, string iv)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = Encoding.UTF8.GetBytes(iv);
                byte[] data = Encoding.UTF8.GetBytes(text);
                using (var enc = aes.CreateEncryptor())
                {
                    return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }
    }
}

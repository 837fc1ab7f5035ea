// Stand-in for the cloud-chain supply-chain API that PromManager.SendMpMessage calls (its address is the
// appSettings CloudChainUrl / CloudChainTestUrl of the calling program), served on 127.0.0.1 with HttpListener:
// - POST /api/SupplyChain/ListSupplyAccounts {ShopId, ParentPhone, PageIndex, PageSize}
//   → {isSuccess, data:[{shopId, supcustNo, accountPhone, openId, validity}]}: the supplier accounts of its own data
//   (accounts.json) under that shop and parent phone, one page of them.
// - POST /api/SupplyChain/SendMpMessage {Touser, ShopId, Template_id, Url, PagePath, Data{first, keyword1..4, remark}}
//   → {errcode, errmsg}: checks the request (0 "ok", or the error of the first missing part) and keeps the
//   message it accepted (Received; printed by the program).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudChainStub
{
    /// <summary>
    /// The stand-in server: one listener thread answering the two calls.
    /// </summary>
    public sealed class CloudChainServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly List<JObject> accounts;
        private readonly Thread thread;

        /// <summary>
        /// Messages accepted by SendMpMessage, in order.
        /// </summary>
        public List<JObject> Received { get; } = new List<JObject>();

        /// <summary>
        /// Account list requests received, in order.
        /// </summary>
        public List<JObject> AccountQueries { get; } = new List<JObject>();

        /// <summary>
        /// Starts listening on http://127.0.0.1:port/ with the given supplier accounts
        /// (objects with shopId, parentPhone, supcustNo, accountPhone, openId, validity).
        /// </summary>
        public CloudChainServer(int port, IEnumerable<JObject> accounts)
        {
            this.accounts = accounts.ToList();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string answer;
                int status = 200;
                try
                {
                    string body;
                    using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    string path = context.Request.Url.AbsolutePath.TrimEnd('/');
                    if (context.Request.HttpMethod != "POST")
                    {
                        status = 405;
                        answer = "{\"message\":\"POST only\"}";
                    }
                    else if (path.Equals("/api/SupplyChain/ListSupplyAccounts", StringComparison.OrdinalIgnoreCase))
                        answer = ListSupplyAccounts(JObject.Parse(body)).ToString(Formatting.None);
                    else if (path.Equals("/api/SupplyChain/SendMpMessage", StringComparison.OrdinalIgnoreCase))
                        answer = SendMpMessage(JObject.Parse(body)).ToString(Formatting.None);
                    else
                    {
                        status = 404;
                        answer = "{\"message\":\"no such api\"}";
                    }
                }
                catch (JsonException ex)
                {
                    status = 400;
                    answer = JsonConvert.SerializeObject(new { message = ex.Message });
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private JObject ListSupplyAccounts(JObject request)
        {
            lock (AccountQueries)
                AccountQueries.Add(request);
            string shopId = (string)request["ShopId"] ?? "";
            string parentPhone = (string)request["ParentPhone"] ?? "";
            int pageIndex = Math.Max(1, (int?)request["PageIndex"] ?? 1);
            int pageSize = Math.Max(1, (int?)request["PageSize"] ?? 20);
            if (shopId.Length == 0 || parentPhone.Length == 0)
                return new JObject { ["isSuccess"] = false, ["message"] = "ShopId and ParentPhone are required", ["data"] = new JArray() };
            var page = accounts
                .Where(a => (string)a["shopId"] == shopId && (string)a["parentPhone"] == parentPhone)
                .Skip((pageIndex - 1) * pageSize).Take(pageSize)
                .Select(a => new JObject
                {
                    ["shopId"] = a["shopId"],
                    ["supcustNo"] = a["supcustNo"],
                    ["accountPhone"] = a["accountPhone"],
                    ["openId"] = a["openId"],
                    ["validity"] = a["validity"]
                });
            return new JObject { ["isSuccess"] = true, ["data"] = new JArray(page) };
        }

        private JObject SendMpMessage(JObject request)
        {
            string error = null;
            int code = 0;
            if (string.IsNullOrEmpty((string)request["Touser"]))
            {
                code = 40003;
                error = "invalid openid";
            }
            else if (string.IsNullOrEmpty((string)request["Template_id"]))
            {
                code = 40037;
                error = "invalid template_id";
            }
            else if (string.IsNullOrEmpty((string)request["ShopId"]))
            {
                code = 41001;
                error = "missing ShopId";
            }
            else if (!(request["Data"] is JObject data) || string.IsNullOrEmpty((string)data["first"]))
            {
                code = 47001;
                error = "data format error";
            }
            if (code == 0)
            {
                lock (Received)
                    Received.Add(request);
                Console.WriteLine("received: " + request.ToString(Formatting.None));
            }
            return new JObject { ["errcode"] = code, ["errmsg"] = error ?? "ok" };
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

// Stand-in for the Alipay Dragonfly (蜻蜓) face terminal on the serial line behind AliTinyAPI: keeps the screen state
// (items, member, recharge, face button), a customer who may stand in front of it, answers vip/identify and
// phonequery/* and, for pay/identify, calls back with a freshly made payment code once the customer's face is seen.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;

namespace FaceRecognition
{
    public class DragonflyDevice
    {
        /// <summary>串口线另一端的设备</summary>
        public static DragonflyDevice Current = new DragonflyDevice();

        /// <summary>串口回调（AliTinyAPI.SetDragonflyCallback）</summary>
        public AliTinyAPI.CallbackDelegate Callback;

        /// <summary>设备是否已接上（串口可用）</summary>
        public bool Connected = true;

        /// <summary>设备前顾客的支付宝 uid、手机号（null 表示没人）</summary>
        public string CustomerBuyerId;
        public string CustomerPhoneNo;

        /// <summary>屏幕状态</summary>
        public JToken Items;
        public JToken Vip;
        public JToken Recharge;
        public bool FaceDisabled;
        public bool PhoneQueryOpened;
        public bool Paying;
        public readonly List<string> Methods = new List<string>();
        private readonly Random _random = new Random();
        private readonly object _lock = new object();

        /// <summary>顾客站到设备前</summary>
        public void Present(string buyerId, string phoneNo)
        {
            CustomerBuyerId = buyerId;
            CustomerPhoneNo = phoneNo;
        }

        internal int Send(int cmdType, string json)
        {
            if (!Connected)
                return -1;
            lock (_lock)
            {
                if (cmdType == 5)
                {
                    Methods.Add("cancel");
                    if (Paying)
                    {
                        Paying = false;
                        Raise(Reply("pay/identify", "1", null, "用户取消"));
                    }
                    return 0;
                }
                JObject content;
                string method = Parse(json, out content);
                if (method == null)
                    return -2;
                Methods.Add(method);
                JToken data = Data(content);
                switch (method)
                {
                    case "sys/clear":
                        Items = null; Vip = null; Recharge = null; Paying = false;
                        break;
                    case "sys/clear/vip":
                        Vip = null;
                        break;
                    case "sys/clear/list":
                        Items = null;
                        break;
                    case "item/commit":
                        Items = data == null ? null : data["items"];
                        break;
                    case "vip/commit":
                        Vip = data;
                        break;
                    case "vip/recharge":
                        Recharge = data;
                        break;
                    case "sys/face/disable":
                        FaceDisabled = true;
                        break;
                    case "vip/identify":
                        break;
                    case "pay/identify":
                        FaceDisabled = false;
                        if (CustomerBuyerId == null)
                        {
                            Raise(Reply(method, "1", null, "未识别到人脸"));
                        }
                        else
                        {
                            Paying = true;
                            string buyerId = CustomerBuyerId;
                            string barCode = "28" + Digits(16);
                            new Thread(() =>
                            {
                                Thread.Sleep(300);
                                lock (_lock)
                                {
                                    if (!Paying) return;
                                    Paying = false;
                                }
                                Raise(Reply("pay/identify", "0", new JObject { ["barCode"] = barCode, ["buyerId"] = buyerId }, "success"));
                            }) { IsBackground = true }.Start();
                        }
                        break;
                    default:
                        return -3;
                }
                return 0;
            }
        }

        internal int SendAndRead(int cmdType, string json, int timeoutMs, out string reply)
        {
            reply = null;
            if (!Connected)
                return -1;
            JObject content;
            string method = Parse(json, out content);
            if (method == null)
                return -2;
            lock (_lock)
            {
                Methods.Add(method);
                switch (method)
                {
                    case "vip/identify":
                        reply = CustomerBuyerId == null ? Reply(method, "1", null, "未识别到人脸")
                            : Reply(method, "0", new JObject { ["buyerId"] = CustomerBuyerId, ["phoneNo"] = CustomerPhoneNo }, "success");
                        return 0;
                    case "phonequery/open":
                        PhoneQueryOpened = true;
                        reply = CustomerPhoneNo == null ? Reply(method, "1", null, "未输入手机号")
                            : Reply(method, "0", new JObject { ["phoneNo"] = CustomerPhoneNo }, "success");
                        return 0;
                    case "phonequery/close":
                        PhoneQueryOpened = false;
                        reply = Reply(method, "0", new JObject(), "success");
                        return 0;
                    default:
                        return -3;
                }
            }
        }

        private static string Parse(string json, out JObject content)
        {
            content = null;
            try
            {
                JObject root = JObject.Parse(json);
                content = root["content"] as JObject;
                if ((string)root["target"] != "ix" || content == null)
                    return null;
                return (string)content["method"];
            }
            catch (JsonException)
            {
                return null;
            }
        }

        private static JToken Data(JObject content)
        {
            JToken data = content["Data"];
            if (data != null && data.Type == JTokenType.String)
            {
                string text = (string)data;
                return string.IsNullOrWhiteSpace(text) ? null : JToken.Parse(text);
            }
            return data;
        }

        private static string Reply(string method, string status, JObject data, string msg)
        {
            return new JObject
            {
                ["target"] = "ix",
                ["content"] = new JObject { ["status"] = status, ["method"] = method, ["data"] = data, ["msg"] = msg }
            }.ToString(Formatting.None);
        }

        private void Raise(string json)
        {
            AliTinyAPI.CallbackDelegate callback = Callback;
            if (callback != null)
                callback(100, new StringBuilder(json));
        }

        private string Digits(int count)
        {
            StringBuilder sb = new StringBuilder();
            lock (_random)
            {
                for (int i = 0; i < count; i++)
                    sb.Append(_random.Next(10));
            }
            return sb.ToString();
        }
    }
}

/*
 * Two Newtonsoft-mapped models. WXFrogErrorModel reads an error reply with an int status and
 * string code and msg, like the sample in its comment. WxDataInfo uses the same JSON keys as
 * JsonMessageInfo but is a separate type, so one cannot be used as the other.
 */
using Newtonsoft.Json;

namespace FaceRecognition
{
    /// <summary>
    /// 青蛙错误信息
    /// </summary>
    public class WXFrogErrorModel
    {
        /// <summary>
        /// Declared as int, so a status that is not a number makes deserialization throw.
        /// </summary>
        [JsonProperty("status")]
        public int Status { get; set; }

        /// <summary>
        /// 错误信息的返回  {"code":"0033","msg":"http get error:Couldn't connect to server"}
        /// </summary>
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("msg")]
        public string Msg { get; set; }
    }

    public class WxDataInfo
    {
        [JsonProperty("r")]
        public int r { get; set; }

        [JsonProperty("c")]
        public decimal c { get; set; }

        [JsonProperty("headpic")]
        public string headpic { get; set; }

        [JsonProperty("faceid")]
        public string faceid { get; set; }

        /// <summary>
        /// 支付宝单号
        /// </summary>
        [JsonProperty("orderno")]
        public string orderno { get; set; }
    }
}

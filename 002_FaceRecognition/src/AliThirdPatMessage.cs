/*
 * Holds a JSON reply of code, message, extend_info and token, all kept as strings and mapped by
 * their JSON names through Newtonsoft attributes.
 */
using Newtonsoft.Json;

namespace FaceRecognition
{
    public class AliThirdPatMessage
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        /// <summary>
        /// 用户识别信息处理成功。
        /// </summary>
        [JsonProperty("msg")]
        public string Msg { get; set; }

        [JsonProperty("extend_info")]
        public string ExtendInfo { get; set; }

        [JsonProperty("token")]
        public string Token { get; set; }
    }


}

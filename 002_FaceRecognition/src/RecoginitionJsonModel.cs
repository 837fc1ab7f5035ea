/*
 * Maps a JSON recognition reply with Newtonsoft: SN, a numeric status and msg at the top level,
 * and a nested data object holding r, c, headpic, faceid and orderno. If the data key is missing,
 * data stays null.
 */
using Newtonsoft.Json;

namespace FaceRecognition
{
    public class RecoginitionJsonModel
    {
        [JsonProperty("data")]
        public JsonMessageInfo data { get; set; }
        [JsonProperty("SN")]
        public string SN;

        [JsonProperty("status")]
        public int status;

        [JsonProperty("msg")]
        public string msg;
    }


    public class JsonMessageInfo
    {
        [JsonProperty("r")]
        public int r { get; set; }

        /// <summary>
        /// Declared as decimal, so the JSON number is kept in base ten without binary rounding.
        /// </summary>
        [JsonProperty("c")]
        public decimal c { get; set; }

        [JsonProperty("headpic")]
        public string headpic { get; set; }

        [JsonProperty("faceid")]
        public string faceid { get; set; }

        [JsonProperty("orderno")]
        public string orderno { get; set; }
    }

}

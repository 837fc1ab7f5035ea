namespace FaceRecognition.Model.Reconova
{
    /// <summary>
    /// Four-string token record. FaceSettingData stores one instance in RnSignData behind its own
    /// lock.
    /// </summary>
    public class RnTokenData
    {
        /// <summary>
        /// 回调地址
        /// </summary>
        public string redirectUri { get; set; }
        /// <summary>
        /// 应用的id
        /// </summary>
        public string clientId { get; set; }

        public string token { get; set; }

        public string refreshToken { get; set; }
    }
}

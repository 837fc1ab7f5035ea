/*
 * Three string properties, access_key, secret_key and authkey, named in lowercase as they stand.
 */
namespace FaceRecognition.Model.DeepGlint
{
    /// <summary>
    /// 深网授权信息
    /// </summary>
    public class DgTokenData
    {
        public string access_key { get; set; }
        public string secret_key { get; set; }
        public string authkey { get; set; }
    }
}

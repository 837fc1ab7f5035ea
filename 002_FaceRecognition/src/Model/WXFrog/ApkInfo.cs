/*
 * Two-string record pairing a version with a package name.
 */
namespace FaceRecognition.Model.WXFrog
{
    public class ApkInfo
    {
        /// <summary>
        /// 版本号
        /// </summary>
        public string version { get; set; }

        public string package { get; set; }
    }
}

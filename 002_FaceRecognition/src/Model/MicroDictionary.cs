using Emgu.CV;
using Emgu.CV.Structure;
using System.Collections.Generic;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 微锁对照表
    /// </summary>
    public static class MicroDictionary
    {
        /// <summary>
        /// 微锁对照Mat表
        /// </summary>
        public static Dictionary<string, Mat> MicroDicMat = new Dictionary<string, Mat>();

        /// <summary>
        /// 微锁对照缓存人脸图片Path表 已废弃，2019-09
        /// </summary>
        public static Dictionary<string, string> MicroDicCap = new Dictionary<string, string>();
    }

    /// <summary>
    /// 微锁对照表
    /// </summary>
    public static class MicroDictionaryV2
    {
        /// <summary>
        /// 微锁对照缓存人脸图片Path表
        /// </summary>
        public static Dictionary<string, string> MicroDicPath = new Dictionary<string, string>();
    }
}

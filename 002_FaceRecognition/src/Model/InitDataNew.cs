using System.Collections.Generic;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 自动匹配文件专用模型
    /// </summary>
    public class InitDataNew
    {
        /// <summary>
        /// 版本 3.0
        /// </summary>
        public Dictionary<string, string> FaceInitData { get; set; }
    }

    /// <summary>
    /// 自动匹配文件key专用模型
    /// </summary>
    public class InitDataKeyNew
    {
        /// <summary>
        /// 版本 3.0
        /// </summary>
        public List<string> FaceInitDataKey { get; set; }
    }
}

/*
 * Pairs an id with a setValue string, both null until assigned.
 */
namespace FaceRecognition.Model.WXFrog
{
    /// <summary>
    /// P1001初始化传值类型
    /// </summary>
    internal class FrogInitModelSub
    {
        public string id { get; set; }
        public string setValue { get; set; }
    }
}

/*
 * Holds one value, the PersonID string, and nothing else.
 */
namespace FaceRecognition.Model.DeepGlint.GET
{
    /// <summary>
    /// 深网注册返回信息
    /// </summary>
    public class DgRegisterRetInfo
    {
        public string PersonID { get; set; }
    }
}

/*
 * Generic envelope with a single Data property of caller-chosen type T.
 */
namespace FaceRecognition.Model.DeepGlint
{
    /// <summary>
    /// 深网返回数据
    /// </summary>
    public class DgMainGet<T>
    {
        public T Data { get; set; }
    }
}

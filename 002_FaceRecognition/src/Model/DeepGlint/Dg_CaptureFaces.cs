/*
 * Generic wrapper whose single CaptureFaces property carries a payload of type T.
 */
namespace FaceRecognition.Model.DeepGlint
{
    /// <summary>
    /// 深网抓拍人脸集合
    /// </summary>
    public class Dg_CaptureFaces<T>
    {
        public T CaptureFaces { get; set; }
    }
}

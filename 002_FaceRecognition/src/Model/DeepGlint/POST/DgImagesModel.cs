/*
 * One image reference, kept as the URL string property.
 */
namespace FaceRecognition.Model.DeepGlint.POST
{
    /// <summary>
    /// 深网注册图片
    /// </summary>
    public class DgImagesModel
    {
        public string URL { get; set; }
    }
}

/*
 * Plain data holder: PersonID and ImageUrl strings plus an Age that can be null.
 */
namespace FaceRecognition.Model.DeepGlint
{
    /// <summary>
    /// 深网抓拍人脸
    /// </summary>
    public class DgGetFaceList
    {
        public string PersonID { get; set; }
        public string ImageUrl { get; set; }
        public int? Age { get; set; }
    }
}

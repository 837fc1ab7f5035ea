/*
 * Carries StartTime and EndTime as long values, with no check between them.
 */
namespace FaceRecognition.Model.DeepGlint
{
    /// <summary>
    /// 深网人脸列表查询条件
    /// </summary>
    public class DgPostFaceList
    {
        public long StartTime { get; set; }
        public long EndTime { get; set; }
    }
}

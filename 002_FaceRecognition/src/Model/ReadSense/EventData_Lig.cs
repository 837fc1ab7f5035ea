/*
 * Holds a person_id string plus two nested face objects, original_face and first_face, each of its
 * own type.
 */
namespace FaceRecognition.Model.ReadSense
{
    /// <summary>
    /// 识别云（轻量版）进店事件
    /// </summary>
    public class EventData_Lig
    {
        public string person_id { get; set; }
        public OriginalFace original_face { get; set; }
        public FirstFace first_face { get; set; }
    }
}

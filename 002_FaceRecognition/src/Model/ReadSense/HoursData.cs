/*
 * Subclass of FaceHoursData that adds no members of its own.
 */
namespace FaceRecognition.Model.ReadSense
{
    public class HoursData : FaceHoursData
    {
    }
}

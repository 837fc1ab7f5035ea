/*
 * Generic wrapper carrying one typed payload in its Data property.
 */
namespace FaceRecognition.Model.ReadSense
{
    public class DownInfo<T>
    {
        public T Data { get; set; }
    }
}

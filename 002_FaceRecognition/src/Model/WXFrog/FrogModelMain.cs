/*
 * A generic Data wrapper, plus a variant fixed to FrogItemData.
 */
namespace FaceRecognition.Model.WXFrog
{
    public class FrogModelMain<T>
    {
        public T Data { get; set; }
    }

    public class FrogModelMainForPB
    {
        public FrogItemData Data { get; set; }
    }
}

/*
 * Four integers describing a rectangle: X and Y for the corner, Width and Height.
 */
namespace FaceRecognition.Model
{
    /// <summary>
    /// 调用方窗口位置信息（窗体在此区域内居中）
    /// </summary>
    public class PLInfoForPB
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}

/*
 * Stores a Point and a Size, both starting empty (0,0), through simple get/set properties with no
 * validation.
 */
using System.Drawing;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 父级窗体控件信息
    /// </summary>
    public class ParentCtrlInfo
    {
        private Point _locatoion = Point.Empty;
        public Point Locatoion { get => _locatoion; set => _locatoion = value; }


        private Size _size = Size.Empty;
        public Size Size { get => _size; set => _size = value; }
    }
}

// Stand-in for Emgu.CV (OpenCV wrapper, not served by any registry): the enums of Emgu.CV.CvEnum that the callers name.
namespace Emgu.CV.CvEnum
{
    public enum LoadImageType
    {
        Unchanged = -1,
        Grayscale = 0,
        Color = 1,
        AnyDepth = 2,
        AnyColor = 4
    }

    public enum LineType
    {
        Filled = -1,
        FourConnected = 4,
        EightConnected = 8,
        AntiAlias = 16
    }

    public enum Inter
    {
        Nearest = 0,
        Linear = 1,
        Cubic = 2
    }
}

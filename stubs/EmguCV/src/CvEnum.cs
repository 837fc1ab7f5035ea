// Stand-in for Emgu.CV (OpenCV wrapper, not served by any registry): the enums of Emgu.CV.CvEnum that the callers name.
namespace Emgu.CV.CvEnum
{
    public enum LoadImageType
    {
        Color = 1,
        AnyColor = 4
    }

    public enum LineType
    {
        EightConnected = 8
    }

    public enum Inter
    {
        Linear = 1
    }
}

// Stand-in for the ReadSense USB face-capture SDK (RSFaceSDK): the frame formats.
namespace RSFaceSDK
{
    public enum ImageFormat
    {
        XPF_PIX_FORMAT_BIN_JPEG = 1
    }
}

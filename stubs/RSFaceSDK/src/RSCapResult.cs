// Stand-in for the ReadSense USB face-capture SDK (RSFaceSDK): one detected face of a frame.
using System.Runtime.InteropServices;

namespace RSFaceSDK
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct RSCapResult
    {
        public int face_left;
        public int face_top;
        public int face_width;
        public int face_height;
        /// <summary>Frontal score 0..1.</summary>
        public float face_front;
        /// <summary>Blur 0..1.</summary>
        public float face_blur;
        [MarshalAs(UnmanagedType.LPStr)]
        public string capture_at;
    }
}

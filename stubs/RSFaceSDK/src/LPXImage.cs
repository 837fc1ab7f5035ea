// Stand-in for the ReadSense USB face-capture SDK (RSFaceSDK): the frame handed to the callback.
using System;
using System.Runtime.InteropServices;

namespace RSFaceSDK
{
    [StructLayout(LayoutKind.Sequential)]
    public struct LPXImage
    {
        public ImageFormat nFormat;
        public IntPtr pData;
        public int nBufLength;
    }
}

// Stand-in for the ReadSense USB face-capture SDK (RSFaceSDK, a camera with its native library): the frame callback.
using System;

namespace RSFaceSDK
{
    /// <summary>Called per frame: context given to StartFaceCapture, LPXImage*, face count, RSCapResult array.</summary>
    public delegate int CapFrameCallBackFun(IntPtr ctx, IntPtr img, int faceCnt, IntPtr capResult);
}

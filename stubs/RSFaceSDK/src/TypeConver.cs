// Stand-in for the ReadSense USB face-capture SDK (RSFaceSDK): reads the callback's native arguments.
using System;
using System.Runtime.InteropServices;

namespace RSFaceSDK
{
    /// <summary>
    /// Marshals the callback's native pointers into managed structs, a count-long face array read
    /// at struct-size strides, and bytes.
    /// </summary>
    public static class TypeConver
    {
        public static LPXImage ToLPXImage(IntPtr img)
        {
            return (LPXImage)Marshal.PtrToStructure(img, typeof(LPXImage));
        }

        public static RSCapResult[] ToRSCapResultArray(IntPtr capResult, int count)
        {
            RSCapResult[] arr = new RSCapResult[count];
            int size = Marshal.SizeOf(typeof(RSCapResult));
            for (int i = 0; i < count; i++)
                arr[i] = (RSCapResult)Marshal.PtrToStructure(new IntPtr(capResult.ToInt64() + i * size), typeof(RSCapResult));
            return arr;
        }

        public static byte[] ToByteArray(IntPtr data, int length)
        {
            byte[] buf = new byte[length];
            Marshal.Copy(data, buf, 0, length);
            return buf;
        }
    }
}

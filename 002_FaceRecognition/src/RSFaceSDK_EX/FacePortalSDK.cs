/*
 * Calls into a native recognition library through P/Invoke and maps its integer results to this
 * class's own codes. RegisterDevice fills a device_s from the settings and turns native codes 0 to
 * 3 into 0 to -3 and any other code into -100. PortalRecognition logs in when no handle is given,
 * registers the device on every call, passes the face image's locked pixel buffer to the native
 * call, and logs out again only when it logged in itself. The ref status parameter carries back
 * the last raw native code, and exceptions are logged and turned into -100.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text;
using Emgu.CV;
using FaceRecognition.Common;
using FaceRecognition.Model;

namespace RSFaceSDK_EX
{
    /// <summary>
    /// FacePortal 人脸门户 SDK 封装
    /// </summary>
    internal class FacePortalSDK
    {
        /// <summary>
        /// Every import uses stdcall and no CharSet, so string arguments are marshaled as ANSI.
        /// </summary>
        [DllImport(@"FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int rsFacePortalLogin(out IntPtr rsHandle, ref admin_s admin);

        [DllImport(@"FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int rsFacePortalLogout(ref IntPtr rsHandle);

        [DllImport(@"FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int rsFacePortalRegisterDevice(ref device_s device);

        /// <summary>
        /// person_uuid is a buffer allocated by the caller, and uuid_len passes its capacity to the
        /// native side.
        /// </summary>
        [DllImport(@"FacePortal.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int rsFacePortalRecognition(IntPtr rsHandle, IntPtr bgr, int width, int height, int stride, string capture_at, StringBuilder person_uuid, int uuid_len);

        /// <summary>
        /// 注册硬件
        /// </summary>
        /// <returns>0：通信正常 -1：设备序列号  -2：企业号  -3：服务器域名 -100：注册失败</returns>
        internal int RegisterDevice(FaceSettingData settingData, ref string msg)
        {
            try
            {
                device_s device = new device_s();
                device.sn = settingData.DeviceId;
                device.enterprise = settingData.FaceKey;
                device.domain = settingData.Url;
                int ret = rsFacePortalRegisterDevice(ref device);
                // Native codes 1, 2 and 3 become -1, -2 and -3, so callers only need to test for
                // 0. Example: a native return of 7 gives -100 and a message ending in 7.
                switch (ret)
                {
                    case 0:
                        msg = "硬件注册成功";
                        return 0;
                    case 1:
                        msg = "设备序列号错误";
                        return -1;
                    case 2:
                        msg = "企业号错误";
                        return -2;
                    case 3:
                        msg = "服务器域名错误";
                        return -3;
                    default:
                        msg = "注册失败:" + ret.ToString();
                        return -100;
                }
            }
            catch (Exception ex)
            {
                // A failure in the call itself, such as the library not loading, ends here with
                // the same -100 as an unknown code; only the log keeps the exception.
                msg = "注册失败";
                LogWriter.WriteErrLog("FacePortalSDK.RegisterDevice 方法出错:", ex);
                return -100;
            }
        }

        /// <summary>
        /// 门户人脸识别
        /// </summary>
        /// <param name="rsHandle">登录句柄，为空时用设置的账号登录，识别后注销</param>
        /// <param name="face">人脸图片</param>
        /// <param name="settingData">设置参数</param>
        /// <param name="capture_at">抓拍时间</param>
        /// <param name="person_uuid">返回人员ID</param>
        /// <param name="status">返回 SDK 状态码</param>
        /// <returns>0：成功 -1：登录 -2：注册设备 -3：识别 -4：注销 -100：异常</returns>
        internal int PortalRecognition(IntPtr rsHandle, Mat face, FaceSettingData settingData, string capture_at, ref string person_uuid, ref int status)
        {
            // selfLogin records whether this call owns the session; the finally block reads it to
            // log out after any early return or exception that follows a successful login.
            bool selfLogin = false;
            try
            {
                // IntPtr.Zero means there is no caller session, so the stored account and password
                // are used. rsHandle is a by-value parameter, so the new handle never reaches the
                // caller.
                if (rsHandle == IntPtr.Zero)
                {
                    admin_s admin = new admin_s();
                    admin.phone = settingData.Acc;
                    admin.password = settingData.Pwd;
                    status = rsFacePortalLogin(out rsHandle, ref admin);
                    if (status != 0)
                    {
                        // Login failed, so there is nothing to log out, and status keeps the
                        // native login code.
                        return -1;
                    }
                    selfLogin = true;
                }
                string msg = string.Empty;
                // Registration runs even with a caller-supplied handle. Its message is only
                // logged, and status is not updated, so it still holds the login result or the
                // caller's value.
                if (RegisterDevice(settingData, ref msg) != 0)
                {
                    LogWriter.WriteLog(msg);
                    return -2;
                }
                // The Bitmap is disposed when this block ends, after the inner finally has
                // unlocked it.
                using (Bitmap bmp = face.Bitmap)
                {
                    // Locking as 24-bit RGB gives B, G, R byte order in memory, which the native
                    // call receives through Scan0. The row stride is passed separately because it
                    // can include padding, so width times three is not assumed.
                    BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                    try
                    {
                        // 64 characters are reserved for the returned ID, and Capacity is passed
                        // as the limit.
                        StringBuilder uuid = new StringBuilder(64);
                        status = rsFacePortalRecognition(rsHandle, data.Scan0, bmp.Width, bmp.Height, data.Stride, capture_at, uuid, uuid.Capacity);
                        if (status != 0)
                        {
                            // On a recognition error person_uuid is left unchanged and status
                            // holds the native code; the inner finally unlocks, then the outer
                            // finally logs out if this call logged in.
                            return -3;
                        }
                        person_uuid = uuid.ToString();
                    }
                    finally
                    {
                        // Unlocking in finally frees the pixel buffer even when the native call
                        // throws or the method returns early.
                        bmp.UnlockBits(data);
                    }
                }
                if (selfLogin)
                {
                    // Cleared before the explicit logout so the outer finally does not log out a
                    // second time, even if this logout fails or throws.
                    selfLogin = false;
                    status = rsFacePortalLogout(ref rsHandle);
                    if (status != 0)
                    {
                        // person_uuid has already been set, yet the method reports -4 for a failed
                        // logout.
                        return -4;
                    }
                }
                return 0;
            }
            catch (Exception ex)
            {
                // status can still be 0 from a successful login at this point, so callers should
                // check the return value rather than status.
                LogWriter.WriteErrLog("FacePortalSDK.PortalRecognition 方法出错:", ex);
                return -100;
            }
            finally
            {
                if (selfLogin)
                {
                    // Reached only when an early return or exception left this call's own session
                    // open; the logout result is ignored.
                    rsFacePortalLogout(ref rsHandle);
                }
            }
        }
    }
}

using System;

namespace FaceRecognition
{
    /// <summary>
    /// 人脸识别管理类（.NET 宿主）
    /// </summary>
    public class FaceMarager
    {
        /// <summary>
        /// 双屏推送微锁摄像头画面：参数一为 PNG 图片的 base64（结束时为空），参数二 0：推送中 1：结束
        /// </summary>
        public static Action<string, int> MicroImage;
    }
}

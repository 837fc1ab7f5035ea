namespace FaceRecognition.Model
{
    /// <summary>
    /// 微信刷脸支付初始化状态
    /// </summary>
    public enum WxFacePayInitStatus
    {
        NONE
    }
}

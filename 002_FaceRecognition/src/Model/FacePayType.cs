namespace FaceRecognition.Model
{
    /// <summary>
    /// 刷脸支付类型
    /// </summary>
    public enum FacePayType
    {
        NONE
    }
}

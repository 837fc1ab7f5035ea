namespace FaceRecognition.Model
{
    /// <summary>
    /// 摄像头种类（face_device_type：1 枪机，2 点机，3 微摄像头，4 网络微摄像头，5 微信青蛙）
    /// </summary>
    public enum DeviceType
    {
        qiangji = 1,
        dianji = 2,
        microcamera = 3,
        microcameraV2 = 4,
        WXFrog = 5,
        DeepGlint = 6
    }
}

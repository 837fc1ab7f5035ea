namespace FaceRecognition.Model
{
    /// <summary>
    /// 人脸识别平台（face_model_type：1 ReadSense，2 Reconova，3 DeepGlint，weixin）
    /// </summary>
    public enum ModelType
    {
        NONE = -1,
        ReadSense = 1,
        Reconova = 2,
        DeepGlint = 3,
        WeiXin = 4
    }
}

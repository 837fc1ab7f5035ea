/*
 * Five members with implicit values 0 through 4, NONE being 0.
 */
namespace FaceRecognition.Model
{
    /// <summary>
    /// 刷脸支付设备类型
    /// </summary>
    public enum ModelTypeNew
    {
        NONE,
        WXFrog,
        AliDragonfly,
        Ejeton,
        AliDragonflyBluetooth
    }
}

/*
 * Six-string response record, carried in MainRefMsgForPB.MsgData alongside the status and message
 * fields.
 */
namespace FaceRecognition.Model.WXFrog
{
    /// <summary>
    /// 支付返回提示
    /// </summary>
    public class ServerRefModel
    {
        public string code { get; set; }

        public string message { get; set; }

        public string openId { get; set; }

        public string subOpenId { get; set; }

        public string face_code { get; set; }

        public string app_version { get; set; }

    }
}

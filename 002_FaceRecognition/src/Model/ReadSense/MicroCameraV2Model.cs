namespace FaceRecognition.Model.ReadSense
{
    /// <summary>
    /// Message shapes for the V2 micro camera connection.
    /// </summary>
    public class MicroCameraV2Model
    {
        public class RefModel
        {
            /// <summary>
            /// Only the first detected person is carried, even when FaceCount is greater than 1.
            /// </summary>
            public PersonModel Person0 { get; set; }
            /// <summary>
            /// 检测到人脸个数
            /// </summary>
            public int FaceCount { get; set; }

            /// <summary>
            /// 检测到时间
            /// </summary>
            public string Time { get; set; }

            /// <summary>
            /// 人脸识别状态：0：未识别到人脸，1：识别到人脸
            /// </summary>
            public string Status { get; set; }
        }

        public class PersonModel
        {
            /// <summary>
            /// 人员ID 如果为空说明是陌生顾客，如果不为空则是会员顾客，可以根据人员ID获取相关信息
            /// </summary>
            public string PersonId { get; set; }

            /// <summary>
            /// 追踪ID 表明在镜头内同一个人脸轨迹唯一性
            /// </summary>
            public string TrackId { get; set; }

            /// <summary>
            /// 人脸位置 0：左上X 1：左下Y 2：右上X 3：右下Y
            /// </summary>
            public string Rect { get; set; }
        }

        /// <summary>
        /// Start command sent to the camera. The Status value reports whether the device has
        /// started.
        /// </summary>
        public class Faceparam
        {
            /// <summary>
            /// 命令值 首次连接时发送"deviceStart"
            /// </summary>
            public string Cmd { get; set; }

            /// <summary>
            /// 状态：0：未启动；1：已启动
            /// </summary>
            public int Status { get; set; }
        }
    }
}

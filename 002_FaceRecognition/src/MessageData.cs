namespace FaceRecognition
{
    /// <summary>
    /// No JsonProperty attributes here, so the JSON keys must match these property names; status
    /// and the other fields are read as strings.
    /// </summary>
    public class MessageData
    {
        /// <summary>
        /// 唯一匹配识别任务标识符
        /// </summary>
        public string SN { get; set; }

        /// <summary>
        /// 识别任务状态码
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// 识别任务状态描述
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 人脸识别内容，仅当status=0时，有值
        /// </summary>
        public DataInfo data { get; set; }
    }

    /// <summary>
    /// Carried in MessageData.data. Every field is a string, so numeric values arrive as text and
    /// must be parsed by the reader.
    /// </summary>
    public class DataInfo
    {
        /// <summary>
        /// 会员标识，没有则为空
        /// </summary>
        public string memberId { get; set; }
        /// <summary>
        /// 人脸face_token
        /// </summary>
        public string faceToken { get; set; }

        /// <summary>
        /// 人脸变化值，小于<see cref="memberId" ></see>则为人脸识别的会员
        /// </summary>
        public string value { get; set; }
        /// <summary>
        /// 远程操作指令
        /// </summary>
        public string cmd { get; set; }
    }



}

namespace FaceRecognition.Model
{
    /// <summary>
    /// 请求数据主体DTO
    /// </summary>
    public class DragonflyModelMain<T>
    {
        /// <summary>
        /// 请求目标端
        /// </summary>
        public string target { get; set; }

        /// <summary>
        /// 请求内容数据内容体
        /// </summary>
        public ContentData<T> content { get; set; }
    }

    /// <summary>
    /// 请求数据内容体
    /// </summary>
    public class ContentData<T>
    {
        /// <summary>
        /// 会员数据
        /// </summary>
        public T Data { get; set; }

        /// <summary>
        /// 实现方法
        /// </summary>
        public string method { get; set; }
    }
}

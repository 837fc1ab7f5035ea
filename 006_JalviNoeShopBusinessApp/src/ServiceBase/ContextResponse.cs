namespace JalviNo.eShop.BusinessApp.ServiceBase
{
    /// <summary>
    /// success and code are set separately. A new response has success false and code 0, so both
    /// must be set explicitly.
    /// </summary>
    public class ContextResponse
    {
        /// <summary>
        /// 请求消息返回的结果
        /// </summary>
        public string inner_message { get; set; }
        /// <summary>
        /// 外部展示的结果
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// 是否操作成功
        /// </summary>
        public bool success { get; set; }

        /// <summary>
        /// 返回码  0 表示成功，
        /// </summary>
        public int code { get; set; }
    }
}

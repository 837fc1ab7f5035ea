namespace PubConsole
{
    /// <summary>
    /// 接口返回结果（ErrorCode "1" 成功，"0" 失败）
    /// </summary>
    public class ResultClass
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        public string ErrorCode { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}

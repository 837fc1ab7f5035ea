namespace PubConsole
{
    /// <summary>
    /// 服务器与本地数据访问
    /// </summary>
    public class SGConn
    {
        /// <summary>
        /// 是否连接服务器（联网）
        /// </summary>
        public bool IsConnectServer { get; set; }

        /// <summary>
        /// 服务器数据访问
        /// </summary>
        public SGDal ServerDal { get; set; }

        /// <summary>
        /// 本地数据访问
        /// </summary>
        public SGDal LocalDal { get; set; }
    }
}

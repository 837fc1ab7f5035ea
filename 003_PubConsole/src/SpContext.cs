namespace PubConsole
{
    /// <summary>
    /// 类库上下文（进程内唯一），SParam 由 PromManager.Init 填写
    /// </summary>
    public class SpContext
    {
        private static readonly SpContext _context = new SpContext();

        /// <summary>
        /// 系统参数，调用 Init 之前为 null
        /// </summary>
        public SysParam SParam { get; set; }

        /// <summary>
        /// 取上下文
        /// </summary>
        public static SpContext GetMcContext()
        {
            return _context;
        }
    }
}

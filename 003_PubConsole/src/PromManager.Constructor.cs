/*
 * Gives the partial class PromManager a public constructor that takes no arguments.
 */
namespace PubConsole
{
    // ================================================= 封装成COM对象，提供给Prom设计工具调用 =======================
    #region PromManager

    /// <summary>
    /// PromManager:封装成COM对象，提供给Prom设计工具调用。
    /// </summary>
    public partial class PromManager
    {
        /// <summary>
        /// The body is empty, so construction runs only the class's field initializers.
        /// </summary>
        public PromManager()
        {
        }
    }
    #endregion
}

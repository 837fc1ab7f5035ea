using System.Data;

namespace JalviNo.eShop.FrameWorkLib
{
    /// <summary>
    /// 数据库连接工厂（由宿主注册到容器中）
    /// </summary>
    public interface IDbConnectionFactory
    {
        /// <summary>
        /// 返回一个新的、未打开的连接
        /// </summary>
        IDbConnection GetConnection(string name);
    }
}

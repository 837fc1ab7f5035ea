/*
 * Creates an unopened IDbConnection from the config file's connection string and provider name, so
 * the caller must open and dispose it.
 */
using System.Configuration;
using System.Data;
using System.Data.Common;
using JalviNo.eShop.FrameWorkLib;

namespace PickingExample
{
    /// <summary>
    /// 按配置文件的连接字符串及其 providerName 创建连接（名称为空时取 "eShop"）
    /// </summary>
    public class ConfigDbConnectionFactory : IDbConnectionFactory
    {
        public IDbConnection GetConnection(string name)
        {
            // A null or empty name falls back to "eShop". A name missing from the config makes
            // setting null, and the next line then throws.
            var setting = ConfigurationManager.ConnectionStrings[string.IsNullOrEmpty(name) ? "eShop" : name];
            var connection = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
            connection.ConnectionString = setting.ConnectionString;
            return connection;
        }
    }
}

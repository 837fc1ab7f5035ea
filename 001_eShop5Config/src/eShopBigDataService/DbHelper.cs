/*
 * Tests whether a database can be reached. It builds a connection from the ADO.NET provider
 * factory named in the DbProvider appSetting and opens it. Any failure, including a missing or
 * unknown provider name, is logged through SIFunc.Log and reported as false.
 */
using System;
using System.Configuration;
using System.Data.Common;

namespace eShopBigDataService
{
    /// <summary>
    /// 数据库操作（提供程序由配置文件 DbProvider 指定）
    /// </summary>
    public class DbHelper
    {
        /// <summary>
        /// 测试能否打开指定数据库
        /// </summary>
        /// <param name="instance">实例（含端口，如 srv,1433）</param>
        /// <param name="port">端口</param>
        /// <param name="dbName">数据库</param>
        /// <param name="account">账号</param>
        /// <param name="password">密码</param>
        /// <param name="appServiceName">应用名称</param>
        public bool TestConnect(string instance, string port, string dbName, string account, string password, string appServiceName)
        {
            try
            {
                DbProviderFactory factory = DbProviderFactories.GetFactory(ConfigurationManager.AppSettings["DbProvider"]);
                using (DbConnection conn = factory.CreateConnection())
                {
                    // Connect Timeout=3 limits the wait for an unreachable server to about three
                    // seconds before Open throws into the catch below.
                    conn.ConnectionString = $"Data Source={instance};Initial Catalog={dbName};User ID={account};Password={password};Application Name={appServiceName};Connect Timeout=3";
                    conn.Open();
                    return true;
                }
            }
            catch (Exception ex)
            {
                SIFunc.Log($"测试数据库连接失败：{ex.Message}");
                return false;
            }
        }
    }
}

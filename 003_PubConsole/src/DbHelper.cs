/*
 * Runs SQL against a connection named in configuration, through the provider factory that entry
 * names. Each public call opens its own connection, builds a command with named parameters from a
 * dictionary, runs it and disposes both before returning. Nothing stays open between calls, so the
 * instance holds only the factory and the connection string.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace PubConsole
{
    /// <summary>
    /// 数据库访问（提供程序与连接串取自程序配置的 connectionStrings）
    /// </summary>
    public class DbHelper
    {
        private readonly DbProviderFactory _factory;
        private readonly string _connectionString;

        /// <summary>
        /// 按配置中的连接名构造
        /// </summary>
        public DbHelper(string connectionName)
        {
            // If the name is not in connectionStrings, setting is null and construction fails on
            // the next line.
            ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings[connectionName];
            _factory = DbProviderFactories.GetFactory(setting.ProviderName);
            _connectionString = setting.ConnectionString;
        }

        /// <summary>
        /// 数据库对象是否存在（xtype：U 表，V 视图，P 存储过程）
        /// </summary>
        public bool DbObjectExists(string name, string xtype)
        {
            // The sysobjects type column holds codes such as U, V, P or FN. The count is passed
            // through SISString's converters before the greater-than-zero test.
            object count = ExecuteScalar("select count(1) from sysobjects where name = @name and type = @type",
                new Dictionary<string, object> { { "@name", name }, { "@type", xtype } });
            return SISString.TryInt(SISString.TryStr(count)) > 0;
        }

        /// <summary>
        /// 查询，返回数据表
        /// </summary>
        public DataTable GetDataTable(string sql, Dictionary<string, object> paras)
        {
            using (DbConnection conn = Open())
            using (DbCommand cmd = CreateCommand(conn, sql, paras))
            using (DbDataReader reader = cmd.ExecuteReader())
            {
                DataTable dt = new DataTable();
                // The table is filled while the reader and connection are still open, and the
                // returned DataTable keeps no link to either.
                dt.Load(reader);
                return dt;
            }
        }

        /// <summary>
        /// 查询，返回第一行第一列
        /// </summary>
        public object ExecuteScalar(string sql, Dictionary<string, object> paras)
        {
            using (DbConnection conn = Open())
            using (DbCommand cmd = CreateCommand(conn, sql, paras))
            {
                // Returns null when the query yields no rows, and DBNull when the first cell is
                // NULL.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 执行语句，返回影响行数
        /// </summary>
        public int ExecuteNonQuery(string sql, Dictionary<string, object> paras)
        {
            using (DbConnection conn = Open())
            using (DbCommand cmd = CreateCommand(conn, sql, paras))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 数据库服务器版本
        /// </summary>
        public string GetServerVersion()
        {
            using (DbConnection conn = Open())
            {
                // The version must be read before the using disposes the connection.
                return conn.ServerVersion;
            }
        }

        /// <summary>
        /// Each call creates and opens a new connection, and the caller must dispose it.
        /// </summary>
        private DbConnection Open()
        {
            DbConnection conn = _factory.CreateConnection();
            conn.ConnectionString = _connectionString;
            conn.Open();
            return conn;
        }

        /// <summary>
        /// paras is enumerated, so it must not be null; callers with no parameters pass an empty
        /// dictionary.
        /// </summary>
        private DbCommand CreateCommand(DbConnection conn, string sql, Dictionary<string, object> paras)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            foreach (KeyValuePair<string, object> para in paras)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = para.Key;
                // A C# null is replaced with DBNull.Value so that it is sent as SQL NULL.
                p.Value = para.Value ?? System.DBNull.Value;
                cmd.Parameters.Add(p);
            }
            return cmd;
        }
    }
}

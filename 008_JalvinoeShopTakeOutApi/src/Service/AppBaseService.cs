using Dapper;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace Jalvino.eShop.TakeOutApi.Service
{
    /// <summary>
    /// 服务基类：数据库连接、系统参数、分页
    /// </summary>
    public class AppBaseService
    {
        /// <summary>
        /// 每次取一个新的（未打开的）连接，提供程序和连接串取自配置 connectionStrings["eShop"]
        /// </summary>
        protected IDbConnection Connection
        {
            get
            {
                var setting = ConfigurationManager.ConnectionStrings["eShop"];
                DbConnection conn = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
                conn.ConnectionString = setting.ConnectionString;
                return conn;
            }
        }

        /// <summary>
        /// 读取系统参数（t_sys_system）
        /// </summary>
        protected string GetSysValue(string sys_var_id)
        {
            return Connection.QueryFirstOrDefault<string>("select sys_var_value from t_sys_system where sys_var_id=@sys_var_id", new { sys_var_id });
        }

        /// <summary>
        /// 保存系统参数，不存在则新增
        /// </summary>
        protected bool SetSysValue(string sys_var_id, string sys_var_value)
        {
            var p = new { sys_var_id, sys_var_value };
            if (Connection.Execute("update t_sys_system set sys_var_value=@sys_var_value where sys_var_id=@sys_var_id", p) > 0)
            {
                return true;
            }
            return Connection.Execute("insert into t_sys_system(sys_var_id, sys_var_value) values(@sys_var_id, @sys_var_value)", p) > 0;
        }

        /// <summary>
        /// 读取客户参数（同存于 t_sys_system）
        /// </summary>
        protected string GetSysParamsValue(string key)
        {
            return GetSysValue(key);
        }

        /// <summary>
        /// 查询的总行数
        /// </summary>
        protected int GetTotal(string sql, object param)
        {
            return Connection.QueryFirstOrDefault<int>(string.Format("select count(1) from ({0}) t", sql), param);
        }

        /// <summary>
        /// 分页：按 orderBy 排序取第 pageIndex 页（从 1 开始）
        /// </summary>
        protected string PageQuery(string sql, int pageIndex, int pageSize, string orderBy, bool isAsc)
        {
            return string.Format("select * from (select row_number() over(order by {0} {1}) as rn, t.* from ({2}) t) p where rn between {3} and {4} order by rn",
                orderBy, isAsc ? "asc" : "desc", sql, (pageIndex - 1) * pageSize + 1, pageIndex * pageSize);
        }

        /// <summary>
        /// 分店名称
        /// </summary>
        protected string GetBranchName(string branch_no)
        {
            return Connection.QueryFirstOrDefault<string>("select branch_name from t_bd_branch_info where branch_no=@branch_no", new { branch_no });
        }

        /// <summary>
        /// 产品版本对应的产品信息：产品编号即版本号，工号和产品名称不设
        /// </summary>
        protected void GetProducInfo(string tradeVersions, out string productkey, out string workno, out string shopName)
        {
            productkey = tradeVersions;
            workno = string.Empty;
            shopName = string.Empty;
        }
    }
}

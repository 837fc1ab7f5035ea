using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col
{
    /// <summary>
    /// 应用部件使用，列配置方法的接口定义
    /// </summary>
    public interface IColumnSettingsUsingGrant : IColumnSettings
    {
        /// <summary>
        /// 列配置方法的定义
        /// </summary>
        /// <returns></returns>
        List<t_sys_grid_column_setting> GetUsingGrant(string operId);
    }
}

using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col
{
    /// <summary>
    /// 列配置的特殊处理
    /// </summary>
    public interface ISpecColumnHandler
    {
        /// <summary>
        /// 处理方法
        /// </summary>
        /// <param name="operId">机构ID</param>
        /// <returns>需要操作的字段集合</returns>
        Dictionary<string, bool> Handle(string operId);
    }
}

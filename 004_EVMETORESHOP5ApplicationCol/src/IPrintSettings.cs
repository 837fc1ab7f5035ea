using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col
{
    /// <summary>
    /// 应用部件获取打印列方法的接口定义
    /// </summary>
    public interface IPrintSettings
    {
        /// <summary>
        /// 列配置方法的定义
        /// </summary>
        /// <returns></returns>
        List<PrintGridColumnDTO> Get();
    }
    
}

using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Core
{
    /// <summary>
    /// 应用配置
    /// </summary>
    public static class ApplicationConfig
    {
        /// <summary>
        /// 指定列设置所在的dll：键为表格标志或其前两位，值为bin下的dll文件名（不含.dll）
        /// </summary>
        public static IDictionary<string, string> AssemDic { get; } = new Dictionary<string, string>();
    }
}

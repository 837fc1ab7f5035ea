using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col
{
    /// <summary>
    /// 应用部件获取打印模板方法的接口定义
    /// </summary>
    public interface IPrintTemplate
    {
        /// <summary>
        /// 获取打印模板
        /// </summary>
        /// <returns></returns>
        PrintTemplateDTO GetPrintTemplate();

        /// <summary>
        /// 获取打印情况下的打印列
        /// </summary>
        /// <returns></returns>
        List<PrintGridColumnDTO> GetPrintGridColumnDTO();
    }
}

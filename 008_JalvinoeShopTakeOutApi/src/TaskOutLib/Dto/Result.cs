using System.Collections.Generic;

namespace Jalvino.eShop.TaskOutLib.Dto
{
    /// <summary>
    /// 表格数据（行和总数）
    /// </summary>
    public class Result<T>
    {
        public List<T> rows { get; set; }
        public int total { get; set; }
    }
}

using System;

namespace Jalvino.eShop.TaskOutLib.Dto
{
    /// <summary>
    /// 分页查询上下文
    /// </summary>
    public class RequestContext
    {
        public bool IsAsc { get; set; }
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
        public String orderBy { get; set; }
        public int Total { get; set; }
    }
}

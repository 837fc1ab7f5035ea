using System.Collections.Generic;

namespace JalviNo.eShop.PosModel
{
    /// <summary>
    /// 查询返回结果（列表及条数）
    /// </summary>
    public class QueryResponseDto<T> : ResponseDto<List<T>>
    {
        public int Count { get; set; }
    }
}

using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// A new row has level -1, so a row whose level is never set counts as the bottom layer.
    /// </summary>
    public class BaseReportDTO
    {
        /// <summary>
        /// 行號
        /// </summary>
        public Int64 rn { get; set; }

        /// <summary>
        /// 层级 -1-最下面一层 0-中间层 1-最顶层
        /// </summary>
        public int level { get; set; } = -1;
    }
}

using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// Both dates are nullable, so null means no date was recorded. Callers must handle it before
    /// comparing or formatting.
    /// </summary>
    public class InnerItemInfo:DistinctInnerItemInfo
    {
        /// <summary>
        /// 条码
        /// </summary>
        public string item_barcode { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? produce_date { get; set; }
        /// <summary>
        /// 保质开始时间
        /// </summary>
        public DateTime? valid_date { get; set; }
    }
}

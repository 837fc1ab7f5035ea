/*
 * Per-row input for SaveMinJHDetailQty, where flow_id selects the t_jh_sheet_detail row to change.
 */
namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    public class RealTimeSaveItemDto
    {
        /// <summary>
        /// 数量,这里是基础数量
        /// </summary>
        public decimal real_qty { get; set; }
        /// <summary>
        /// 数量，这里是456数量
        /// </summary>
        public decimal? large_qty { get; set; }
        /// <summary>
        /// Written as-is; GetTagInfo counts rows with '1' and leaves out rows with '2'.
        /// </summary>
        public string item_state { get; set; }
        public decimal flow_id { get; set; }
    }
}

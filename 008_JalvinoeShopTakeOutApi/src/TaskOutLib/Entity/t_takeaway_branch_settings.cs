using System;

namespace Jalvino.eShop.TaskOutLib.Entity
{
    /// <summary>
    /// 门店外卖平台设置
    /// </summary>
    public class t_takeaway_branch_settings
    {
        public long Id { get; set; }
        public String BranchNo { get; set; }
        public int TakeawayType { get; set; }
        public String TakeawayBranchId { get; set; }
        public bool isSyncStock { get; set; }
        public String SyncStockNo { get; set; }
        public String ValidDate { get; set; }
    }
}

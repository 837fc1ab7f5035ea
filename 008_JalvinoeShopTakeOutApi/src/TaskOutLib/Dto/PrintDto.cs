using System;

namespace Jalvino.eShop.TaskOutLib.Dto
{
    /// <summary>
    /// 打印任务（t_takeaway_print_status）
    /// </summary>
    public class PrintDto
    {
        public long Id { get; set; }
        public String branch_no { get; set; }
        public int print_type { get; set; }
        public long OrderId { get; set; }
        public String print_data { get; set; }
        public DateTime insert_time { get; set; }
    }
}

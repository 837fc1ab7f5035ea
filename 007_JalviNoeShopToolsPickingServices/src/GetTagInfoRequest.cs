using System.Collections.Generic;

namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    public class GetTagInfoRequest
    {
        public string sheetNo { get; set; }
        /// <summary>
        /// 0为item_no
        /// 1为d_branch_no
        /// 2为auto_custno
        /// </summary>
        public int itemType { get; set; }
        /// <summary>
        /// The keys to group by, as selected by itemType. With itemType 1 or 2, "ALL" adds a total
        /// row.
        /// </summary>
        public List<string> nos { get; set; }
        /// <summary>
        /// 实拣数量是否大于原始数量
        /// </summary>
        public bool realQtyGtOrg { get; set; }
        /// <summary>
        /// Multiplier for org_real_qty, applied only when realQtyGtOrg is true. It is written into
        /// the SQL text, not passed as a parameter.
        /// </summary>
        public double rate { get; set; }//计算比率
        /// <summary>
        /// 实拣数量是否大于0
        /// </summary>
        public bool realQtyGtZero { get; set; }
        /// <summary>
        /// 是否已经发送
        /// </summary>
        public string sendflag { get; set; }
        /// <summary>
        /// 放行状态，为1是已经放行，不允许操作。
        /// </summary>
        public string fjStatus { get; set; }
    }
}

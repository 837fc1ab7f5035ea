using System.Linq;

namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    public class ItemInfoRequestDto
    {
        /// <summary>
        /// 查询来源
        /// </summary>
        public string from { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string oper_id { get; set; }
        /// <summary>
        /// 门店编码
        /// </summary>
        public string branch_no { get; set; }
        /// <summary>
        /// Passed unchanged to the stored procedure. Its format is defined by the procedure.
        /// </summary>
        public string item_nos { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string sheet_no { get; set; }
    
    }
}

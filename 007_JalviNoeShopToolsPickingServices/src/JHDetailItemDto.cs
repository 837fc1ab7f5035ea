/*
 * One detail line: SavePackageNo fills package_no and matches rows by voucher_no and item_no,
 * grouping new numbers by branch_no.
 */
namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    public class JHDetailItemDto
    {
        public decimal flow_id { get; set; }
        public string package_no { get; set; }
        public string item_no { get; set; }
        public string voucher_no { get; set; }
        public string branch_no { get; set; }
    }
}

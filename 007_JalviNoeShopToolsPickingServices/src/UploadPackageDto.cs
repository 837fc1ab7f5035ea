/*
 * One staged row for UploadPackage: sheet_no, voucher_no and item_no pick the detail rows that
 * receive package_no.
 */
namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    public class UploadPackageDto
    {
        public string sheet_no { get; set; }
        public string voucher_no { get; set; }
        public string item_no { get; set; }
        public string package_no { get; set; }

    }
}

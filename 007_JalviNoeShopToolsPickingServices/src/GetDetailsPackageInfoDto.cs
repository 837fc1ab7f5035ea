/*
 * Pairs a flow_id with the package_no read from t_jh_sheet_detail.
 */
namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    public class GetDetailsPackageInfoDto
    {
        public decimal flow_id { get; set; }
        public string package_no { get; set; }
    }
}

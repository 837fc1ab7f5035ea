/*
 * Response shape holding two string flags, jh_type and fj_flag.
 */
namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    public class GetITJHResponseDto
    {
        public string jh_type { get; set; }
        public string fj_flag { get; set; }
    }
}

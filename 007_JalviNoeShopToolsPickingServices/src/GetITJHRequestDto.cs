/*
 * Request shape pairing a sheet number with an operator id.
 */
namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    public class GetITJHRequestDto
    {
        public string sheet_no { get; set; }
        public string oper_id { get; set; }
    }
}

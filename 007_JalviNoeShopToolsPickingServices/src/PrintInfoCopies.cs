/*
 * Base type that adds a CanPrint integer to SheetPackagePrintDto.
 */
namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    public class PrintInfoCopies
    {
        public int CanPrint { get; set; }
    }
}
